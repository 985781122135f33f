/*
 * Handles a lost connection. Constructing the class closes the main window through Invoke on its
 * UI thread. ReConnectApplication shows a reconnect form and retries the re-login every five
 * seconds until an attempt succeeds. It then closes the form and restarts the ping worker.
 */
using System;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Process.Login;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.WINDOW;
using System.Threading;


namespace RenmeLix.Process
{
    class ClassConnectionReset
    {
        #region CLOSE MAIN FORM
        private delegate void CloseMainForm();
        /// <summary>
        /// Invoke runs CloseMainWindow on the thread that owns the main window and waits for it to
        /// finish, since Close must be called on that thread.
        /// </summary>
        internal ClassConnectionReset()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.Invoke(new CloseMainForm(CloseMainWindow));
        }
        private void CloseMainWindow()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.Close();
        }
        #endregion

        internal void ReConnectApplication()
        {
            FormReconnect tmpObjForm= new FormReconnect(ClassMain.gAppsCulture, ClassMain.gAppsResource);
            tmpObjForm.Show();
            tmpObjForm.FormClosed += new FormClosedEventHandler(obj1_FormClosed);
            
            // There is no retry limit; the loop exits only once ReLoginProcess returns without
            // throwing.
            while (true)
            {
               
                try
                {
                    // Passed by ref so the re-login can replace the shared login object that other
                    // classes read.
                    new ClassLogin().ReLoginProcess(ref ClassMain.gObjOperatorLogin);
                    tmpObjForm.Close();
                }
                catch (Exception)
                {
                    // Sleeps the calling thread for 5000 ms between attempts.
                    Thread.Sleep(5000);
                    continue;
                }
                break;
            }
            // Pinging restarts only after a successful login.
            ClassMain.ObjApplicationPing.StartPingWorker();
        }
        private void obj1_FormClosed(object sender, FormClosedEventArgs e)
        { 
        }
    }
}
