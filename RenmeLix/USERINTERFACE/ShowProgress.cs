/*
 * Shows the shared progress window, ClassMain.G_OBJ_PROGRESS_WINDOW, on a new thread and closes it
 * when asked. The message reaches the thread through a static field, because the thread's start
 * method takes no argument. As a result, overlapping calls share both that field and the last
 * Thread reference.
 */
using System;
using System.Threading;
using RenmeLix.Process;

namespace RenmeLix.USERINTERFACE
{
    class ShowProgress
    {
        #region Delegate To Close Form

        public delegate void CloseWindow();

        #endregion Delegate To Close Form

        #region Global Variables

        private static Thread t1;
        private static string gMessage;

        #endregion Global Variables

        #region Show Progress Window Handler

        /// <summary>
        /// Show Overlay Window To Indicate Action Being In Progress
        /// </summary>
        /// <param name="gMessage"></param>
        internal static void ShowProgressWindow(string gMessage)
        {
            ShowProgress.gMessage = gMessage;
            // ShowDialog blocks this worker thread, not the caller, until the window closes.
            t1 = new Thread(ShowWindow);
            t1.Start();
        }

        private static void ShowWindow()
        {
            Process.ClassMain.G_OBJ_PROGRESS_WINDOW.ShowDialog(gMessage);
        }

        /// <summary>
        /// Close overlay window
        /// </summary>
        internal static void CloseThisWindow()
        {
            try
            {
                // Any error raised while closing is written to the console and is not thrown.
                ClassMain.G_OBJ_PROGRESS_WINDOW.CloseWindow();

            }
            catch (Exception ex)
            {
                Console.WriteLine("CloseWindow : " + ex.Message);
            }
        }

        
        #endregion Show Progress Window Handler
    }
}
