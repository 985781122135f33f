/*
 * Presents a modal dialog of check boxes for choosing which visitor and chat categories to filter,
 * and copies the choices into and out of a ClassDataFilter. A caller builds the form with a
 * culture and resource manager, which relabel every control, then calls
 * ShowDialog(ClassDataFilter). That call loads the flags into the boxes, sets IsLoaded, runs the
 * form modally and writes the flags back only when the result is OK. While the form is shown, the
 * CheckedChanged handlers keep "remove all filters" and the option boxes mutually exclusive, and
 * OK is refused while every box is clear.
 */
using System.Resources;

namespace RenmeLix
{
    using System;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web.Security;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Drawing;


    public class FormFilter : Form
    {
        /// <summary>
        /// Culture and resource manager from the most recent ApplyMyLanguage call.
        /// </summary>
        private CultureInfo gCI;
        private ResourceManager gRSM;

        private CheckBox CheckBoxRemoveAllFilter;
        private GroupBox GroupBoxFilter;
        private CheckBox CheckBoxQCR;
        private CheckBox CheckBoxDCR;
        private CheckBox CheckBoxAssigned;
        private CheckBox CheckBoxInvited;
        private CheckBox CheckBoxMyChatOnly;
        private CheckBox CheckBoxPrivilegedVisitor;
        private CheckBox CheckBoxBrowsing;
        private Button ButtonCancel;
        private CheckBox CheckBoxChatRequest;
        private Button ButtonOK;
        /// <summary>
        /// Stays false until ShowDialog(ClassDataFilter) has copied the filter into the boxes. Both
        /// CheckedChanged handlers do nothing before then, so loading the saved flags does not make
        /// the boxes clear or check each other.
        /// </summary>
        private bool IsLoaded = false;

