namespace RenmeLix.IMPLE
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Enter and Esc trigger OK and Cancel, and those buttons set DialogResult, closing the dialog.
    /// </summary>
    public class FormHyperLink : Form
    {
        /// <summary>
        /// Leaves the designer's English captions in place and never sets gCI or gRSM, so both stay
        /// null.
        /// </summary>
        public FormHyperLink()
        {
            InitializeComponent();
        }

        public FormHyperLink(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
        {
            // Controls are created here, so this must precede ApplyMyLanguage.
            InitializeComponent();
            ApplyMyLanguage( ci1, rsm1 );
        }

        protected override void Dispose( bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelTextToDisplay = new System.Windows.Forms.Label();
            this.TextBoxTextToDisplay = new System.Windows.Forms.TextBox();
            this.LabelAddress = new System.Windows.Forms.Label();
            this.TextBoxAddress = new System.Windows.Forms.TextBox();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTextToDisplay
            // 
            this.LabelTextToDisplay.AutoSize = true;
            this.LabelTextToDisplay.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.LabelTextToDisplay.Location = new System.Drawing.Point(5, 18);
            this.LabelTextToDisplay.Name = "LabelTextToDisplay";
            this.LabelTextToDisplay.Size = new System.Drawing.Size(91, 13);
            this.LabelTextToDisplay.TabIndex = 0;
            this.LabelTextToDisplay.Text = "Text to display";
            // 
            // TextBoxTextToDisplay
            // 
            this.TextBoxTextToDisplay.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.TextBoxTextToDisplay.Location = new System.Drawing.Point(103, 15);
            this.TextBoxTextToDisplay.Name = "TextBoxTextToDisplay";
            this.TextBoxTextToDisplay.Size = new System.Drawing.Size(292, 21);
            this.TextBoxTextToDisplay.TabIndex = 1;
            this.TextBoxTextToDisplay.Text = "Click Here";
            // 
            // LabelAddress
            // 
            this.LabelAddress.AutoSize = true;
            this.LabelAddress.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.LabelAddress.Location = new System.Drawing.Point(5, 45);
            this.LabelAddress.Name = "LabelAddress";
            this.LabelAddress.Size = new System.Drawing.Size(53, 13);
            this.LabelAddress.TabIndex = 2;
            this.LabelAddress.Text = "Address";
            // 
            // TextBoxAddress
            // 
            this.TextBoxAddress.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.TextBoxAddress.Location = new System.Drawing.Point(103, 45);
            this.TextBoxAddress.Name = "TextBoxAddress";
            this.TextBoxAddress.Size = new System.Drawing.Size(292, 21);
            this.TextBoxAddress.TabIndex = 3;
            this.TextBoxAddress.Text = "http://";
            // 
            // ButtonOk
            // 
            this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOk.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.ButtonOk.Location = new System.Drawing.Point(211, 78);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(81, 27);
            this.ButtonOk.TabIndex = 4;
            this.ButtonOk.Text = "&OK";
            this.ButtonOk.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.ButtonCancel.Location = new System.Drawing.Point(314, 78);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(81, 27);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // FormHyperLink
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(404, 119);
            this.ControlBox = false;
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.TextBoxAddress);
            this.Controls.Add(this.LabelAddress);
            this.Controls.Add(this.TextBoxTextToDisplay);
            this.Controls.Add(this.LabelTextToDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormHyperLink";
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.Text = "FormHyperLink";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal void ApplyMyLanguage( System.Globalization.CultureInfo ci1,
                                       System.Resources.ResourceManager rsm1 )
        {
            gCI = ci1;
            gRSM = rsm1;
            // Keys are the form Name, ".", and the control Name, e.g. "FormHyperLink.ButtonOk", so
            // renaming a control changes its key. Lookups use the passed culture.
            this.Text = rsm1.GetString( this.Name + ".Text", ci1 );
            LabelTextToDisplay.Text = rsm1.GetString( this.Name + "."+LabelTextToDisplay.Name, ci1 );
            LabelAddress.Text = rsm1.GetString( this.Name + "."+LabelAddress .Name, ci1 );
            ButtonOk.Text = rsm1.GetString( this.Name + "."+ButtonOk.Name, ci1 );
            ButtonCancel.Text = rsm1.GetString( this.Name + "."+ButtonCancel .Name, ci1 );
        }

        private Label LabelTextToDisplay;
        /// <summary>
        /// Callers read both text boxes after the dialog closes.
        /// </summary>
        public TextBox TextBoxTextToDisplay;
        private Label LabelAddress;
        public TextBox TextBoxAddress;
        private Button ButtonOk;
        private Button ButtonCancel;
        private System.ComponentModel.IContainer components = null;
        private System.Globalization.CultureInfo gCI;
        private System.Resources.ResourceManager gRSM;
    }
}
