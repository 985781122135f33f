/*
 * Form subclass that records a culture and resource manager, then sets its caption from a resource
 * string.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using RenmeLix;
using System.Resources;
using System.Globalization;


namespace RenmeLix
{
    class FormMyLanguage:Form
    {
        private CultureInfo gCI;
        private ResourceManager gRSM;

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            this.gCI = ci1;
            this.gRSM = rsm1;
            // The key is the form Name plus ".Text", so a form named FormMain reads
            // "FormMain.Text".
            this.Text = rsm1.GetString(Name + ".Text");
        }
    }
}
