namespace RenmeLix.WINDOW
{
    partial class FormProgress
    {
        private System.Windows.Forms.Label LabelMessage;
        private System.Windows.Forms.ProgressBar ProgressBarBusy;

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
            this.LabelMessage = new System.Windows.Forms.Label();
            this.ProgressBarBusy = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LabelMessage
            // 
            this.LabelMessage.AutoSize = true;
            this.LabelMessage.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelMessage.Location = new System.Drawing.Point(20, 18);
            this.LabelMessage.Name = "LabelMessage";
            this.LabelMessage.Size = new System.Drawing.Size(80, 13);
            this.LabelMessage.TabIndex = 0;
            this.LabelMessage.Text = "Please wait...";
            // 
            // ProgressBarBusy
            // 
            this.ProgressBarBusy.Location = new System.Drawing.Point(20, 44);
            this.ProgressBarBusy.MarqueeAnimationSpeed = 30;
            this.ProgressBarBusy.Name = "ProgressBarBusy";
            this.ProgressBarBusy.Size = new System.Drawing.Size(340, 20);
            this.ProgressBarBusy.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBarBusy.TabIndex = 1;
            // 
            // FormProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(380, 84);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressBarBusy);
            this.Controls.Add(this.LabelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
