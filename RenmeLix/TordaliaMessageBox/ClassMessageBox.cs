using System.Windows.Forms;

namespace TordaliaMessageBox
{
    /// <summary>
    /// The console's standard message boxes.
    /// </summary>
    public static class ClassMessageBox
    {
        public static DialogResult ShowOkError(string aText, string aCaption)
        {
            return MessageBox.Show(aText, aCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowOkWarning(string aText, string aCaption)
        {
            return MessageBox.Show(aText, aCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowYesNoQuestionDefaultYes(string aText, string aCaption)
        {
            return MessageBox.Show(aText, aCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
    }
}