        /// <summary>
        /// Applies the language.
        /// </summary>
        /// <param name="ci1">The ci1.</param>
        internal void ApplyMyLanguage(CultureInfo ci1,ResourceManager rsm1)
        {
            this.gCI = ci1;
            this.gRSM = rsm1;

            // Resource keys are the form name plus a suffix: "FormFilter.Text" for the caption and
            // "FormFilter.<control name>" for each control, e.g. "FormFilter.CheckBoxQCR".
            // ResourceManager.GetString returns null for a key it cannot find.
            this.Text = rsm1.GetString(this.Name + ".Text");
            CheckBoxRemoveAllFilter.Text = rsm1.GetString(this.Name + "." + this.CheckBoxRemoveAllFilter.Name);
            GroupBoxFilter.Text = rsm1.GetString(this.Name + "." + this.GroupBoxFilter.Name);
            CheckBoxQCR.Text = rsm1.GetString(this.Name + "." + this.CheckBoxQCR.Name);
            CheckBoxDCR.Text = rsm1.GetString(this.Name + "." + this.CheckBoxDCR.Name);
            CheckBoxAssigned.Text = rsm1.GetString(this.Name + "." + this.CheckBoxAssigned.Name);
            CheckBoxInvited.Text = rsm1.GetString(this.Name + "." + this.CheckBoxInvited.Name);
            CheckBoxMyChatOnly.Text = rsm1.GetString(this.Name + "." + this.CheckBoxMyChatOnly.Name);
            CheckBoxPrivilegedVisitor.Text = rsm1.GetString(this.Name + "." + this.CheckBoxPrivilegedVisitor.Name);
            CheckBoxBrowsing.Text = rsm1.GetString(this.Name + "." + this.CheckBoxBrowsing.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + this.ButtonCancel.Name);
            CheckBoxChatRequest.Text = rsm1.GetString(this.Name + "." + this.CheckBoxChatRequest.Name);
            ButtonOK.Text = rsm1.GetString(this.Name + "." + this.ButtonOK.Name);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormFilter"/> class.
        /// </summary>
        /// <param name="ci1">The ci1.</param>
        /// <param name="rsm1">The rsm1.</param>
        public FormFilter(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeSetings();
            InitializeEvents();
            // Runs after InitializeComponent because the resource keys are built from the Name
            // values that InitializeComponent assigns to the form and its controls.
            this.ApplyMyLanguage(ci1,rsm1);
        }

        /// <summary>
        /// Initializes the setings.
        /// </summary>
        void InitializeSetings()
        {
            // Indeterminate still reports Checked as true, so these two boxes count as selected in
            // IsCheckedAny and in CloseForm's test unless ShowDialog sets them to false.
            CheckBoxAssigned.CheckState = CheckState.Indeterminate;
            CheckBoxDCR.CheckState = CheckState.Indeterminate;

            // Clicking Cancel sets the form's DialogResult to Cancel by itself, alongside
            // ButtonCancel_Click. Because CancelButton is set in InitializeComponent, Esc does the
            // same.
            ButtonCancel.DialogResult = DialogResult.Cancel;

            // Enter is not mapped to OK at form level, so acceptance goes through ButtonOk_Click
            // and its validation.
            this.AcceptButton = null;
        }

        /// <summary>
        /// Initializes the events.
        /// </summary>
        void InitializeEvents()
        {
            ButtonOK.Click += new EventHandler(ButtonOk_Click);
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            CheckBoxRemoveAllFilter.CheckedChanged += new EventHandler(CheckBoxRemoveAllFilter_CheckedChanged);
            // All eight option boxes share one handler, which uses the sender's new state to
            // decide whether to clear or re-check CheckBoxRemoveAllFilter.
            CheckBoxBrowsing.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxPrivilegedVisitor.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxMyChatOnly.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxInvited.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxChatRequest.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxAssigned.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxDCR.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
            CheckBoxQCR.CheckedChanged += new EventHandler(CheckBoxAllOther_CheckedChanged);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the filter option check boxes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CheckBoxAllOther_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsLoaded)
            {
                
            }
            else
            {
                // Checking any option clears "remove all". Unchecking one re-checks it only when
                // IsCheckedAny finds no option left. Example: with only Invited checked,
                // unchecking Invited leaves none, so CheckBoxRemoveAllFilter becomes checked.
                if (((CheckBox)sender).Checked)
                {
                    CheckBoxRemoveAllFilter.Checked = false;
                }
                else
                {
                    Boolean aIsAnyChecked = IsCheckedAny();
                    if (!aIsAnyChecked)
                    {
                        CheckBoxRemoveAllFilter.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the CheckBoxRemoveAllFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CheckBoxRemoveAllFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsLoaded)
            {

            }
            else
            {
                // Only the checked direction acts. Unchecking "remove all" leaves the options as
                // they are, which can leave every box clear.
                if (CheckBoxRemoveAllFilter.Checked)
                {
                    // Each box that changes here fires CheckBoxAllOther_CheckedChanged. That
                    // handler sees the box unchecked, finds none checked and sets
                    // CheckBoxRemoveAllFilter to true. It is already true, so no further
                    // CheckedChanged is raised.
                    CheckBoxBrowsing.Checked = CheckBoxPrivilegedVisitor.Checked = CheckBoxMyChatOnly.Checked = CheckBoxInvited.Checked = CheckBoxChatRequest.Checked = CheckBoxAssigned.Checked = CheckBoxDCR.Checked = CheckBoxQCR.Checked = false;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ButtonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.CloseForm(true);
        }

        /// <summary>
        /// Handles the Click event of the ButtonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void ButtonOk_Click(object sender, EventArgs e)
        {
            this.CloseForm(false);
        }

        /// <summary>
        /// Forms the result.
        /// </summary>
        void FormResult()
        {

        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        /// <param name="IsCancel">if set to <c>true</c> [is cancel].</param>
        void CloseForm(bool IsCancel)
        {
            // The cancel path skips validation, so Cancel closes even when every box is clear.
            if (IsCancel)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // OK needs at least one box checked, "remove all" included. Example: unchecking
                // "remove all" while no option is checked reaches this branch. The message shows,
                // and the return keeps the dialog open without setting a result.
                if (!CheckBoxRemoveAllFilter.Checked && !CheckBoxBrowsing.Checked && !CheckBoxPrivilegedVisitor.Checked &&
                    !CheckBoxMyChatOnly.Checked && !CheckBoxInvited.Checked && !CheckBoxChatRequest.Checked &&
                    !CheckBoxAssigned.Checked && !CheckBoxDCR.Checked && !CheckBoxQCR.Checked)
                {
                    MessageBox.Show("Please select any one option to filter");
                    return;
                }

                // Setting DialogResult on a modal form ends ShowDialog with that value. ShowWindow
                // treats only OK as acceptance.
                this.DialogResult = DialogResult.OK;
            }

            this.Close();
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public DialogResult ShowDialog(ClassDataFilter aDataFilter)
        {
            // The caller's flags are loaded while IsLoaded is false, so the handlers ignore these
            // changes and the order of the nine assignments does not affect the result.
            CheckBoxRemoveAllFilter.Checked = aDataFilter.IsRemoveAllFilter;
            CheckBoxBrowsing.Checked = aDataFilter.IsBrowsing;
            CheckBoxPrivilegedVisitor.Checked =aDataFilter.IsPrivileged;
            CheckBoxMyChatOnly.Checked = aDataFilter.IsMyChat;
            CheckBoxInvited.Checked = aDataFilter.IsInvited;
            CheckBoxChatRequest.Checked = aDataFilter.IsChatRequest;
            CheckBoxAssigned.Checked = aDataFilter.IsAssigned;
            CheckBoxDCR.Checked = aDataFilter.IsDCR;
            CheckBoxQCR.Checked = aDataFilter.IsQCR;
            // From here on, the handlers react to the user's clicks.
            IsLoaded = true;

            // On Cancel, Esc or closing the window, this returns before the write-back, so the
            // caller's filter keeps its original flags.
            if (!ShowWindow())
            {
                return DialogResult;
            }

            // Only an OK result reaches here. Each flag is copied back from its own box, and an
            // Indeterminate box is written as true because Checked reports it so.
            aDataFilter.IsRemoveAllFilter = CheckBoxRemoveAllFilter.Checked;
            aDataFilter.IsBrowsing = CheckBoxBrowsing.Checked;
            aDataFilter.IsPrivileged = CheckBoxPrivilegedVisitor.Checked;
            aDataFilter.IsMyChat = CheckBoxMyChatOnly.Checked ;
            aDataFilter.IsInvited = CheckBoxInvited.Checked ;
            aDataFilter.IsChatRequest =CheckBoxChatRequest.Checked;
            aDataFilter.IsAssigned = CheckBoxAssigned.Checked;
            aDataFilter.IsDCR = CheckBoxDCR.Checked ;
            aDataFilter.IsQCR = CheckBoxQCR.Checked ;
            return DialogResult;
        }

        /// <summary>
        /// Shows the window.
        /// </summary>
        bool ShowWindow()
        {
            // Blocks in the base Form.ShowDialog until the form closes, and returns true only for
            // DialogResult.OK.
            if (ShowDialog() == DialogResult.OK)
                return true;

            return false;
        }

        void ButtonOk_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Determines whether [is checked any].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is checked any]; otherwise, <c>false</c>.
        /// </returns>
        Boolean IsCheckedAny()
        {
            // Covers the eight option boxes but not CheckBoxRemoveAllFilter, so it reports whether
            // any specific filter is selected.
            if (CheckBoxBrowsing.Checked || CheckBoxPrivilegedVisitor.Checked || CheckBoxMyChatOnly.Checked || CheckBoxInvited.Checked ||
                CheckBoxChatRequest.Checked || CheckBoxAssigned.Checked || CheckBoxDCR.Checked || CheckBoxQCR.Checked)
                return true;

            return false;
        }

        #region WINDOWS_CONTROLS

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose (bool disposing)
        {
            // The designer components are released only on explicit disposal. base.Dispose then
            // disposes the form and its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose ();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CheckBoxRemoveAllFilter = new System.Windows.Forms.CheckBox();
            this.GroupBoxFilter = new System.Windows.Forms.GroupBox();
            this.CheckBoxChatRequest = new System.Windows.Forms.CheckBox();
            this.CheckBoxQCR = new System.Windows.Forms.CheckBox();
            this.CheckBoxDCR = new System.Windows.Forms.CheckBox();
            this.CheckBoxAssigned = new System.Windows.Forms.CheckBox();
            this.CheckBoxInvited = new System.Windows.Forms.CheckBox();
            this.CheckBoxMyChatOnly = new System.Windows.Forms.CheckBox();
            this.CheckBoxPrivilegedVisitor = new System.Windows.Forms.CheckBox();
            this.CheckBoxBrowsing = new System.Windows.Forms.CheckBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupBoxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBoxRemoveAllFilter
            // 
            this.CheckBoxRemoveAllFilter.AutoSize = true;
            this.CheckBoxRemoveAllFilter.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxRemoveAllFilter.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxRemoveAllFilter.Location = new System.Drawing.Point(12, 12);
            this.CheckBoxRemoveAllFilter.Name = "CheckBoxRemoveAllFilter";
            this.CheckBoxRemoveAllFilter.Size = new System.Drawing.Size(126, 17);
            this.CheckBoxRemoveAllFilter.TabIndex = 0;
            this.CheckBoxRemoveAllFilter.Text = "Remove all filters";
            this.CheckBoxRemoveAllFilter.UseVisualStyleBackColor = true;
            // 
            // GroupBoxFilter
            // 
            this.GroupBoxFilter.Controls.Add(this.CheckBoxChatRequest);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxQCR);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxDCR);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxAssigned);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxInvited);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxMyChatOnly);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxPrivilegedVisitor);
            this.GroupBoxFilter.Controls.Add(this.CheckBoxBrowsing);
            this.GroupBoxFilter.Font = new System.Drawing.Font("Verdana", 8F);
            this.GroupBoxFilter.Location = new System.Drawing.Point(12, 35);
            this.GroupBoxFilter.Name = "GroupBoxFilter";
            this.GroupBoxFilter.Size = new System.Drawing.Size(367, 239);
            this.GroupBoxFilter.TabIndex = 8;
            this.GroupBoxFilter.TabStop = false;
            // 
            // CheckBoxChatRequest
            // 
            this.CheckBoxChatRequest.AutoSize = true;
            this.CheckBoxChatRequest.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxChatRequest.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxChatRequest.Location = new System.Drawing.Point(14, 124);
            this.CheckBoxChatRequest.Name = "CheckBoxChatRequest";
            this.CheckBoxChatRequest.Size = new System.Drawing.Size(109, 17);
            this.CheckBoxChatRequest.TabIndex = 12;
            this.CheckBoxChatRequest.Text = "Chat Requests";
            this.CheckBoxChatRequest.UseVisualStyleBackColor = true;
            // 
            // CheckBoxQCR
            // 
            this.CheckBoxQCR.AutoSize = true;
            this.CheckBoxQCR.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxQCR.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxQCR.Location = new System.Drawing.Point(14, 202);
            this.CheckBoxQCR.Name = "CheckBoxQCR";
            this.CheckBoxQCR.Size = new System.Drawing.Size(157, 17);
            this.CheckBoxQCR.TabIndex = 15;
            this.CheckBoxQCR.Text = "Queued Chat Requests";
            this.CheckBoxQCR.UseVisualStyleBackColor = true;
            // 
            // CheckBoxDCR
            // 
            this.CheckBoxDCR.AutoSize = true;
            this.CheckBoxDCR.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxDCR.Checked = true;
            this.CheckBoxDCR.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.CheckBoxDCR.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxDCR.Location = new System.Drawing.Point(14, 176);
            this.CheckBoxDCR.Name = "CheckBoxDCR";
            this.CheckBoxDCR.Size = new System.Drawing.Size(319, 17);
            this.CheckBoxDCR.TabIndex = 14;
            this.CheckBoxDCR.Text = "DCR (Direct Chat Requests) - will be shown always";
            this.CheckBoxDCR.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAssigned
            // 
            this.CheckBoxAssigned.AutoSize = true;
            this.CheckBoxAssigned.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxAssigned.Checked = true;
            this.CheckBoxAssigned.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.CheckBoxAssigned.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxAssigned.Location = new System.Drawing.Point(14, 150);
            this.CheckBoxAssigned.Name = "CheckBoxAssigned";
            this.CheckBoxAssigned.Size = new System.Drawing.Size(209, 17);
            this.CheckBoxAssigned.TabIndex = 13;
            this.CheckBoxAssigned.Text = "Assigned - will be shown always";
            this.CheckBoxAssigned.UseVisualStyleBackColor = true;
            // 
            // CheckBoxInvited
            // 
            this.CheckBoxInvited.AutoSize = true;
            this.CheckBoxInvited.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxInvited.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxInvited.Location = new System.Drawing.Point(14, 98);
            this.CheckBoxInvited.Name = "CheckBoxInvited";
            this.CheckBoxInvited.Size = new System.Drawing.Size(66, 17);
            this.CheckBoxInvited.TabIndex = 11;
            this.CheckBoxInvited.Text = "Invited";
            this.CheckBoxInvited.UseVisualStyleBackColor = true;
            // 
            // CheckBoxMyChatOnly
            // 
            this.CheckBoxMyChatOnly.AutoSize = true;
            this.CheckBoxMyChatOnly.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxMyChatOnly.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxMyChatOnly.Location = new System.Drawing.Point(14, 72);
            this.CheckBoxMyChatOnly.Name = "CheckBoxMyChatOnly";
            this.CheckBoxMyChatOnly.Size = new System.Drawing.Size(107, 17);
            this.CheckBoxMyChatOnly.TabIndex = 10;
            this.CheckBoxMyChatOnly.Text = "My Chats only";
            this.CheckBoxMyChatOnly.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPrivilegedVisitor
            // 
            this.CheckBoxPrivilegedVisitor.AutoSize = true;
            this.CheckBoxPrivilegedVisitor.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxPrivilegedVisitor.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxPrivilegedVisitor.Location = new System.Drawing.Point(14, 46);
            this.CheckBoxPrivilegedVisitor.Name = "CheckBoxPrivilegedVisitor";
            this.CheckBoxPrivilegedVisitor.Size = new System.Drawing.Size(127, 17);
            this.CheckBoxPrivilegedVisitor.TabIndex = 9;
            this.CheckBoxPrivilegedVisitor.Text = "Privileged visitors";
            this.CheckBoxPrivilegedVisitor.UseVisualStyleBackColor = true;
            // 
            // CheckBoxBrowsing
            // 
            this.CheckBoxBrowsing.AutoSize = true;
            this.CheckBoxBrowsing.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxBrowsing.Font = new System.Drawing.Font("Verdana", 8F);
            this.CheckBoxBrowsing.Location = new System.Drawing.Point(14, 20);
            this.CheckBoxBrowsing.Name = "CheckBoxBrowsing";
            this.CheckBoxBrowsing.Size = new System.Drawing.Size(78, 17);
            this.CheckBoxBrowsing.TabIndex = 8;
            this.CheckBoxBrowsing.Text = "Browsing";
            this.CheckBoxBrowsing.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8F);
            this.ButtonCancel.Location = new System.Drawing.Point(305, 286);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 27);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(224, 288);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 11;
            this.ButtonOK.Text = "&Ok";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // FormFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(393, 322);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.GroupBoxFilter);
            this.Controls.Add(this.CheckBoxRemoveAllFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "FormFilter";
            this.GroupBoxFilter.ResumeLayout(false);
            this.GroupBoxFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
