namespace RenmeLix.WINDOW
{
    partial class FormReconnect
    {
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Label LabelMessage;
        private System.Windows.Forms.Timer TimerProgress;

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
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.LabelMessage = new System.Windows.Forms.Label();
            this.TimerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(28, 46);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(531, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ButtonCancel.Location = new System.Drawing.Point(418, 87);
            this.ButtonCancel.Name = "button1";
            this.ButtonCancel.Size = new System.Drawing.Size(141, 33);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // LabelMessage
            // 
            this.LabelMessage.AutoSize = true;
            this.LabelMessage.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelMessage.Location = new System.Drawing.Point(25, 20);
            this.LabelMessage.Name = "label1";
            this.LabelMessage.Size = new System.Drawing.Size(99, 13);
            this.LabelMessage.TabIndex = 2;
            this.LabelMessage.Text = "Reconnecting ...";
            // 
            // FormReconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 142);
            this.Controls.Add(this.LabelMessage);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReconnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "FormReconnect";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
