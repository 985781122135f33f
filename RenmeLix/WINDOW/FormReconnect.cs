/*
 * Shows a top-most, fixed-size dialog with a marquee progress bar and localized texts while
 * reconnecting. Timer ticks move the bar's value forward and wrap it back near the start at the
 * maximum.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;

using RenmeLix;
using RenmeLix.Common;
using RenmeLix.WINDOW;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Reconnect form to let the user know about the re connection
    /// </summary>
    public partial class FormReconnect : Form
    {
        private CultureInfo gCI;
        private ResourceManager gRSM;

        public FormReconnect(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeSettings();
            ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// Initialize settings
        /// </summary>
        private void InitializeSettings()
        {
            TimerProgress.Tick += new EventHandler(TimerProgress_Tick);
            // This replaces the Continuous style set in the designer.
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.MarqueeAnimationSpeed = 30;
        }

        public void ShowWindow()
        {
            
        }


        /// <summary>
        /// The designer names ButtonCancel "button1" and LabelMessage "label1", so the keys are
        /// "FormReconnect.button1" and "FormReconnect.label1".
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1) {
        this.gCI= ci1;
        this.gRSM= rsm1;

        this.Text = rsm1.GetString(this.Name + ".Text");
        this.ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
        this.LabelMessage.Text = rsm1.GetString(this.Name + "." + LabelMessage.Name);
       }

        #region Event handlers

        /// <summary>
        /// Timer tick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerProgress_Tick(object sender, EventArgs e)
        {
            // With the default maximum of 100, a value of 100 is reset to 1 and then raised to 2.
            if (!(this.progressBar1.Value < this.progressBar1.Maximum))
            {
                this.progressBar1.Value = 1;
            }
            this.progressBar1.Value += 1;
        }
        #endregion
    }
}
