namespace JallaTro
{
    partial class FormProgress
    {
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox RichTextBoxProgress;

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
            this.RichTextBoxProgress = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RichTextBoxProgress
            // 
            this.RichTextBoxProgress.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.RichTextBoxProgress.Location = new System.Drawing.Point(12, 12);
            this.RichTextBoxProgress.Name = "RichTextBoxProgress";
            this.RichTextBoxProgress.ReadOnly = true;
            this.RichTextBoxProgress.Size = new System.Drawing.Size(400, 180);
            this.RichTextBoxProgress.TabIndex = 0;
            this.RichTextBoxProgress.Text = "";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.button1.Location = new System.Drawing.Point(312, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // FormProgress
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(424, 242);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.RichTextBoxProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = global::JallaTro.Properties.Resources.logo_icon;
            this.Text = "Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
