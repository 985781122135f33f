/*
 * Flashes the main window for attention. An important alert calls BlinkAlert with no count, any
 * other alert calls it with a count of 3, and each path logs its choice first.
 */
using System.Windows.Forms;

namespace RenmeLix.Process.Notifications
{
    internal class ClassWindowBlink
    {
        internal static void BlinkWindow(bool IsImportant)
        {
            if (IsImportant)
                UntilSelects();
            else
                JustNotify();
        }

        private static void UntilSelects()
        {
            ClassErrorLog.ToInformationAllLog("Blink N time",50111);
        ClassMain.G_OBJ_MAIN_WINDOW.BlinkAlert();
        }

        private static void JustNotify()
        {
            ClassErrorLog.ToInformationAllLog("Blink Just", 50112);
            ClassMain.G_OBJ_MAIN_WINDOW.BlinkAlert(3);
        }
    }
}
