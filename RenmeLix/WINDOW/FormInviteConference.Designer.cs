namespace RenmeLix.WINDOW
{
    public partial class FormInviteConference
    {
        /// <summary>
        /// Resource keys are the form name, a dot and the control name, e.g.
        /// "FormInviteConference.ButtonCancel", so renaming a control needs a matching resource
        /// entry. LabelDepartment is left out because it shows data.
        /// </summary>
        internal void ApplyMyLanguage(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
        {
            gCI = ci1;
            // ValidateForm reads its alert text through gRSM, so this must run before the dialog
            // is shown.
            gRSM = rsm1;

            this.Text = rsm1.GetString(this.Name + ".Text");
            LabelSkill.Text = rsm1.GetString(this.Name + "." + LabelSkill.Name);
            LabelCustomMessage.Text = rsm1.GetString(this.Name + "." + LabelCustomMessage.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
            ButtonInviteConference.Text = rsm1.GetString(this.Name + "." + ButtonInviteConference.Name);
            CheckBoxSharePrevious.Text = rsm1.GetString(this.Name + "." + CheckBoxSharePrevious.Name);
        }
        private System.Globalization.CultureInfo gCI;
        private System.Resources.ResourceManager gRSM;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ComboBoxSkill = new System.Windows.Forms.ComboBox();
            this.LabelSkill = new System.Windows.Forms.Label();
            this.CheckedListBoxOperator = new System.Windows.Forms.CheckedListBox();
            this.LabelCustomMessage = new System.Windows.Forms.Label();
            this.CheckBoxSharePrevious = new System.Windows.Forms.CheckBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonInviteConference = new System.Windows.Forms.Button();
            this.TextBoxCustomMessage = new System.Windows.Forms.TextBox();
            this.LabelDepartment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ComboBoxSkill
            // 
            this.ComboBoxSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxSkill.FormattingEnabled = true;
            this.ComboBoxSkill.Location = new System.Drawing.Point(170, 29);
            this.ComboBoxSkill.Name = "ComboBoxSkill";
            this.ComboBoxSkill.Size = new System.Drawing.Size(202, 21);
            this.ComboBoxSkill.TabIndex = 1;
            this.ComboBoxSkill.Visible = false;
            this.ComboBoxSkill.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSkill_SelectedIndexChanged);
            // 
            // LabelSkill
            // 
            this.LabelSkill.AutoSize = true;
            this.LabelSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSkill.Location = new System.Drawing.Point(8, 12);
            this.LabelSkill.Name = "LabelSkill";
            this.LabelSkill.Size = new System.Drawing.Size(84, 13);
            this.LabelSkill.TabIndex = 4;
            this.LabelSkill.Text = "Department :";
            // 
            // CheckedListBoxOperator
            // 
            this.CheckedListBoxOperator.CheckOnClick = true;
            this.CheckedListBoxOperator.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckedListBoxOperator.FormattingEnabled = true;
            this.CheckedListBoxOperator.Location = new System.Drawing.Point(11, 56);
            this.CheckedListBoxOperator.Name = "CheckedListBoxOperator";
            this.CheckedListBoxOperator.Size = new System.Drawing.Size(379, 84);
            this.CheckedListBoxOperator.TabIndex = 2;
            this.CheckedListBoxOperator.ThreeDCheckBoxes = true;
            this.CheckedListBoxOperator.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxOperator_ItemCheck);
            // 
            // LabelCustomMessage
            // 
            this.LabelCustomMessage.AutoSize = true;
            this.LabelCustomMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCustomMessage.Location = new System.Drawing.Point(12, 190);
            this.LabelCustomMessage.Name = "LabelCustomMessage";
            this.LabelCustomMessage.Size = new System.Drawing.Size(104, 13);
            this.LabelCustomMessage.TabIndex = 8;
            this.LabelCustomMessage.Text = "Custom Message";
            // 
            // CheckBoxSharePrevious
            // 
            this.CheckBoxSharePrevious.AutoSize = true;
            this.CheckBoxSharePrevious.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxSharePrevious.Location = new System.Drawing.Point(12, 156);
            this.CheckBoxSharePrevious.Name = "CheckBoxSharePrevious";
            this.CheckBoxSharePrevious.Size = new System.Drawing.Size(189, 17);
            this.CheckBoxSharePrevious.TabIndex = 3;
            this.CheckBoxSharePrevious.Text = "Share perious chat message";
            this.CheckBoxSharePrevious.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.Location = new System.Drawing.Point(170, 308);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(58, 23);
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonInviteConference
            // 
            this.ButtonInviteConference.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonInviteConference.Location = new System.Drawing.Point(12, 308);
            this.ButtonInviteConference.Name = "ButtonInviteConference";
            this.ButtonInviteConference.Size = new System.Drawing.Size(124, 23);
            this.ButtonInviteConference.TabIndex = 5;
            this.ButtonInviteConference.Text = "Invite Conference";
            this.ButtonInviteConference.UseVisualStyleBackColor = true;
            this.ButtonInviteConference.Click += new System.EventHandler(this.ButtonInviteConference_Click);
            // 
            // TextBoxCustomMessage
            // 
            this.TextBoxCustomMessage.Location = new System.Drawing.Point(11, 206);
            this.TextBoxCustomMessage.Multiline = true;
            this.TextBoxCustomMessage.Name = "TextBoxCustomMessage";
            this.TextBoxCustomMessage.Size = new System.Drawing.Size(367, 83);
            this.TextBoxCustomMessage.TabIndex = 4;
            // 
            // LabelDepartment
            // 
            this.LabelDepartment.AutoSize = true;
            this.LabelDepartment.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDepartment.Location = new System.Drawing.Point(98, 13);
            this.LabelDepartment.Name = "LabelDepartment";
            this.LabelDepartment.Size = new System.Drawing.Size(0, 14);
            this.LabelDepartment.TabIndex = 9;
            // 
            // FormInviteConference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 340);
            this.Controls.Add(this.LabelDepartment);
            this.Controls.Add(this.TextBoxCustomMessage);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonInviteConference);
            this.Controls.Add(this.CheckBoxSharePrevious);
            this.Controls.Add(this.LabelCustomMessage);
            this.Controls.Add(this.CheckedListBoxOperator);
            this.Controls.Add(this.ComboBoxSkill);
            this.Controls.Add(this.LabelSkill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInviteConference";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "Invite Conference";
            this.Load += new System.EventHandler(this.FormInviteConference_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Hidden at design time, yet its selection still drives the operator list through
        /// SelectedIndexChanged.
        /// </summary>
        public System.Windows.Forms.ComboBox ComboBoxSkill;
        private System.Windows.Forms.Label LabelSkill;
        private System.Windows.Forms.CheckedListBox CheckedListBoxOperator;
        private System.Windows.Forms.Label LabelCustomMessage;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonInviteConference;
        public System.Windows.Forms.CheckBox CheckBoxSharePrevious;
        public System.Windows.Forms.TextBox TextBoxCustomMessage;
        private System.Windows.Forms.Label LabelDepartment;


    }
}
