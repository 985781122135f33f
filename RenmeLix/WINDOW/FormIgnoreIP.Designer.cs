namespace RenmeLix.WINDOW
{
    partial class FormIgnoreIP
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
            this.LabelComments = new System.Windows.Forms.Label();
            this.ComboBoxReasonCode = new System.Windows.Forms.ComboBox();
            this.ButtonSend = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.RichTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.LabelHighlightMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBoxIP = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LabelComments
            // 
            this.LabelComments.AutoSize = true;
            this.LabelComments.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelComments.Location = new System.Drawing.Point(17, 84);
            this.LabelComments.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LabelComments.Name = "LabelComments";
            this.LabelComments.Size = new System.Drawing.Size(69, 13);
            this.LabelComments.TabIndex = 4;
            this.LabelComments.Text = "Co&mments";
            // 
            // ComboBoxReasonCode
            // 
            this.ComboBoxReasonCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxReasonCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxReasonCode.FormattingEnabled = true;
            this.ComboBoxReasonCode.Location = new System.Drawing.Point(99, 8);
            this.ComboBoxReasonCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ComboBoxReasonCode.Name = "ComboBoxReasonCode";
            this.ComboBoxReasonCode.Size = new System.Drawing.Size(395, 22);
            this.ComboBoxReasonCode.TabIndex = 1;
            // 
            // ButtonSend
            // 
            this.ButtonSend.Location = new System.Drawing.Point(209, 193);
            this.ButtonSend.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.Size = new System.Drawing.Size(136, 32);
            this.ButtonSend.TabIndex = 6;
            this.ButtonSend.Text = "&Send";
            this.ButtonSend.UseVisualStyleBackColor = true;
            this.ButtonSend.Click += new System.EventHandler(this.ButtonSend_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(356, 193);
            this.ButtonCancel.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(136, 32);
            this.ButtonCancel.TabIndex = 7;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // RichTextBoxMessage
            // 
            this.RichTextBoxMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextBoxMessage.Location = new System.Drawing.Point(99, 84);
            this.RichTextBoxMessage.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.RichTextBoxMessage.Name = "RichTextBoxMessage";
            this.RichTextBoxMessage.Size = new System.Drawing.Size(393, 100);
            this.RichTextBoxMessage.TabIndex = 5;
            this.RichTextBoxMessage.Text = "";
            // 
            // LabelHighlightMessage
            // 
            this.LabelHighlightMessage.AutoSize = true;
            this.LabelHighlightMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHighlightMessage.Location = new System.Drawing.Point(17, 14);
            this.LabelHighlightMessage.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.LabelHighlightMessage.Name = "LabelHighlightMessage";
            this.LabelHighlightMessage.Size = new System.Drawing.Size(83, 13);
            this.LabelHighlightMessage.TabIndex = 0;
            this.LabelHighlightMessage.Text = "&Reason Code";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 52);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "&IP Address";
            // 
            // TextBoxIP
            // 
            this.TextBoxIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxIP.Location = new System.Drawing.Point(99, 47);
            this.TextBoxIP.Name = "TextBoxIP";
            this.TextBoxIP.Size = new System.Drawing.Size(393, 21);
            this.TextBoxIP.TabIndex = 3;
            // 
            // FormIgnoreIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 236);
            this.Controls.Add(this.TextBoxIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelComments);
            this.Controls.Add(this.ComboBoxReasonCode);
            this.Controls.Add(this.ButtonSend);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.RichTextBoxMessage);
            this.Controls.Add(this.LabelHighlightMessage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormIgnoreIP";
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "FormIgnoreIP";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelComments;
        private System.Windows.Forms.ComboBox ComboBoxReasonCode;
        private System.Windows.Forms.Button ButtonSend;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.RichTextBox RichTextBoxMessage;
        private System.Windows.Forms.Label LabelHighlightMessage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBoxIP;
    }
}
