/*
 * Shows the login dialog on a fresh FormLoginConsole bound to a new ClassLoginData when the class
 * is constructed. The dialog result decides whether the constructor continues to create a
 * FormProgress.
 */
using System.Windows.Forms;

namespace JallaTro.V2
{
    class ClassPreLoginMain
    {
        private FormLoginConsole ObjLoginConsole;
        private ClassLoginData ObjLoginData;

        public ClassPreLoginMain()
        {
            bool blnOpenMainWIndow = ShowLoginWindow();
            if (!blnOpenMainWIndow)
                return;

            new FormProgress();
        }

        private bool ShowLoginWindow()
        {
            // The console and its data object are created together on first use, so later calls
            // reuse the same pair.
            if (ObjLoginConsole == null)
            {
                ObjLoginConsole = new FormLoginConsole();
                ObjLoginData = new ClassLoginData();
            }
            ObjLoginConsole.ShowDialogX(ObjLoginData, string.Empty);
            return false;
        }
    }
}
