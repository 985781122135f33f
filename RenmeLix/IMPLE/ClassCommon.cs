namespace RenmeLix.IMPLE
{
    using System.Windows.Forms;

    internal class ClassCommon
    {
        /// <summary>
        /// RichTextBox text separates lines with a bare "\n", not "\r\n".
        /// </summary>
        internal const string NewLineForRichText = "\n";
        internal const string EmptySpaceCheckForRichText = " ";
        internal const string HTMLEmptySpace = " ";
    }
}
