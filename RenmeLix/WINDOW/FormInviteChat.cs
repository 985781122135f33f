/*
 * Modal dialog that asks for a chat invitation message and returns it through ShowForm. Send
 * validates the text and sets DialogResult, the FormClosing handler vetoes the close while that
 * result is Retry, and Cancel closes with DialogResult.Cancel so ShowForm yields an empty string.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace RenmeLix.WINDOW
{
    public partial class FormInviteChat :Form
    {
        public FormInviteChat( CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            // The Send button carries no DialogResult: SendButtonClick sets OK, or Retry to stay open.
            InitializeSettings();
            InitializeEvents();
            // Runs after InitializeComponent because the resource keys are built from the control
            // Name values set there.
            ApplyMyLanguage(ci1, rsm1);
        }

        private void InitializeEvents()
        {
            ButtonSend.Click += new EventHandler(ButtonSend_Click);
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            FormClosing += new FormClosingEventHandler(FormInviteChat_FormClosing);
        }

        private void FormInviteChat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Retry marks a rejected send; cancelling the close keeps the modal dialog open for
            // another try.
            if (DialogResult == DialogResult.Retry)
            {
                e.Cancel = true;
            }
        }

        private void InitializeSettings()
        {
            ButtonSend.DialogResult = DialogResult.None;
            ButtonCancel.DialogResult = DialogResult.Cancel;
        }

        void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void ButtonSend_Click(object sender, EventArgs e)
        {
            SendButtonClick();
        }

        private void SendButtonClick()
        {
            // Whitespace-only input such as "   " trims to empty and counts as no message.
            if (this.RichTextBoxMessage.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Please give a word.");                
                this.DialogResult = DialogResult.Retry;
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        public string ShowForm()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                // Returns the untrimmed text; since blank text never reaches OK, an empty result
                // means the user cancelled.
                return RichTextBoxMessage.Text;
            }
            else
                return string.Empty;
        }
    }
}
