using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Pop-up notice in the lower right corner of the screen. Each message gets its own window,
    /// which closes itself when its timer runs out or when it is clicked.
    /// </summary>
    public partial class FormNotifyWindow : Form
    {
        CultureInfo gCI;
        ResourceManager gRSM;

        public FormNotifyWindow(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeEvents();
            ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// The notice does not take the focus from the window the operator is typing in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void InitializeEvents()
        {
            TimerClose.Tick += new EventHandler(TimerClose_Tick);
            LabelMessage.Click += new EventHandler(LabelMessage_Click);
        }

        void TimerClose_Tick(object sender, EventArgs e)
        {
            TimerClose.Stop();
            this.Close();
        }

        void LabelMessage_Click(object sender, EventArgs e)
        {
            TimerClose.Stop();
            this.Close();
        }

        /// <summary>
        /// Shows the message above the lower right corner of the working area and starts the
        /// timer that closes the window.
        /// </summary>
        public void ShowThisMessage(string aMessage)
        {
            LabelMessage.Text = aMessage;
            Rectangle lArea = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(lArea.Right - this.Width - 8, lArea.Bottom - this.Height - 8);
            this.Show();
            TimerClose.Start();
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");
        }
    }
}
