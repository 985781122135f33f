namespace RenmeLix.WINDOW
{
    public partial class FormInviteChat
    {
        /// <summary>
        /// Keys are "FormInviteChat." plus the control name, so a renamed control needs a renamed
        /// resource entry.
        /// </summary>
        internal void ApplyMyLanguage(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;

            this.Text = rsm1.GetString(this.Name + ".Text");
            LabelHighlightMessage.Text = rsm1.GetString(this.Name + "." + LabelHighlightMessage.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
            ButtonSend.Text = rsm1.GetString(this.Name + "." + ButtonSend.Name);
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
            this.RichTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.LabelHighlightMessage = new System.Windows.Forms.Label();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RichTextBoxMessage
            // 
            this.RichTextBoxMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextBoxMessage.Location = new System.Drawing.Point(14, 39);
            this.RichTextBoxMessage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RichTextBoxMessage.Name = "RichTextBoxMessage";
            this.RichTextBoxMessage.Size = new System.Drawing.Size(364, 117);
            this.RichTextBoxMessage.TabIndex = 0;
            this.RichTextBoxMessage.Text = "";
            // 
            // LabelHighlightMessage
            // 
            this.LabelHighlightMessage.AutoSize = true;
            this.LabelHighlightMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHighlightMessage.Location = new System.Drawing.Point(14, 16);
            this.LabelHighlightMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelHighlightMessage.Name = "LabelHighlightMessage";
            this.LabelHighlightMessage.Size = new System.Drawing.Size(126, 16);
            this.LabelHighlightMessage.TabIndex = 1;
            this.LabelHighlightMessage.Text = "Highlight Message";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(290, 162);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(88, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonSend
            // 
            this.ButtonSend.Location = new System.Drawing.Point(196, 162);
            this.ButtonSend.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.Size = new System.Drawing.Size(88, 23);
            this.ButtonSend.TabIndex = 2;
            this.ButtonSend.Text = "&Send";
            this.ButtonSend.UseVisualStyleBackColor = true;
            // 
            // FormInviteChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(387, 193);
            this.ControlBox = false;
            this.Controls.Add(this.ButtonSend);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.LabelHighlightMessage);
            this.Controls.Add(this.RichTextBoxMessage);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormInviteChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "FormInviteChat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox RichTextBoxMessage;
        private System.Windows.Forms.Label LabelHighlightMessage;
        /// <summary>
        /// Also the form's CancelButton, so Esc ends the dialog with Cancel; with no control box,
        /// this and Esc are the only ways out besides Send.
        /// </summary>
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonSend;
    }
}
