using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

using RenmeLix.Common;

namespace RenmeLix.WINDOW
{
    public partial class FormCannedMessage : Form
    {
        private CultureInfo gCI;
        private ResourceManager gRSM;

        /// <summary>
        /// Texts are set here from the passed resources. The argument-free ShowThisForm replaces
        /// them before showing.
        /// </summary>
        public FormCannedMessage(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            InitializeEvents();
            ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// Set event handlers
        /// </summary>
        private void InitializeEvents()
        {
            this.TreeViewCannedMessage.NodeMouseHover += new TreeNodeMouseHoverEventHandler(TreeViewCannedMessage_NodeMouseHover);
            this.TreeViewCannedMessage.DoubleClick += new EventHandler(TreeViewCannedMessage_DoubleClick);
            this.ButtonOK.Click += new EventHandler(ButtonOK_Click);
        }

        /// <summary>
        /// Tree view double clicked event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewCannedMessage_DoubleClick(object sender, EventArgs e)
        {
            // Only nodes with a parent count as replies. A double-click on a top-level node does
            // nothing.
            if (this.TreeViewCannedMessage.SelectedNode != null)
                if (this.TreeViewCannedMessage.SelectedNode.Parent != null)
                {
                    // The reply is put in by ClassCannedMessage's own DoubleClick handler; Cancel keeps
                    // ShowCannedMessageWindow from putting it in a second time, as it does after ButtonOK.
                    this.DialogResult = DialogResult.Cancel; this.Close();
                }
        }

        /// <summary>
        /// Ok Button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // ButtonOK carries DialogResult.Cancel from the designer and is the form's
            // CancelButton. That value is applied before Click, so this line turns the result into
            // OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private CultureInfo ci1;
        private ResourceManager rsm1;


        /// <summary>
        /// Apply Language settings
        /// </summary>
        private void ApplyLanguageSettings()
        {
            ci1 = new CultureInfo(CultureInfo.CurrentCulture.Name);
            // Files are always looked up in the en-US folder under the start-up path, whatever the
            // current culture. ci1 only picks a culture-specific file within it.
            rsm1 = ResourceManager.CreateFileBasedResourceManager("MACApplication", System.Windows.Forms.Application.StartupPath + "\\en-US", null);
            foreach (Control ctrl in this.Controls)
            {
                // Covers only direct children of the form, including the text box and the tree.
                // Keys read "FormCannedMessage.<control name>".
                ctrl.Text = rsm1.GetString(this.Name + "." + ctrl.Name, ci1);
            }
        }

        /// <summary>
        /// Show canned message form
        /// </summary>
        /// <returns>Dialog result</returns>
        internal DialogResult ShowThisForm()
        {
            ApplyLanguageSettings();
            return this.ShowDialog();
        }


        /// <summary>
        /// Does not reapply texts, so the resources given to the constructor stay in force.
        /// </summary>
        internal DialogResult ShowThisForm(List<short> aSkillIDs, List<string> aSkillNames)
        {
            new ClassForCommonFunctions().LoadSkillsToComboBox(aSkillIDs, aSkillNames, this.CmbSkill);

            if (aSkillIDs.Count > 0)
            {
                CmbSkill.SelectedIndex = 0;
            }
            return this.ShowDialog();
        }
        

        /// <summary>
        /// Get TextBox to search
        /// </summary>
        /// <returns>Search TextBox</returns>
        internal TextBox GetTextBox()
        {
            return this.txtSearch;
        }

        /// <summary>
        /// Get TreeView to set tree structure
        /// </summary>
        /// <returns>Tree structure</returns>
        internal TreeView GetTreeView()
        {
            return this.TreeViewCannedMessage;
        }

        /// <summary>
        /// Get combo box to search
        /// </summary>
        /// <returns>Search ComboBox</returns>
        internal ComboBox GetComboBox()
        {
            return this.CmbSkill;
        }

        /// <summary>
        /// Handle the tree node mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewCannedMessage_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                // Child nodes need a non-null Tag, or ToString throws. The tip appears 20 pixels
                // below the node's top edge for 5000 ms.
                this.ToolTipTreeView.Show(e.Node.Tag.ToString(), this.TreeViewCannedMessage,
                    e.Node.Bounds.X, e.Node.Bounds.Y + 20, 5000);
            }
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1) {
        this.Text = rsm1.GetString(this.Name + ".Text", ci1);
        this.ButtonOK.Text = rsm1.GetString(this.Name + "." + ButtonOK.Name, ci1);
        this.lblSearch.Text= rsm1.GetString(this.Name + "." + lblSearch.Name, ci1);
        this.LabelSkill.Text = rsm1.GetString(this.Name + "." + LabelSkill.Name, ci1);
        
      }
    }
}
