/*
 * Shows a progress dialog on its own thread and closes it from another thread. All state is static
 * and shared: one FormProgress instance created once for the type, plus the message handed from
 * the caller to the new thread.
 */
using System;
using System.Threading;

namespace RenmeLix.USERINTERFACE {
    class ShowProgress {
        private static RenmeLix.WINDOW.FormProgress ObjProgress = new RenmeLix.WINDOW.FormProgress();

        private static System.Threading.Thread t1 = null;
        private static string gMessage = null;
        public delegate void CloseWindow();

        internal static void ShowProgressWindow(string gMessage) {
            // The message is stored in a static field because ThreadStart takes no arguments;
            // ShowWindow reads it on the new thread.
            ShowProgress.gMessage = gMessage;
            // Each call starts a new thread and replaces the stored reference to the previous one.
            t1 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowProgress.ShowWindow));
            t1.Start();
        }

        private static void ShowWindow() {

            ObjProgress.ShowDialog(gMessage);

        }

        /// <summary>
        /// Runs on the caller's thread; any exception from closing is written to the console rather
        /// than passed up.
        /// </summary>
        internal static void CloseThisWindow() {
            try {
                ObjProgress.CloseWindow();
            } catch (Exception x) {
                Console.WriteLine("CloseWindow : " + x.Message);
            }
        }

    }
}
