namespace RenmeLix.WINDOW
{
    partial class FormForward
    {
        private System.Windows.Forms.Label LabelSkill;
        private System.Windows.Forms.Label LabelAgent;
        private System.Windows.Forms.Label LabelCustomMessage;
        private System.Windows.Forms.Button ButtonForward;
        private System.Windows.Forms.Button ButtonMoveSkill;
        private System.Windows.Forms.Button ButtonCancel;
        public System.Windows.Forms.ComboBox ComboBoxSkill;
        public System.Windows.Forms.ComboBox ComboBoxOperator;
        public System.Windows.Forms.TextBox TextBoxCustomMessage;
        private System.Windows.Forms.Label LabelDepartment;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormForward));
            this.ComboBoxSkill = new System.Windows.Forms.ComboBox();
            this.LabelSkill = new System.Windows.Forms.Label();
            this.ComboBoxOperator = new System.Windows.Forms.ComboBox();
            this.LabelAgent = new System.Windows.Forms.Label();
            this.LabelCustomMessage = new System.Windows.Forms.Label();
            this.ButtonForward = new System.Windows.Forms.Button();
            this.ButtonMoveSkill = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.TextBoxCustomMessage = new System.Windows.Forms.TextBox();
            this.LabelDepartment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ComboBoxSkill
            // 
            this.ComboBoxSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxSkill.FormattingEnabled = true;
            this.ComboBoxSkill.Location = new System.Drawing.Point(181, 28);
            this.ComboBoxSkill.Name = "ComboBoxSkill";
            this.ComboBoxSkill.Size = new System.Drawing.Size(202, 21);
            this.ComboBoxSkill.TabIndex = 1;
            this.ComboBoxSkill.Visible = false;
            // 
            // LabelSkill
            // 
            this.LabelSkill.AutoSize = true;
            this.LabelSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSkill.Location = new System.Drawing.Point(12, 19);
            this.LabelSkill.Name = "LabelSkill";
            this.LabelSkill.Size = new System.Drawing.Size(84, 13);
            this.LabelSkill.TabIndex = 2;
            this.LabelSkill.Text = "Department :";
            // 
            // ComboBoxOperator
            // 
            this.ComboBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxOperator.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxOperator.FormattingEnabled = true;
            this.ComboBoxOperator.Location = new System.Drawing.Point(105, 55);
            this.ComboBoxOperator.Name = "ComboBoxOperator";
            this.ComboBoxOperator.Size = new System.Drawing.Size(202, 21);
            this.ComboBoxOperator.TabIndex = 2;
            // 
            // LabelAgent
            // 
            this.LabelAgent.AutoSize = true;
            this.LabelAgent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAgent.Location = new System.Drawing.Point(12, 58);
            this.LabelAgent.Name = "LabelAgent";
            this.LabelAgent.Size = new System.Drawing.Size(77, 13);
            this.LabelAgent.TabIndex = 5;
            this.LabelAgent.Text = "Agent Name";
            // 
            // LabelCustomMessage
            // 
            this.LabelCustomMessage.AutoSize = true;
            this.LabelCustomMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCustomMessage.Location = new System.Drawing.Point(12, 98);
            this.LabelCustomMessage.Name = "LabelCustomMessage";
            this.LabelCustomMessage.Size = new System.Drawing.Size(104, 13);
            this.LabelCustomMessage.TabIndex = 6;
            this.LabelCustomMessage.Text = "Custom Message";
            // 
            // ButtonForward
            // 
            this.ButtonForward.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonForward.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonForward.Location = new System.Drawing.Point(195, 231);
            this.ButtonForward.Name = "ButtonForward";
            this.ButtonForward.Size = new System.Drawing.Size(124, 23);
            this.ButtonForward.TabIndex = 4;
            this.ButtonForward.Text = "Forward Chat Now";
            this.ButtonForward.UseVisualStyleBackColor = true;
            this.ButtonForward.Click += new System.EventHandler(this.ButtonForward_Click);
            // 
            // ButtonMoveSkill
            // 
            this.ButtonMoveSkill.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonMoveSkill.Location = new System.Drawing.Point(15, 231);
            this.ButtonMoveSkill.Name = "ButtonMoveSkill";
            this.ButtonMoveSkill.Size = new System.Drawing.Size(177, 23);
            this.ButtonMoveSkill.TabIndex = 5;
            this.ButtonMoveSkill.Text = "Move To Other Department";
            this.ButtonMoveSkill.UseVisualStyleBackColor = true;
            this.ButtonMoveSkill.Visible = false;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.Location = new System.Drawing.Point(325, 231);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(58, 23);
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // TextBoxCustomMessage
            // 
            this.TextBoxCustomMessage.Location = new System.Drawing.Point(15, 114);
            this.TextBoxCustomMessage.Multiline = true;
            this.TextBoxCustomMessage.Name = "TextBoxCustomMessage";
            this.TextBoxCustomMessage.Size = new System.Drawing.Size(367, 101);
            this.TextBoxCustomMessage.TabIndex = 3;
            // 
            // LabelDepartment
            // 
            this.LabelDepartment.AutoSize = true;
            this.LabelDepartment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDepartment.Location = new System.Drawing.Point(102, 19);
            this.LabelDepartment.Name = "LabelDepartment";
            this.LabelDepartment.Size = new System.Drawing.Size(0, 13);
            this.LabelDepartment.TabIndex = 7;
            // 
            // FormForward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Controls.Add(this.LabelDepartment);
            this.Controls.Add(this.TextBoxCustomMessage);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonMoveSkill);
            this.Controls.Add(this.ButtonForward);
            this.Controls.Add(this.LabelCustomMessage);
            this.Controls.Add(this.LabelAgent);
            this.Controls.Add(this.ComboBoxOperator);
            this.Controls.Add(this.ComboBoxSkill);
            this.Controls.Add(this.LabelSkill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormForward";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "Forward Chat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
