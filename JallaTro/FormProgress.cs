using System;
using System.Windows.Forms;

namespace JallaTro
{
    /// <summary>
    /// The update window: ClassPreLogin writes the update progress into its RichTextBox, starts
    /// the console and then enables button1, which closes the window.
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress()
        {
            InitializeComponent();
        }

        public RichTextBox GetRTB()
        {
            return RichTextBoxProgress;
        }

        internal DialogResult ShowDialogX(ClassAppsDetails aObjServerDetails, ClassLoginData aObjLoginData)
        {
            Text = "Updating " + aObjServerDetails.partner_code + " : " + aObjLoginData.UserName;
            return ShowDialog();
        }
    }
}
