using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Modal prompt for an incoming forward or conference invitation. The caller puts the text
    /// into lbl_message and reads the answer from ShowDialog: OK accepts, Cancel (or closing the
    /// box) declines.
    /// </summary>
    public partial class FormMessageBox : Form
    {
        CultureInfo gCI;
        ResourceManager gRSM;
        private bool gIsForward = false;

        public FormMessageBox(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeSettings();
            ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// True for an invitation (forward or conference): the buttons then read Accept and
        /// Decline instead of OK and Cancel.
        /// </summary>
        public bool Isforward
        {
            get { return gIsForward; }
            set
            {
                gIsForward = value;
                ButtonOK.Text = gRSM.GetString(this.Name + "." + (gIsForward ? "ButtonAccept" : ButtonOK.Name));
                ButtonCancel.Text = gRSM.GetString(this.Name + "." + (gIsForward ? "ButtonDecline" : ButtonCancel.Name));
            }
        }

        private void InitializeSettings()
        {
            ButtonOK.DialogResult = DialogResult.OK;
            ButtonCancel.DialogResult = DialogResult.Cancel;
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");
            ButtonOK.Text = rsm1.GetString(this.Name + "." + ButtonOK.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
        }
    }
}
