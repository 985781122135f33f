using System;
using System.Windows.Forms;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Log window of the login: the login code appends its progress and errors to
    /// gRichTextBoxLog.
    /// </summary>
    public partial class FormCurrentProgressWindow : Form
    {
        public FormCurrentProgressWindow()
        {
            InitializeComponent();
        }
    }
}
