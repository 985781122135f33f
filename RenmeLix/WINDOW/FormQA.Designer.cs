namespace RenmeLix.WINDOW
{
    partial class FormQA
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
            this.LabelChat = new System.Windows.Forms.Label();
            this.WebBrowserChat = new System.Windows.Forms.WebBrowser();
            this.LabelRating = new System.Windows.Forms.Label();
            this.PanelQA = new System.Windows.Forms.Panel();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelChat
            // 
            this.LabelChat.AutoSize = true;
            this.LabelChat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChat.Location = new System.Drawing.Point(12, 9);
            this.LabelChat.Name = "LabelChat";
            this.LabelChat.Size = new System.Drawing.Size(93, 13);
            this.LabelChat.TabIndex = 0;
            this.LabelChat.Text = "Chat Messages";
            // 
            // WebBrowserChat
            // 
            this.WebBrowserChat.AllowWebBrowserDrop = false;
            this.WebBrowserChat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WebBrowserChat.IsWebBrowserContextMenuEnabled = false;
            this.WebBrowserChat.Location = new System.Drawing.Point(12, 28);
            this.WebBrowserChat.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserChat.Name = "WebBrowserChat";
            this.WebBrowserChat.Size = new System.Drawing.Size(560, 180);
            this.WebBrowserChat.TabIndex = 1;
            this.WebBrowserChat.WebBrowserShortcutsEnabled = false;
            // 
            // LabelRating
            // 
            this.LabelRating.AutoSize = true;
            this.LabelRating.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRating.Location = new System.Drawing.Point(12, 216);
            this.LabelRating.Name = "LabelRating";
            this.LabelRating.Size = new System.Drawing.Size(98, 13);
            this.LabelRating.TabIndex = 2;
            this.LabelRating.Text = "Quality Analysis";
            // 
            // PanelQA
            // 
            this.PanelQA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelQA.AutoScroll = true;
            this.PanelQA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelQA.Location = new System.Drawing.Point(12, 235);
            this.PanelQA.Name = "PanelQA";
            this.PanelQA.Size = new System.Drawing.Size(560, 260);
            this.PanelQA.TabIndex = 3;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(376, 504);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(95, 28);
            this.ButtonOK.TabIndex = 4;
            this.ButtonOK.Text = "&Submit";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(477, 504);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(95, 28);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // FormQA
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(584, 544);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.PanelQA);
            this.Controls.Add(this.LabelRating);
            this.Controls.Add(this.WebBrowserChat);
            this.Controls.Add(this.LabelChat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "FormQA";
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormQA";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelChat;
        private System.Windows.Forms.WebBrowser WebBrowserChat;
        private System.Windows.Forms.Label LabelRating;
        private System.Windows.Forms.Panel PanelQA;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
