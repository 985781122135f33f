/*
 * Modal dialog for picking operators to invite to a conference, with an optional message and a
 * flag to share the earlier chat. The constructor fills the skill combo, and each skill selection
 * rebuilds the checked list from gOperatorList filtered by that skill. SelectedOpList remembers
 * ticked operators across skill changes, so they are re-added and re-checked on every rebuild.
 * Invite joins the checked IDs into SelectedOpIds, and ShowForm packs them with the message and
 * checkbox state into a ConferenceInvitationData, or returns null if the dialog was not confirmed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using RenmeLix.Common;

namespace RenmeLix.WINDOW
{
    public partial class FormInviteConference : Form
    {
        ClassForCommonFunctions ObjCommon = null;
        /// <summary>
        /// Skill ID taken from the chosen combo item; 0 until one is chosen.
        /// </summary>
        short SelectedSkillId = 0;
        /// <summary>
        /// Comma-separated IDs of the checked operators, for example "3,7", rebuilt on every Invite
        /// click.
        /// </summary>
        public string SelectedOpIds = string.Empty;
        /// <summary>
        /// Maps operator ID to display text for every operator ticked so far; it survives the list
        /// box being cleared on a skill change.
        /// </summary>
        Dictionary<int, string> SelectedOpList = new Dictionary<int, string>();
        List<OperatorDetails> gOperatorList = new List<OperatorDetails>();

        public FormInviteConference(List<short> aSkillIDs, List<string> aSkillNames, List<OperatorDetails> aOperatorList,CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            gOperatorList = aOperatorList;
            ObjCommon = new ClassForCommonFunctions();
            // Detached while the combo is filled, so that any selection change during filling does
            // not reload the operator list; it is reattached afterwards.
            ComboBoxSkill.SelectedIndexChanged -= ComboBoxSkill_SelectedIndexChanged;
            
            /* Add default values */
            ObjCommon.AddDropDownDefaultValue(ComboBoxSkill, "--Select--");
            
            // The label shows only the first skill name; with no names it shows a placeholder.
            if (aSkillNames.Count > 0)
            {
                LabelDepartment.Text = aSkillNames[0];
            }
            else
            {
                LabelDepartment.Text = "--No Dept--";
            }
            ObjCommon.LoadSkillsToComboBox(aSkillIDs, aSkillNames, ComboBoxSkill);

            ComboBoxSkill.SelectedIndexChanged += ComboBoxSkill_SelectedIndexChanged;

            // The default entry is added first, so index 1 picks the first real skill and, with
            // the handler attached again, loads its operators.
            if (ComboBoxSkill.Items.Count > 1)
            {
                ComboBoxSkill.SelectedIndex = 1;
            }
            ApplyMyLanguage(ci1,rsm1);
        }


        public FormInviteConference(ArrayList aMySkill)
        {
            
        }

        internal Common.ConferenceInvitationData ShowForm()
        {
            if (ShowDialog() == DialogResult.OK)
            {
                // OperatorIDs comes from SelectedOpIds as set by the Invite click, not from the
                // list's state at this moment.
                return new ConferenceInvitationData {  OperatorIDs = SelectedOpIds, Message = TextBoxCustomMessage.Text, IsSharedMessage = CheckBoxSharePrevious.Checked };
            }
            else
                return null;
        }

        private void FormInviteConference_Load(object sender, EventArgs e)
        {
            
        }

        public void LoadConferecneOperatorList(List<OperatorDetails> aOperatorList)
        {
            try
            {
                int mResult;
                // Remembered operators go in first and are checked, so they stay selected even
                // when the new skill's filter would not include them.
                foreach (var wItem in SelectedOpList)
                {
                    mResult = AddItemToListBox(wItem.Key, wItem.Value);
                    CheckedListBoxOperator.SetItemChecked(mResult, true);
                }

                IEnumerable<OperatorDetails> wSelected = ObjCommon.FilterOperatorList(aOperatorList, SelectedSkillId);
                if (wSelected != null)
                {
                    foreach (OperatorDetails wOp in wSelected)
                    {
                        // Skips operators already added from SelectedOpList so that none appears
                        // twice.
                        if (!SelectedOpList.ContainsKey(wOp.OperatorID))
                        {
                            AddItemToListBox(wOp.OperatorID, ObjCommon.GetOperatorName(wOp.FName, wOp.LName));
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            
        }

        private void ComboBoxSkill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBoxSkill.Items.Count > 0)
            {
                // Reads the chosen item's Value as a short, then clears and reloads so the list
                // holds the remembered operators plus those of the new skill.
                SelectedSkillId = Convert.ToInt16((ComboBoxSkill.SelectedItem as ComboBoxItem).Value);
                CheckedListBoxOperator.Items.Clear();
                LoadConferecneOperatorList(gOperatorList);
            }
        }

        private void ButtonInviteConference_Click(object sender, EventArgs e)
        {
            // Each checked item is a CheckboxListItem; checking operators 3 and 7 gives "3,7", and
            // checking none gives an empty string.
            SelectedOpIds = string.Join(",", CheckedListBoxOperator.CheckedItems.Cast<CheckboxListItem>().Select(item => item.Id.ToString()).ToArray());

            if (ValidateForm())
            {
                // Setting DialogResult closes the modal dialog so that ShowForm returns data; a
                // failed validation leaves the dialog open.
                DialogResult = DialogResult.OK;
            }
        }

        private bool ValidateForm()
        {
            // An empty ID string means nothing was checked; the alert text comes from gRSM, which
            // ApplyMyLanguage stores.
            if (SelectedOpIds.Equals(string.Empty))
            {
                TordaliaMessageBox.ClassMessageBox.ShowOkError(gRSM.GetString("ALERT.OPERATOR.EmptyOperator"), "Tordalia");
                CheckedListBoxOperator.Focus();
                return false;
            }

            return true;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckedListBoxOperator_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // Uses SelectedItem, the clicked row under CheckOnClick, rather than e.Index; when
                // nothing is selected the change is not recorded.
                if (CheckedListBoxOperator.SelectedItem != null)
                {
                    CheckboxListItem mItem = CheckedListBoxOperator.SelectedItem as CheckboxListItem;
                    // Checking adds the ID once; any other new state, including unchecking,
                    // removes it from the remembered set.
                    if (e.NewValue == CheckState.Checked && !SelectedOpList.ContainsKey(mItem.Id))
                    {
                        SelectedOpList.Add(mItem.Id, mItem.Text);
                    }
                    else
                    {
                        SelectedOpList.Remove(mItem.Id);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private int AddItemToListBox(int aId, String aText)
        {
            try
            {
                CheckboxListItem mItem = new CheckboxListItem();
                mItem.Id = aId;
                mItem.Text = aText;
                CheckedListBoxOperator.Items.Add(mItem);

                // Returns the new item's index so the caller can tick it; if adding throws, 0 is
                // returned.
                return CheckedListBoxOperator.Items.IndexOf(mItem);
            }
            catch (Exception)
            {
            }

            return 0;
        }

    }
}
