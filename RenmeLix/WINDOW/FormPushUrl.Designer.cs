namespace RenmeLix.WINDOW
{
    partial class FormPushUrl
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPushUrl));
            this.ComboBoxArchive = new System.Windows.Forms.ComboBox();
            this.LabelArchive = new System.Windows.Forms.Label();
            this.TextBoxDescription = new System.Windows.Forms.TextBox();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.TextBoxUrl = new System.Windows.Forms.TextBox();
            this.LabelUrl = new System.Windows.Forms.Label();
            this.ButtonSend = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ComboBoxArchive
            // 
            this.ComboBoxArchive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxArchive, "ComboBoxArchive");
            this.ComboBoxArchive.FormattingEnabled = true;
            this.ComboBoxArchive.Name = "ComboBoxArchive";
            // 
            // LabelArchive
            // 
            resources.ApplyResources(this.LabelArchive, "LabelArchive");
            this.LabelArchive.Name = "LabelArchive";
            // 
            // TextBoxDescription
            // 
            resources.ApplyResources(this.TextBoxDescription, "TextBoxDescription");
            this.TextBoxDescription.Name = "TextBoxDescription";
            // 
            // LabelDescription
            // 
            resources.ApplyResources(this.LabelDescription, "LabelDescription");
            this.LabelDescription.Name = "LabelDescription";
            // 
            // TextBoxUrl
            // 
            this.TextBoxUrl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxUrl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            resources.ApplyResources(this.TextBoxUrl, "TextBoxUrl");
            this.TextBoxUrl.Name = "TextBoxUrl";
            // 
            // LabelUrl
            // 
            resources.ApplyResources(this.LabelUrl, "LabelUrl");
            this.LabelUrl.Name = "LabelUrl";
            // 
            // ButtonSend
            // 
            resources.ApplyResources(this.ButtonSend, "ButtonSend");
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormPushUrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSend);
            this.Controls.Add(this.TextBoxUrl);
            this.Controls.Add(this.LabelUrl);
            this.Controls.Add(this.TextBoxDescription);
            this.Controls.Add(this.LabelDescription);
            this.Controls.Add(this.ComboBoxArchive);
            this.Controls.Add(this.LabelArchive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPushUrl";
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ComboBox ComboBoxArchive;
        private System.Windows.Forms.Label LabelArchive;
        public System.Windows.Forms.TextBox TextBoxDescription;
        private System.Windows.Forms.Label LabelDescription;
        public System.Windows.Forms.TextBox TextBoxUrl;
        private System.Windows.Forms.Label LabelUrl;
        private System.Windows.Forms.Button ButtonSend;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
