namespace RenmeLix.WINDOW
{
    partial class FormCannedMessage
    {
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        public System.Windows.Forms.ComboBox CmbSkill;
        private System.Windows.Forms.Label LabelSkill;
        private System.Windows.Forms.TreeView TreeViewCannedMessage;
        private System.Windows.Forms.ToolTip ToolTipTreeView;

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
            this.ButtonOK = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.CmbSkill = new System.Windows.Forms.ComboBox();
            this.LabelSkill = new System.Windows.Forms.Label();
            this.TreeViewCannedMessage = new System.Windows.Forms.TreeView();
            this.ToolTipTreeView = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonOK.Location = new System.Drawing.Point(373, 446);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(87, 23);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "Ok";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(119, 50);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(138, 21);
            this.txtSearch.TabIndex = 22;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(17, 50);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 21;
            this.lblSearch.Text = "Search";
            // 
            // CmbSkill
            // 
            this.CmbSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbSkill.FormattingEnabled = true;
            this.CmbSkill.Location = new System.Drawing.Point(119, 12);
            this.CmbSkill.Name = "CmbSkill";
            this.CmbSkill.Size = new System.Drawing.Size(235, 21);
            this.CmbSkill.TabIndex = 19;
            // 
            // LabelSkill
            // 
            this.LabelSkill.AutoSize = true;
            this.LabelSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSkill.Location = new System.Drawing.Point(14, 20);
            this.LabelSkill.Name = "LabelSkill";
            this.LabelSkill.Size = new System.Drawing.Size(75, 13);
            this.LabelSkill.TabIndex = 20;
            this.LabelSkill.Text = "Department";
            // 
            // TreeViewCannedMessage
            // 
            this.TreeViewCannedMessage.Location = new System.Drawing.Point(17, 90);
            this.TreeViewCannedMessage.Name = "TreeViewCannedMessage";
            this.TreeViewCannedMessage.Size = new System.Drawing.Size(443, 350);
            this.TreeViewCannedMessage.TabIndex = 18;
            // 
            // ToolTipTreeView
            // 
            this.ToolTipTreeView.IsBalloon = true;
            this.ToolTipTreeView.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTipTreeView.ToolTipTitle = "Canned Message";
            // 
            // FormCannedMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonOK;
            this.ClientSize = new System.Drawing.Size(478, 486);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.CmbSkill);
            this.Controls.Add(this.LabelSkill);
            this.Controls.Add(this.TreeViewCannedMessage);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormCannedMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
