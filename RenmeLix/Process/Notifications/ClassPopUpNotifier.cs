/*
 * Shows alert text either in the main window, through the constructor that takes a message or
 * through PopUpWindow, or in a modal Yes/No box whose answer is stored in ClassMain.IsClosed.
 */
using System.Windows.Forms;

namespace RenmeLix.Process.Notifications
{
    internal class ClassPopUpNotifier
    {
        #region Constructor

        internal ClassPopUpNotifier()
        {
        }

        internal ClassPopUpNotifier(string aMessage)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.NotifyThisMessage(aMessage); //visitor or operator
        }

        #endregion

        internal void PopUpWindow(string aMessage)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.NotifyThisMessage(aMessage); //visitor or operator
        }

        internal void NotifierBox(string aMessage)
        {
            // Blocks until answered. Yes gives true and No gives false, overwriting any earlier
            // value.
            ClassMain.IsClosed = ((System.Windows.Forms.MessageBox.Show(aMessage, "Tordalia", System.Windows.Forms.MessageBoxButtons.YesNo)) == DialogResult.Yes);
        }
    }
}
