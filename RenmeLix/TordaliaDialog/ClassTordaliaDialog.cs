using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TordaliaMessageBox;

namespace TordaliaDialog
{
    /// <summary>
    /// The console's standard file, colour and font dialogs.
    /// </summary>
    public static class ClassTordaliaDialog
    {
        /// <summary>
        /// Returns the chosen file, or an empty string when nothing is chosen or the file is
        /// refused. A file is refused when its extension (without the dot) is not in
        /// aValidExtensions or it is larger than aMaxFileSize bytes.
        /// </summary>
        public static string OpenFileDialog(string aTitle, string aFilter, long aMaxFileSize, string[] aValidExtensions)
        {
            using (System.Windows.Forms.OpenFileDialog tmpDialog = new System.Windows.Forms.OpenFileDialog())
            {
                tmpDialog.Title = aTitle;
                tmpDialog.Filter = aFilter;
                if (tmpDialog.ShowDialog() != DialogResult.OK)
                {
                    return string.Empty;
                }

                string tmpExtension = Path.GetExtension(tmpDialog.FileName).TrimStart('.').ToLower();
                if (Array.IndexOf(aValidExtensions, tmpExtension) < 0)
                {
                    ClassMessageBox.ShowOkWarning("Files of type ." + tmpExtension + " cannot be sent.", aTitle);
                    return string.Empty;
                }
                if (new FileInfo(tmpDialog.FileName).Length > aMaxFileSize)
                {
                    ClassMessageBox.ShowOkWarning("The file is larger than " + aMaxFileSize + " bytes.", aTitle);
                    return string.Empty;
                }
                return tmpDialog.FileName;
            }
        }

        /// <summary>
        /// Returns the chosen colour, or Color.Empty when the dialog is cancelled.
        /// </summary>
        public static Color OpenColourDialog(Color aColor)
        {
            using (ColorDialog tmpDialog = new ColorDialog())
            {
                tmpDialog.Color = aColor;
                if (tmpDialog.ShowDialog() != DialogResult.OK)
                {
                    return Color.Empty;
                }
                return tmpDialog.Color;
            }
        }

        /// <summary>
        /// Returns the chosen font, or aFont when the dialog is cancelled.
        /// </summary>
        public static Font OpenFontDialog(Font aFont)
        {
            using (FontDialog tmpDialog = new FontDialog())
            {
                tmpDialog.Font = aFont;
                if (tmpDialog.ShowDialog() != DialogResult.OK)
                {
                    return aFont;
                }
                return tmpDialog.Font;
            }
        }
    }
}
