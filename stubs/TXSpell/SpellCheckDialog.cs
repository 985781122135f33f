// Stands in for TX Spell .NET's spell check dialog (TXSpellChecker.SpellCheckDialog, namespace
// TXSpell.Windows.Forms), outside code. A small WinForms dialog over the last Check: it shows each
// incorrect word with Hunspell's suggestions; Change, Ignore and Add go back to the checker, which
// raises the events the console handles.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TXTextControl.Proofing;

namespace TXSpell.Windows.Forms
{
    public class SpellCheckDialog
    {
        private readonly TXSpellChecker gChecker;

        internal SpellCheckDialog(TXSpellChecker aChecker)
        {
            gChecker = aChecker;
        }

        /// <summary>
        /// True: a message box tells when the text has no incorrect word.
        /// </summary>
        public bool ShowMessageBoxes { get; set; }

        /// <summary>
        /// Shows the dialog, modal, over the incorrect words of the last Check; it closes by itself
        /// after the last one. Without an incorrect word there is no dialog.
        /// </summary>
        public void Show()
        {
            if (gChecker.NextIncorrectWord == null)
            {
                if (ShowMessageBoxes)
                {
                    MessageBox.Show("The spelling check is complete.", "Spelling");
                }
                return;
            }
            gChecker.OnDialogOpening();
            using (SpellCheckForm aForm = new SpellCheckForm(gChecker))
            {
                aForm.ShowDialog();
            }
            gChecker.OnDialogClosing();
        }
    }

    internal class SpellCheckForm : Form
    {
        private readonly TXSpellChecker gChecker;
        private readonly TextBox TextBoxWord = new TextBox();
        private readonly ListBox ListBoxSuggestions = new ListBox();
        private readonly Button ButtonChange = new Button();
        private readonly Button ButtonIgnore = new Button();
        private readonly Button ButtonAdd = new Button();
        private readonly Button ButtonClose = new Button();

        internal SpellCheckForm(TXSpellChecker aChecker)
        {
            gChecker = aChecker;
            Text = "Spelling";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 200);

            Label aLabel = new Label { Text = "Not in dictionary:", Location = new Point(10, 10), AutoSize = true };
            TextBoxWord.SetBounds(10, 30, 200, 20);
            ListBoxSuggestions.SetBounds(10, 60, 200, 130);
            ListBoxSuggestions.SelectedIndexChanged += (s, e) =>
            {
                if (ListBoxSuggestions.SelectedItem != null)
                {
                    TextBoxWord.Text = ListBoxSuggestions.SelectedItem.ToString();
                }
            };
            ListBoxSuggestions.DoubleClick += (s, e) => Change();

            ButtonChange.Text = "Change";
            ButtonChange.SetBounds(225, 30, 95, 25);
            ButtonChange.Click += (s, e) => Change();
            ButtonIgnore.Text = "Ignore";
            ButtonIgnore.SetBounds(225, 60, 95, 25);
            ButtonIgnore.Click += (s, e) => Advance(() => gChecker.ChangeCurrent(TXTextControl.Proofing.TXSpell.ChangeType.Ignore, null));
            ButtonAdd.Text = "Add";
            ButtonAdd.SetBounds(225, 90, 95, 25);
            ButtonAdd.Enabled = gChecker.CanAddToDictionary;
            ButtonAdd.Click += (s, e) => Advance(gChecker.AddCurrentToDictionary);
            ButtonClose.Text = "Close";
            ButtonClose.SetBounds(225, 165, 95, 25);
            ButtonClose.DialogResult = DialogResult.Cancel;
            CancelButton = ButtonClose;
            AcceptButton = ButtonChange;

            Controls.AddRange(new Control[] { aLabel, TextBoxWord, ListBoxSuggestions, ButtonChange, ButtonIgnore, ButtonAdd, ButtonClose });
            ShowWord();
        }

        private void Change()
        {
            string aCorrected = TextBoxWord.Text;
            Advance(() => gChecker.ChangeCurrent(TXTextControl.Proofing.TXSpell.ChangeType.Change, aCorrected));
        }

        private void Advance(Action aAction)
        {
            aAction();
            if (gChecker.NextIncorrectWord == null)
            {
                Close();
            }
            else
            {
                ShowWord();
            }
        }

        private void ShowWord()
        {
            SpelledWord aWord = gChecker.NextIncorrectWord;
            ListBoxSuggestions.Items.Clear();
            ListBoxSuggestions.Items.AddRange(gChecker.Suggest(aWord).Cast<object>().ToArray());
            TextBoxWord.Text = ListBoxSuggestions.Items.Count > 0 ? ListBoxSuggestions.Items[0].ToString() : aWord.Text;
        }
    }
}
