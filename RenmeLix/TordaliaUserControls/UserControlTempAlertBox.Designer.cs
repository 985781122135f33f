namespace RenmeLix.TordaliaUserControls
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;

	public class UserControlTempAlertBox : System.Windows.Forms.UserControl
	{
		private System.Globalization.CultureInfo gCI;
		private ResourceManager gRSM;

		public Label LabelAlertBox;
        public LinkLabel LinkLabelClose;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Language Support
		internal void ApplyMyLanguage(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
		{
            gCI = ci1;
            gRSM = rsm1;

			this.Text = rsm1.GetString( this.Name +".Text" );
		}
		
		public UserControlTempAlertBox()
		{
			InitializeComponent();
			LabelAlertBox.AutoEllipsis = true;
		}

        public UserControlTempAlertBox(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
		{
			InitializeComponent();
			LabelAlertBox.AutoEllipsis = true;
            ApplyMyLanguage(ci1, rsm1);
		}

		/// <summary> 
		/// 사용리소스를 Clean up한다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.LabelAlertBox = new System.Windows.Forms.Label();
            this.LinkLabelClose = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // LabelAlertBox
            // 
            this.LabelAlertBox.BackColor = System.Drawing.SystemColors.Window;
            this.LabelAlertBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelAlertBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAlertBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LabelAlertBox.Location = new System.Drawing.Point(8, 17);
            this.LabelAlertBox.Name = "LabelAlertBox";
            this.LabelAlertBox.Padding = new System.Windows.Forms.Padding(10);
            this.LabelAlertBox.Size = new System.Drawing.Size(479, 120);
            this.LabelAlertBox.TabIndex = 0;
            this.LabelAlertBox.Text = " ";
            this.LabelAlertBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LinkLabelClose
            // 
            this.LinkLabelClose.AutoSize = true;
            this.LinkLabelClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelClose.Location = new System.Drawing.Point(452, 0);
            this.LinkLabelClose.Name = "LinkLabelClose";
            this.LinkLabelClose.Size = new System.Drawing.Size(35, 14);
            this.LinkLabelClose.TabIndex = 1;
            this.LinkLabelClose.TabStop = true;
            this.LinkLabelClose.Text = "Close";
            // 
            // UserControlTempAlertBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.LinkLabelClose);
            this.Controls.Add(this.LabelAlertBox);
            this.Name = "UserControlTempAlertBox";
            this.Size = new System.Drawing.Size(495, 143);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
