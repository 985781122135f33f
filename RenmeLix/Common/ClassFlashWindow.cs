using System;
using System.Windows.Forms;

namespace RenmeLix.Common
{
    /// <summary>
    /// Draws attention to the main window while it is not the active one by blinking its title:
    /// the caption switches between its own text and a marked text every half second. Done with
    /// a form timer rather than user32's FlashWindowEx, so it works the same on every platform the
    /// console runs on.
    /// </summary>
    internal static class ClassFlashWindow
    {
        private const string BlinkMark = "*** ";
        private const int BlinkInterval = 500;

        private static Timer gTimer;
        private static Form gForm;
        private static string gTitle;
        private static uint gTogglesLeft;
        private static bool gIsUntilActive;

        /// <summary>
        /// Blinks until the window is activated.
        /// </summary>
        internal static bool FlashWindowEx(Form aForm)
        {
            return Start(aForm, 0, true);
        }

        /// <summary>
        /// Blinks aNoOfTimes times, or less if the window is activated first.
        /// </summary>
        internal static bool FlashWindowManualStop(Form aForm, uint aNoOfTimes)
        {
            return Start(aForm, aNoOfTimes * 2, false);
        }

        private static bool Start(Form aForm, uint aToggles, bool aIsUntilActive)
        {
            // A blink already running keeps the title it saved; it is only given the new count.
            if (gTimer == null)
            {
                gForm = aForm;
                gTitle = aForm.Text;
                gTimer = new Timer { Interval = BlinkInterval };
                gTimer.Tick += new EventHandler(gTimer_Tick);
                aForm.Activated += new EventHandler(Form_Activated);
                gTimer.Start();
            }

            gTogglesLeft = aToggles;
            gIsUntilActive = aIsUntilActive;
            return true;
        }

        private static void gTimer_Tick(object sender, EventArgs e)
        {
            if (!gIsUntilActive)
            {
                if (gTogglesLeft == 0)
                {
                    Stop();
                    return;
                }
                gTogglesLeft--;
            }

            gForm.Text = (gForm.Text == gTitle) ? BlinkMark + gTitle : gTitle;
        }

        private static void Form_Activated(object sender, EventArgs e)
        {
            Stop();
        }

        private static void Stop()
        {
            gTimer.Stop();
            gTimer.Dispose();
            gTimer = null;
            gForm.Activated -= new EventHandler(Form_Activated);
            gForm.Text = gTitle;
        }
    }
}
