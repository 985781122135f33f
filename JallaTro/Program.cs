using System;
using System.Windows.Forms;

namespace JallaTro
{
    static class Program
    {
        /// <summary>
        /// The launcher's entry point: ClassPreLogin runs the login, update and start of the console.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new ClassPreLogin();
        }
    }
}
