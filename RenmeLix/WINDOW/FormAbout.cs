/*
 * Shows an about dialog. The constructor builds every control from the form's localized resources,
 * then fills the version box from the running executable's file version. The OK button is both the
 * Accept and the Cancel button, so Enter and Escape act like clicking it, and its Cancel result
 * ends a modal showing.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Summary description for frm_About.
    /// </summary>
    internal class FormAbout : System.Windows.Forms.Form
    {
        CultureInfo gCI = null;
        ResourceManager gRSM = null;

        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_TM;
        private System.Windows.Forms.Label lbl_About_Info;
        private System.Windows.Forms.Label lbl_Rights;
        private System.Windows.Forms.Label lbl_URL;
        private System.Windows.Forms.Label lbl_Company;
        private System.Windows.Forms.Label lbl_Reserved;
        private System.Windows.Forms.Button btn_OK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// A read-only, borderless text box rather than a label, so the user can select and copy
        /// the version text.
        /// </summary>
        private System.Windows.Forms.TextBox txtVersionNumber;

        #region methods
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
        }
        #endregion

        public FormAbout(CultureInfo ci1, ResourceManager rsm1)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This must run after InitializeComponent, which creates the text box. FileVersion is
            // read from the executable's version resource; if that resource is absent the value is
            // null and the text ends after "Version : ".
            txtVersionNumber.Text = "Version : " + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
            this.ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so designer components are
            // released there and not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAbout));
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_TM = new System.Windows.Forms.Label();
            this.lbl_Rights = new System.Windows.Forms.Label();
            this.lbl_URL = new System.Windows.Forms.Label();
            this.lbl_Company = new System.Windows.Forms.Label();
            this.lbl_Reserved = new System.Windows.Forms.Label();
            this.lbl_About_Info = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txtVersionNumber = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.AccessibleDescription = resources.GetString("lbl_Name.AccessibleDescription");
            this.lbl_Name.AccessibleName = resources.GetString("lbl_Name.AccessibleName");
            this.lbl_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Name.Anchor")));
            this.lbl_Name.AutoSize = ((bool)(resources.GetObject("lbl_Name.AutoSize")));
            this.lbl_Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Name.Dock")));
            this.lbl_Name.Enabled = ((bool)(resources.GetObject("lbl_Name.Enabled")));
            this.lbl_Name.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Name.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Name.Font")));
            this.lbl_Name.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Name.Image")));
            this.lbl_Name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Name.ImageAlign")));
            this.lbl_Name.ImageIndex = ((int)(resources.GetObject("lbl_Name.ImageIndex")));
            this.lbl_Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Name.ImeMode")));
            this.lbl_Name.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Name.Location")));
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Name.RightToLeft")));
            this.lbl_Name.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Name.Size")));
            this.lbl_Name.TabIndex = ((int)(resources.GetObject("lbl_Name.TabIndex")));
            this.lbl_Name.Text = resources.GetString("lbl_Name.Text");
            this.lbl_Name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Name.TextAlign")));
            this.lbl_Name.Visible = ((bool)(resources.GetObject("lbl_Name.Visible")));
            // 
            // lbl_TM
            // 
            this.lbl_TM.AccessibleDescription = resources.GetString("lbl_TM.AccessibleDescription");
            this.lbl_TM.AccessibleName = resources.GetString("lbl_TM.AccessibleName");
            this.lbl_TM.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_TM.Anchor")));
            this.lbl_TM.AutoSize = ((bool)(resources.GetObject("lbl_TM.AutoSize")));
            this.lbl_TM.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_TM.Dock")));
            this.lbl_TM.Enabled = ((bool)(resources.GetObject("lbl_TM.Enabled")));
            this.lbl_TM.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_TM.Font = ((System.Drawing.Font)(resources.GetObject("lbl_TM.Font")));
            this.lbl_TM.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TM.Image")));
            this.lbl_TM.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TM.ImageAlign")));
            this.lbl_TM.ImageIndex = ((int)(resources.GetObject("lbl_TM.ImageIndex")));
            this.lbl_TM.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_TM.ImeMode")));
            this.lbl_TM.Location = ((System.Drawing.Point)(resources.GetObject("lbl_TM.Location")));
            this.lbl_TM.Name = "lbl_TM";
            this.lbl_TM.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_TM.RightToLeft")));
            this.lbl_TM.Size = ((System.Drawing.Size)(resources.GetObject("lbl_TM.Size")));
            this.lbl_TM.TabIndex = ((int)(resources.GetObject("lbl_TM.TabIndex")));
            this.lbl_TM.Text = resources.GetString("lbl_TM.Text");
            this.lbl_TM.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TM.TextAlign")));
            this.lbl_TM.Visible = ((bool)(resources.GetObject("lbl_TM.Visible")));
            // 
            // lbl_Rights
            // 
            this.lbl_Rights.AccessibleDescription = resources.GetString("lbl_Rights.AccessibleDescription");
            this.lbl_Rights.AccessibleName = resources.GetString("lbl_Rights.AccessibleName");
            this.lbl_Rights.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Rights.Anchor")));
            this.lbl_Rights.AutoSize = ((bool)(resources.GetObject("lbl_Rights.AutoSize")));
            this.lbl_Rights.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Rights.Dock")));
            this.lbl_Rights.Enabled = ((bool)(resources.GetObject("lbl_Rights.Enabled")));
            this.lbl_Rights.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Rights.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Rights.Font")));
            this.lbl_Rights.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Rights.Image")));
            this.lbl_Rights.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Rights.ImageAlign")));
            this.lbl_Rights.ImageIndex = ((int)(resources.GetObject("lbl_Rights.ImageIndex")));
            this.lbl_Rights.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Rights.ImeMode")));
            this.lbl_Rights.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Rights.Location")));
            this.lbl_Rights.Name = "lbl_Rights";
            this.lbl_Rights.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Rights.RightToLeft")));
            this.lbl_Rights.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Rights.Size")));
            this.lbl_Rights.TabIndex = ((int)(resources.GetObject("lbl_Rights.TabIndex")));
            this.lbl_Rights.Text = resources.GetString("lbl_Rights.Text");
            this.lbl_Rights.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Rights.TextAlign")));
            this.lbl_Rights.Visible = ((bool)(resources.GetObject("lbl_Rights.Visible")));
            // 
            // lbl_URL
            // 
            this.lbl_URL.AccessibleDescription = resources.GetString("lbl_URL.AccessibleDescription");
            this.lbl_URL.AccessibleName = resources.GetString("lbl_URL.AccessibleName");
            this.lbl_URL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_URL.Anchor")));
            this.lbl_URL.AutoSize = ((bool)(resources.GetObject("lbl_URL.AutoSize")));
            this.lbl_URL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_URL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_URL.Dock")));
            this.lbl_URL.Enabled = ((bool)(resources.GetObject("lbl_URL.Enabled")));
            this.lbl_URL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_URL.Font = ((System.Drawing.Font)(resources.GetObject("lbl_URL.Font")));
            this.lbl_URL.ForeColor = System.Drawing.Color.Blue;
            this.lbl_URL.Image = ((System.Drawing.Image)(resources.GetObject("lbl_URL.Image")));
            this.lbl_URL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_URL.ImageAlign")));
            this.lbl_URL.ImageIndex = ((int)(resources.GetObject("lbl_URL.ImageIndex")));
            this.lbl_URL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_URL.ImeMode")));
            this.lbl_URL.Location = ((System.Drawing.Point)(resources.GetObject("lbl_URL.Location")));
            this.lbl_URL.Name = "lbl_URL";
            this.lbl_URL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_URL.RightToLeft")));
            this.lbl_URL.Size = ((System.Drawing.Size)(resources.GetObject("lbl_URL.Size")));
            this.lbl_URL.TabIndex = ((int)(resources.GetObject("lbl_URL.TabIndex")));
            this.lbl_URL.Text = resources.GetString("lbl_URL.Text");
            this.lbl_URL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_URL.TextAlign")));
            this.lbl_URL.Visible = ((bool)(resources.GetObject("lbl_URL.Visible")));
            this.lbl_URL.Click += new System.EventHandler(this.lbl_URL_Click);
            // 
            // lbl_Company
            // 
            this.lbl_Company.AccessibleDescription = resources.GetString("lbl_Company.AccessibleDescription");
            this.lbl_Company.AccessibleName = resources.GetString("lbl_Company.AccessibleName");
            this.lbl_Company.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Company.Anchor")));
            this.lbl_Company.AutoSize = ((bool)(resources.GetObject("lbl_Company.AutoSize")));
            this.lbl_Company.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Company.Dock")));
            this.lbl_Company.Enabled = ((bool)(resources.GetObject("lbl_Company.Enabled")));
            this.lbl_Company.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Company.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Company.Font")));
            this.lbl_Company.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Company.Image")));
            this.lbl_Company.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Company.ImageAlign")));
            this.lbl_Company.ImageIndex = ((int)(resources.GetObject("lbl_Company.ImageIndex")));
            this.lbl_Company.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Company.ImeMode")));
            this.lbl_Company.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Company.Location")));
            this.lbl_Company.Name = "lbl_Company";
            this.lbl_Company.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Company.RightToLeft")));
            this.lbl_Company.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Company.Size")));
            this.lbl_Company.TabIndex = ((int)(resources.GetObject("lbl_Company.TabIndex")));
            this.lbl_Company.Text = resources.GetString("lbl_Company.Text");
            this.lbl_Company.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Company.TextAlign")));
            this.lbl_Company.Visible = ((bool)(resources.GetObject("lbl_Company.Visible")));
            // 
            // lbl_Reserved
            // 
            this.lbl_Reserved.AccessibleDescription = resources.GetString("lbl_Reserved.AccessibleDescription");
            this.lbl_Reserved.AccessibleName = resources.GetString("lbl_Reserved.AccessibleName");
            this.lbl_Reserved.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Reserved.Anchor")));
            this.lbl_Reserved.AutoSize = ((bool)(resources.GetObject("lbl_Reserved.AutoSize")));
            this.lbl_Reserved.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Reserved.Dock")));
            this.lbl_Reserved.Enabled = ((bool)(resources.GetObject("lbl_Reserved.Enabled")));
            this.lbl_Reserved.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Reserved.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Reserved.Font")));
            this.lbl_Reserved.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Reserved.Image")));
            this.lbl_Reserved.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Reserved.ImageAlign")));
            this.lbl_Reserved.ImageIndex = ((int)(resources.GetObject("lbl_Reserved.ImageIndex")));
            this.lbl_Reserved.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Reserved.ImeMode")));
            this.lbl_Reserved.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Reserved.Location")));
            this.lbl_Reserved.Name = "lbl_Reserved";
            this.lbl_Reserved.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Reserved.RightToLeft")));
            this.lbl_Reserved.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Reserved.Size")));
            this.lbl_Reserved.TabIndex = ((int)(resources.GetObject("lbl_Reserved.TabIndex")));
            this.lbl_Reserved.Text = resources.GetString("lbl_Reserved.Text");
            this.lbl_Reserved.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Reserved.TextAlign")));
            this.lbl_Reserved.Visible = ((bool)(resources.GetObject("lbl_Reserved.Visible")));
            // 
            // lbl_About_Info
            // 
            this.lbl_About_Info.AccessibleDescription = resources.GetString("lbl_About_Info.AccessibleDescription");
            this.lbl_About_Info.AccessibleName = resources.GetString("lbl_About_Info.AccessibleName");
            this.lbl_About_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_About_Info.Anchor")));
            this.lbl_About_Info.AutoSize = ((bool)(resources.GetObject("lbl_About_Info.AutoSize")));
            this.lbl_About_Info.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_About_Info.Dock")));
            this.lbl_About_Info.Enabled = ((bool)(resources.GetObject("lbl_About_Info.Enabled")));
            this.lbl_About_Info.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_About_Info.Font = ((System.Drawing.Font)(resources.GetObject("lbl_About_Info.Font")));
            this.lbl_About_Info.Image = ((System.Drawing.Image)(resources.GetObject("lbl_About_Info.Image")));
            this.lbl_About_Info.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_About_Info.ImageAlign")));
            this.lbl_About_Info.ImageIndex = ((int)(resources.GetObject("lbl_About_Info.ImageIndex")));
            this.lbl_About_Info.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_About_Info.ImeMode")));
            this.lbl_About_Info.Location = ((System.Drawing.Point)(resources.GetObject("lbl_About_Info.Location")));
            this.lbl_About_Info.Name = "lbl_About_Info";
            this.lbl_About_Info.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_About_Info.RightToLeft")));
            this.lbl_About_Info.Size = ((System.Drawing.Size)(resources.GetObject("lbl_About_Info.Size")));
            this.lbl_About_Info.TabIndex = ((int)(resources.GetObject("lbl_About_Info.TabIndex")));
            this.lbl_About_Info.Text = resources.GetString("lbl_About_Info.Text");
            this.lbl_About_Info.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_About_Info.TextAlign")));
            this.lbl_About_Info.Visible = ((bool)(resources.GetObject("lbl_About_Info.Visible")));
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleDescription = resources.GetString("btn_OK.AccessibleDescription");
            this.btn_OK.AccessibleName = resources.GetString("btn_OK.AccessibleName");
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_OK.Anchor")));
            this.btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.BackgroundImage")));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_OK.Dock")));
            this.btn_OK.Enabled = ((bool)(resources.GetObject("btn_OK.Enabled")));
            this.btn_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_OK.FlatStyle")));
            this.btn_OK.Font = ((System.Drawing.Font)(resources.GetObject("btn_OK.Font")));
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.ImageAlign")));
            this.btn_OK.ImageIndex = ((int)(resources.GetObject("btn_OK.ImageIndex")));
            this.btn_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_OK.ImeMode")));
            this.btn_OK.Location = ((System.Drawing.Point)(resources.GetObject("btn_OK.Location")));
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_OK.RightToLeft")));
            this.btn_OK.Size = ((System.Drawing.Size)(resources.GetObject("btn_OK.Size")));
            this.btn_OK.TabIndex = ((int)(resources.GetObject("btn_OK.TabIndex")));
            this.btn_OK.Text = resources.GetString("btn_OK.Text");
            this.btn_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.TextAlign")));
            this.btn_OK.Visible = ((bool)(resources.GetObject("btn_OK.Visible")));
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txtVersionNumber
            // 
            this.txtVersionNumber.AccessibleDescription = resources.GetString("txtVersionNumber.AccessibleDescription");
            this.txtVersionNumber.AccessibleName = resources.GetString("txtVersionNumber.AccessibleName");
            this.txtVersionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtVersionNumber.Anchor")));
            this.txtVersionNumber.AutoSize = ((bool)(resources.GetObject("txtVersionNumber.AutoSize")));
            this.txtVersionNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtVersionNumber.BackgroundImage")));
            this.txtVersionNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVersionNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtVersionNumber.Dock")));
            this.txtVersionNumber.Enabled = ((bool)(resources.GetObject("txtVersionNumber.Enabled")));
            this.txtVersionNumber.Font = ((System.Drawing.Font)(resources.GetObject("txtVersionNumber.Font")));
            this.txtVersionNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtVersionNumber.ImeMode")));
            this.txtVersionNumber.Location = ((System.Drawing.Point)(resources.GetObject("txtVersionNumber.Location")));
            this.txtVersionNumber.MaxLength = ((int)(resources.GetObject("txtVersionNumber.MaxLength")));
            this.txtVersionNumber.Multiline = ((bool)(resources.GetObject("txtVersionNumber.Multiline")));
            this.txtVersionNumber.Name = "txtVersionNumber";
            this.txtVersionNumber.PasswordChar = ((char)(resources.GetObject("txtVersionNumber.PasswordChar")));
            this.txtVersionNumber.ReadOnly = true;
            this.txtVersionNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtVersionNumber.RightToLeft")));
            this.txtVersionNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtVersionNumber.ScrollBars")));
            this.txtVersionNumber.Size = ((System.Drawing.Size)(resources.GetObject("txtVersionNumber.Size")));
            this.txtVersionNumber.TabIndex = ((int)(resources.GetObject("txtVersionNumber.TabIndex")));
            this.txtVersionNumber.Text = resources.GetString("txtVersionNumber.Text");
            this.txtVersionNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtVersionNumber.TextAlign")));
            this.txtVersionNumber.Visible = ((bool)(resources.GetObject("txtVersionNumber.Visible")));
            this.txtVersionNumber.WordWrap = ((bool)(resources.GetObject("txtVersionNumber.WordWrap")));
            // 
            // frm_About
            // 
            this.AcceptButton = this.btn_OK;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btn_OK;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.txtVersionNumber);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.lbl_TM);
            this.Controls.Add(this.lbl_Rights);
            this.Controls.Add(this.lbl_URL);
            this.Controls.Add(this.lbl_Company);
            this.Controls.Add(this.lbl_Reserved);
            this.Controls.Add(this.lbl_About_Info);
            this.Controls.Add(this.btn_OK);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_About";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frm_About_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Close covers modeless use; under ShowDialog, the button's Cancel DialogResult already
        /// ends the dialog.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void link_Tordalia_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void lbl_URL_Click(object sender, System.EventArgs e)
        {
        }


        private void frm_About_Load(object sender, System.EventArgs e)
        {

        }
    }
}
