using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Busy window: a message and a marquee bar, shown while the program waits for the server.
    /// ShowProgress shows it on a thread of its own and closes it from the caller's thread.
    /// </summary>
    public partial class FormProgress : Form
    {
        private delegate void DelegateCloseWindow();

        public FormProgress()
        {
            InitializeComponent();
        }

        public FormProgress(CultureInfo ci1, ResourceManager rsm1)
            : this()
        {
        }

        /// <summary>
        /// Shows the window modally with the given message.
        /// </summary>
        public DialogResult ShowDialog(string aMessage)
        {
            LabelMessage.Text = aMessage;
            return ShowDialog();
        }

        /// <summary>
        /// Closes the window from any thread; the close runs on the thread that shows the window.
        /// A window no longer shown is left alone, as its thread may have ended and could not
        /// answer the call.
        /// </summary>
        public void CloseWindow()
        {
            if (InvokeRequired && Visible)
            {
                Invoke(new DelegateCloseWindow(CloseWindow));
                return;
            }
            if (Visible)
            {
                Close();
            }
        }
    }
}
