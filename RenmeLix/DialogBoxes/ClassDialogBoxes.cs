using System.IO;
using System.Windows.Forms;

namespace RenmeLix.DialogBoxes
{
    /// <summary>
    /// Dialogs of the settings window.
    /// </summary>
    public static class ClassDialogBoxes
    {
        /// <summary>
        /// Lets the operator pick a .wav file, starting in the folder of aCurrentFile. Returns the
        /// chosen file, or aCurrentFile when the dialog is cancelled.
        /// </summary>
        public static string OpenWavFileDialog(string aCurrentFile)
        {
            using (OpenFileDialog tmpDialog = new OpenFileDialog())
            {
                tmpDialog.Filter = "Wave files (*.wav)|*.wav";
                if (File.Exists(aCurrentFile))
                {
                    tmpDialog.InitialDirectory = Path.GetDirectoryName(aCurrentFile);
                    tmpDialog.FileName = Path.GetFileName(aCurrentFile);
                }
                if (tmpDialog.ShowDialog() != DialogResult.OK)
                {
                    return aCurrentFile;
                }
                return tmpDialog.FileName;
            }
        }
    }
}
