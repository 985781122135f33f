/*
 * Runs a repeating timer that, on each tick, asks ClassCancelForward to cancel the forwarded chat
 * of the one visitor given at construction.
 */
using System.Threading;
using System.ComponentModel;
using RenmeLix.Common;
using System.Windows.Forms;

namespace RenmeLix.Process.ApplicationPing
{
    class ClassTimerForApplicationEvents
    {
        System.Timers.Timer gTimerForGeneralTimer;
        private BackgroundWorker BGWorkerApplicationEventHandler;

        int gVisitorID;

        /// <summary>
        /// Creates the timer stopped, because System.Timers.Timer starts disabled, so a caller must
        /// start it before any cancel call happens.
        /// </summary>
        public ClassTimerForApplicationEvents(int aInterval, int aVisitorID)
        {
            gTimerForGeneralTimer = new System.Timers.Timer();
            // Milliseconds; System.Timers.Timer throws ArgumentException for zero or negative
            // values.
            gTimerForGeneralTimer.Interval = aInterval;
            gTimerForGeneralTimer.Elapsed += new System.Timers.ElapsedEventHandler(gTimerForGeneralTimer_Elapsed);
            gVisitorID = aVisitorID;
        }

        private void BGWorkerApplicationEventHandler_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void BGWorkerApplicationEventHandler_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Raised on a thread-pool thread rather than the UI thread, and again on every interval,
        /// because AutoReset defaults to true.
        /// </summary>
        private void gTimerForGeneralTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            new Chats.Forward.ClassCancelForward().CancelForardChat(gVisitorID);
        }
    }
}
