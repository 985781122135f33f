/*
 * Saves the conversation shown in the main window to a file picked in a Save As dialog, either as
 * plain text converted from HTML or as the HTML itself, depending on the chosen filter.
 */
using System.Windows.Forms;

using RenmeLix.Common;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

using RenmeLix.DATASTRUCTURE.Chats;


using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.FileHandling;


namespace RenmeLix.Process.Chats
{
    class ClassSaveChat
    {
        internal void SaveChatMessage()
        {
            SaveFileDialog lSave = new SaveFileDialog();

            lSave.Title = "Save As";
            lSave.Filter = "Text Files (*.txt)|*.txt|HTML Files (*.html)|*.html";

            lSave.RestoreDirectory = true;

            if (lSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // When the chosen file name already exists, nothing is written and no message is
                // shown.
                if (ClassCommonFileFunction.IsFileExist(lSave.FileName))
                {
                    return;
                }

                // FilterIndex is 1-based: 1 is the text filter and 2 the HTML filter.
                if (lSave.FilterIndex == 1)
                {
                    ClassCommonFileFunction.WriteToThisFile(lSave.FileName, ClassChatCommon.ConvertHTMLtoPlainText(ClassMain.G_OBJ_MAIN_WINDOW.GetDisplayedMessage()));
                }
                else if (lSave.FilterIndex == 2)
                {
                    ClassCommonFileFunction.WriteToThisFile(lSave.FileName, ClassMain.G_OBJ_MAIN_WINDOW.GetDisplayedMessage());
                }
            }
        }

    }

}
