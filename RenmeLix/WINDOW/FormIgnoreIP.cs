/*
 * Shows a modal dialog that collects a reason code, an IP address and a comment, and returns them
 * as a BlockVisitor, or null if the dialog is cancelled. The constructor builds the controls, adds
 * a placeholder reason, wires events and applies localized text. ShowForm then appends the
 * caller's reasons and opens the dialog. Send checks the input: if any check fails it sets
 * DialogResult to Retry, and the FormClosing handler cancels that close so the user can correct
 * the input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Net;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Common;

namespace RenmeLix.WINDOW
{
    public partial class FormIgnoreIP : Form
    {
        CultureInfo gCI;
        ResourceManager gRSM;
        public FormIgnoreIP(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeSettings();
            InitializeEvents();
            ApplyMyLanguage(ci1, rsm1);
        }

        private void InitializeEvents()
        {
            ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            this.FormClosing += new FormClosingEventHandler(FormIgnoreVisitor_FormClosing);
        }

        /// <summary>
        /// Assigning DialogResult on a modal form starts a close, so this cancel is what keeps the
        /// dialog open after a failed check.
        /// </summary>
        void FormIgnoreVisitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Retry)
            {
                e.Cancel = true;
            }
        }

        private void InitializeSettings()
        {
            // The placeholder must stay at index 0, because SendButtonClick rejects index 0 and
            // ShowForm appends the real reasons after it.
            ComboBoxReasonCode.Items.Add(new RenmeLix.Common.ComboBoxItem() { Value = -1, Text = "--Select Reason--" });
            ComboBoxReasonCode.SelectedIndex = 0;
            // With None, clicking Send does not close the dialog by itself; SendButtonClick
            // decides the result.
            ButtonSend.DialogResult = DialogResult.None;
            ButtonCancel.DialogResult = DialogResult.Cancel;
        }

        void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void ButtonSend_Click(object sender, EventArgs e)
        {
            SendButtonClick();
        }

        private void SendButtonClick()
        {
            // The checks run in order (reason, then IP, then comment), and only the first failure
            // is reported.
            if (ComboBoxReasonCode.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select any Reason");
                DialogResult = DialogResult.Retry;
            }
            else if (TextBoxIP.Visible && !ValidateIP())
            {
                MessageBox.Show("Please give valid IP Address.");
                TextBoxIP.Focus();
                DialogResult = DialogResult.Retry;
            }
            else if (RichTextBoxMessage.Text.Trim().Equals(String.Empty))
            {
                MessageBox.Show("Please give a comment word.");
                DialogResult = DialogResult.Retry;
            }
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns null for Cancel or any other non-OK close, such as the title-bar close button.
        /// </summary>
        public BlockVisitor ShowForm(List<RenmeLix.Common.ComboBoxItem> aReasonCode)
        {
            ComboBoxReasonCode.Items.AddRange(aReasonCode.ToArray());

            if (ShowDialog() == DialogResult.OK)
            {
                return new BlockVisitor()
                {
                    ReasonCode = (int)((ComboBoxItem)ComboBoxReasonCode.SelectedItem).Value,
                    Comment = RichTextBoxMessage.Text.Trim(),
                    IPAddress = TextBoxIP.Text.Trim()
                };
            }
            else
                return null;
        }

        // The session form (FormIgnoreVisitor): the same window without the IP address.
        public BlockVisitor ShowSessionForm(List<RenmeLix.Common.ComboBoxItem> aReasonCode)
        {
            // Hiding the IP box also skips its validation, so IPAddress comes back as the trimmed
            // contents of the hidden box, which is empty unless text was set in it.
            label1.Visible = TextBoxIP.Visible = false;
            return ShowForm(aReasonCode);
        }

        private bool ValidateIP()
        {
            IPAddress outIP;
            bool isValidIP = IPAddress.TryParse(TextBoxIP.Text.Trim(), out outIP);
            return isValidIP;
        }

        /// <summary>
        /// Resource keys are the form name plus ".Text" or a control name, for example
        /// "FormIgnoreIP.ButtonSend".
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, System.Resources.ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");
            LabelHighlightMessage.Text = rsm1.GetString(this.Name + "." + LabelHighlightMessage.Name);
            ButtonSend.Text = rsm1.GetString(this.Name + "." + ButtonSend.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
            LabelComments.Text = rsm1.GetString(this.Name + "." + LabelComments.Name);
        }
    }
}
