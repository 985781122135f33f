/*
 * Runs a modal dialog for forwarding a chat to another operator, with an optional custom message.
 * The constructor fills the skill combo, shows the first skill name as the department, and selects
 * a skill. Selecting a skill reloads the operator combo from gOperatorList for that skill, and
 * choosing an operator records its id. The dialog closes only when a forward passes the operator
 * check or the user cancels. ShowForwardForm then turns an OK result into a ForwardInvitationData,
 * and any other result into null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

using RenmeLix.Common;
using TordaliaMessageBox;


namespace RenmeLix.WINDOW
{
    public partial class FormForward : Form
    {
        private CultureInfo gCI;
        private ResourceManager gRSM;
        /// <summary>
        /// Stays 0 until the operator combo reports a selection; ValidateForwardClick treats 0 as
        /// no operator chosen.
        /// </summary>
        public int SelectedOperatorId = 0;
        private short SelectedSkillId = 0;
        /// <summary>
        /// Used for each operator reload when the skill selection changes; the constructor's other
        /// calls make their own instances.
        /// </summary>
        private ClassForCommonFunctions ObjCommon = null;
        private List<OperatorDetails> gOperatorList = new List<OperatorDetails>();

        public FormForward(List<short> aSkillIDs, List<string> aSkillNames, List<OperatorDetails> aOperatorList, CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();

            ObjCommon = new ClassForCommonFunctions();
            gOperatorList = aOperatorList;

            // The default entry goes in before the skills, so the skill ids follow it.
            new ClassForCommonFunctions().AddDropDownDefaultValue(this.ComboBoxSkill, "--Select--");
            if (aSkillNames.Count > 0)
            {
                LabelDepartment.Text = aSkillNames[0];
            }
            else
            {
                LabelDepartment.Text = "--No Dept--";
            }
            // ComboBoxSkill is hidden in the designer, so the user sees the department label
            // rather than this list.
            new ClassForCommonFunctions().LoadSkillsToComboBox(aSkillIDs, aSkillNames, this.ComboBoxSkill);
                        
            // Handlers must be attached before the selection below, so that the change event loads
            // the operator list.
            SetEvents();

            if (ComboBoxSkill.Items.Count > 1)
            {
                // Index 1 skips the entry added first and fires
                // ComboBoxSkill_SelectedIndexChanged.
                this.ComboBoxSkill.SelectedIndex = 1;
            }
            
          ApplyMyLanguage(ci1, rsm1);  
        }

        /// <summary>
        /// Apply my language settings
        /// </summary>
        /// <param name="ci1"></param>
        /// <param name="rsm1"></param>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1) {
            // gRSM must be set before any validation runs, because the alert texts come from it.
            this.gCI = ci1;
            this.gRSM = rsm1;

            // Keys are the form name plus the control name, for example "FormForward.LabelAgent".
            // No culture is passed, so the lookup uses the current UI culture; ci1 is only stored.
            this.Text = rsm1.GetString(this.Name + ".Text");
  
            this.LabelSkill.Text= rsm1.GetString(this.Name + "." + this.LabelSkill.Name);
            this.LabelAgent.Text = rsm1.GetString(this.Name + "." + this.LabelAgent.Name);
            this.LabelCustomMessage.Text = rsm1.GetString(this.Name + "." + this.LabelCustomMessage.Name);
            this.ButtonForward.Text = rsm1.GetString(this.Name + "." + this.ButtonForward.Name);
            this.ButtonMoveSkill.Text = rsm1.GetString(this.Name + "." + this.ButtonMoveSkill.Name);
            this.ButtonCancel.Text = rsm1.GetString(this.Name + "." + this.ButtonCancel.Name);
        }

        /// <summary>
        /// Set event handlers
        /// </summary>
        private void SetEvents()
        {
            this.Load += new EventHandler(FormForward_Load);
            this.FormClosing += new FormClosingEventHandler(FormForward_FormClosing);
            this.ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
            this.ButtonMoveSkill.Click += new EventHandler(ButtonMoveSkill_Click);
            this.ComboBoxOperator.SelectedIndexChanged += new EventHandler(ComboBoxOperator_SelectedIndexChanged);
            this.ComboBoxSkill.SelectedIndexChanged += new EventHandler(ComboBoxSkill_SelectedIndexChanged);
        }

        private void FormForward_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Show Forward Chat form
        /// </summary>
        /// <returns>Returns new Forward invitataion</returns>
        internal ForwardInvitationData ShowForwardForm()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                // OK also results from ButtonMoveSkill, and the operator id is read from the combo
                // in that case too.
                return new ForwardInvitationData()
                {
                    OperatorID = (int)((this.ComboBoxOperator.SelectedItem) as ComboBoxItem).Value,
                    Message = this.TextBoxCustomMessage.Text,
                };
            }
            else return null;
        }

        /// <summary>
        /// ButtonForward carries no DialogResult: its Click handler sets OK, or No when the check
        /// fails, and cancelling here keeps the dialog open.
        /// </summary>
        private void FormForward_FormClosing(object sender, FormClosingEventArgs e) {
            // Any other result, such as OK, leaves e.Cancel as it came in.
            if (this.DialogResult == DialogResult.No)
                e.Cancel = true;
            else if (this.DialogResult == DialogResult.Cancel)
                e.Cancel = false;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // ButtonCancel's designer DialogResult of Cancel lets FormForward_FormClosing allow
            // the close.
            this.Close();
        }

        /// <summary>
        /// This handler is attached in the designer, not in SetEvents.
        /// </summary>
        private void ButtonForward_Click(object sender, EventArgs e)
        {
            if (ValidateForwardClick())
            {
                // Setting DialogResult on a modal form starts closing it, so both branches go
                // through FormForward_FormClosing.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.No;
            }
        }

        private bool ValidateForwardClick()
        {
            if (SelectedOperatorId == 0)
            {
                // The message box shows before focus moves, and the caller then sets No to keep
                // the dialog open.
                ClassMessageBox.ShowOkError(gRSM.GetString("ALERT.OPERATOR.EmptyOperator"), "Tordalia");
                this.ComboBoxOperator.Focus();
                return false;
            }
            return true;
        }

        private bool ValidateMoveToOtherSkill()
        {
            if (SelectedSkillId == 0)
            {
                ClassMessageBox.ShowOkError(gRSM.GetString("ALERT.SKILL.EmptySkill"), "Tordalia");
                this.ComboBoxSkill.Focus();
                return false;
            }
            return true;
        }

        private void ComboBoxOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ComboBoxOperator.Items.Count > 0)
            {
                SelectedOperatorId = Convert.ToInt32((this.ComboBoxOperator.SelectedItem as ComboBoxItem).Value); 
            }
        }

        private void ButtonMoveSkill_Click(object sender, EventArgs e)
        {
            // On a failed check DialogResult is left unchanged, so the dialog stays open.
            if (ValidateMoveToOtherSkill()) this.DialogResult = DialogResult.OK;
        }

        private void ComboBoxSkill_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                    if (this.ComboBoxSkill.Items.Count > 0)
                    {
                        SelectedSkillId = Convert.ToInt16((this.ComboBoxSkill.SelectedItem as ComboBoxItem).Value);
                        // The operator list is rebuilt for the chosen skill; that can change the
                        // operator selection and so update SelectedOperatorId.
                        ObjCommon.LoadOperatorDropDownList(gOperatorList, this.ComboBoxOperator, SelectedSkillId);
                    }
            }
            catch(Exception exp)
            {
                throw exp;
            }
        }
    }
}
