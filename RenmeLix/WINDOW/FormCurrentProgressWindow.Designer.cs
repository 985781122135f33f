namespace RenmeLix.WINDOW
{
    partial class FormCurrentProgressWindow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gRichTextBoxLog = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // gRichTextBoxLog
            // 
            this.gRichTextBoxLog.BackColor = System.Drawing.SystemColors.Window;
            this.gRichTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gRichTextBoxLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gRichTextBoxLog.Location = new System.Drawing.Point(0, 0);
            this.gRichTextBoxLog.Name = "gRichTextBoxLog";
            this.gRichTextBoxLog.ReadOnly = true;
            this.gRichTextBoxLog.Size = new System.Drawing.Size(484, 211);
            this.gRichTextBoxLog.TabIndex = 0;
            this.gRichTextBoxLog.Text = "";
            // 
            // FormCurrentProgressWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 211);
            this.Controls.Add(this.gRichTextBoxLog);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCurrentProgressWindow";
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login Progress";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox gRichTextBoxLog;
    }
}
