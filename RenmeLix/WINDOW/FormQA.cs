using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Quality analyser: shows the chat above the rating panel. The caller fills the panel from
    /// GetPanel (it must hold only the rating group boxes) and reads it back when ShowThisForm
    /// returns OK.
    /// </summary>
    public partial class FormQA : Form
    {
        CultureInfo gCI;
        ResourceManager gRSM;

        public FormQA(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeSettings();
            ApplyMyLanguage(ci1, rsm1);
        }

        private void InitializeSettings()
        {
            ButtonOK.DialogResult = DialogResult.OK;
            ButtonCancel.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The panel that takes the rating controls.
        /// </summary>
        public Panel GetPanel()
        {
            return PanelQA;
        }

        /// <summary>
        /// Shows the chat (HTML) and the ratings modally; OK means the ratings are to be sent.
        /// </summary>
        public DialogResult ShowThisForm(string aHtml)
        {
            WebBrowserChat.DocumentText = aHtml;
            return ShowDialog();
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");
            LabelChat.Text = rsm1.GetString(this.Name + "." + LabelChat.Name);
            LabelRating.Text = rsm1.GetString(this.Name + "." + LabelRating.Name);
            ButtonOK.Text = rsm1.GetString(this.Name + "." + ButtonOK.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
        }
    }
}
