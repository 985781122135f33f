namespace RenmeLix.WINDOW
{
    partial class FormLiveAlert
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
            this.ListViewAlerts = new System.Windows.Forms.ListView();
            this.ColumnDate = new System.Windows.Forms.ColumnHeader();
            this.ColumnFrom = new System.Windows.Forms.ColumnHeader();
            this.ColumnTitle = new System.Windows.Forms.ColumnHeader();
            this.ColumnMessage = new System.Windows.Forms.ColumnHeader();
            this.RichTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.ButtonMarkRead = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ListViewAlerts
            // 
            this.ListViewAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListViewAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnDate,
            this.ColumnFrom,
            this.ColumnTitle,
            this.ColumnMessage});
            this.ListViewAlerts.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListViewAlerts.FullRowSelect = true;
            this.ListViewAlerts.GridLines = true;
            this.ListViewAlerts.HideSelection = false;
            this.ListViewAlerts.Location = new System.Drawing.Point(12, 12);
            this.ListViewAlerts.MultiSelect = false;
            this.ListViewAlerts.Name = "ListViewAlerts";
            this.ListViewAlerts.Size = new System.Drawing.Size(600, 200);
            this.ListViewAlerts.TabIndex = 0;
            this.ListViewAlerts.UseCompatibleStateImageBehavior = false;
            this.ListViewAlerts.View = System.Windows.Forms.View.Details;
            // 
            // ColumnDate
            // 
            this.ColumnDate.Text = "Date";
            this.ColumnDate.Width = 130;
            // 
            // ColumnFrom
            // 
            this.ColumnFrom.Text = "From";
            this.ColumnFrom.Width = 110;
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.Text = "Title";
            this.ColumnTitle.Width = 140;
            // 
            // ColumnMessage
            // 
            this.ColumnMessage.Text = "Message";
            this.ColumnMessage.Width = 210;
            // 
            // RichTextBoxMessage
            // 
            this.RichTextBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RichTextBoxMessage.BackColor = System.Drawing.SystemColors.Window;
            this.RichTextBoxMessage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextBoxMessage.Location = new System.Drawing.Point(12, 220);
            this.RichTextBoxMessage.Name = "RichTextBoxMessage";
            this.RichTextBoxMessage.ReadOnly = true;
            this.RichTextBoxMessage.Size = new System.Drawing.Size(600, 90);
            this.RichTextBoxMessage.TabIndex = 1;
            this.RichTextBoxMessage.Text = "";
            // 
            // ButtonMarkRead
            // 
            this.ButtonMarkRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonMarkRead.Location = new System.Drawing.Point(396, 320);
            this.ButtonMarkRead.Name = "ButtonMarkRead";
            this.ButtonMarkRead.Size = new System.Drawing.Size(115, 28);
            this.ButtonMarkRead.TabIndex = 2;
            this.ButtonMarkRead.Text = "&Mark as Read";
            this.ButtonMarkRead.UseVisualStyleBackColor = true;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(517, 320);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(95, 28);
            this.ButtonClose.TabIndex = 3;
            this.ButtonClose.Text = "&Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // FormLiveAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(624, 360);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonMarkRead);
            this.Controls.Add(this.RichTextBoxMessage);
            this.Controls.Add(this.ListViewAlerts);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "FormLiveAlert";
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live Alerts";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView ListViewAlerts;
        private System.Windows.Forms.ColumnHeader ColumnDate;
        private System.Windows.Forms.ColumnHeader ColumnFrom;
        private System.Windows.Forms.ColumnHeader ColumnTitle;
        private System.Windows.Forms.ColumnHeader ColumnMessage;
        private System.Windows.Forms.RichTextBox RichTextBoxMessage;
        private System.Windows.Forms.Button ButtonMarkRead;
        private System.Windows.Forms.Button ButtonClose;
    }
}
