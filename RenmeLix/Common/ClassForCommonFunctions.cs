namespace RenmeLix.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Mail;
    using System.Windows.Forms;

    /// <summary>
    /// Combo box and list helpers of the chat windows (forward, conference, e-mail, push URL, file
    /// upload, book ticket, canned messages). The window-side counterpart of
    /// ProcessOperatorFunctions: it works on the lists the windows are handed.
    /// </summary>
    internal class ClassForCommonFunctions
    {
        /// <summary>
        /// Clears the box and adds the default item with Value 0, which the windows read as
        /// "nothing chosen".
        /// </summary>
        internal void AddDropDownDefaultValue(ComboBox aComboBox, string aText)
        {
            aComboBox.Items.Clear();
            ComboBoxItem Item = new ComboBoxItem();
            Item.Text = aText;
            Item.Value = 0;
            aComboBox.Items.Add(Item);
            aComboBox.Text = Item.Text;
        }

        internal void AddToDropDownList(int aValue, string aText, ComboBox aComboBox)
        {
            aComboBox.Items.Add(new ComboBoxItem() { Value = aValue, Text = aText });
        }

        /// <summary>
        /// Appends one item a name, its value the skill id at the same place. A name past the end
        /// of the ids (FormEmailChat puts the default address in front of the skill addresses)
        /// takes the name itself as its value.
        /// </summary>
        internal void LoadSkillsToComboBox(List<short> aSkillIDs, List<string> aSkillNames, ComboBox aComboBox)
        {
            for (int i = 0; i < aSkillNames.Count; i++)
            {
                aComboBox.Items.Add(new ComboBoxItem()
                {
                    Value = i < aSkillIDs.Count ? (object)aSkillIDs[i] : aSkillNames[i],
                    Text = aSkillNames[i]
                });
            }
        }

        /// <summary>
        /// Fills the operator box again for a skill: the default item (Value 0) first, then every
        /// operator with the skill as primary or secondary skill, and selects the default.
        /// </summary>
        internal void LoadOperatorDropDownList(List<OperatorDetails> aOperatorList, ComboBox aComboBox, short aSkillId)
        {
            AddDropDownDefaultValue(aComboBox, "--Select--");
            foreach (OperatorDetails aOperator in FilterOperatorList(aOperatorList, aSkillId))
            {
                AddToDropDownList(aOperator.OperatorID, GetOperatorName(aOperator.FName, aOperator.LName), aComboBox);
            }
            aComboBox.SelectedIndex = 0;
        }

        internal IEnumerable<OperatorDetails> FilterOperatorList(List<OperatorDetails> aOperatorList, short aSkillId)
        {
            return aOperatorList.Where(o => o.PrimarySkill.Contains(aSkillId) || o.SecondarySkill.Contains(aSkillId));
        }

        internal string GetOperatorName(string aFirstName, string aLastName)
        {
            return aFirstName + " " + aLastName;
        }

        /// <summary>
        /// The default entry at index 0 (FormPushUrl and FormFileUpload read index 0 as "no
        /// archived document"), then the documents of one type (1 URL, 2 image, 3 file upload).
        /// </summary>
        internal void LoadDocumentList(List<DocumentDetails> aDocumentList, ComboBox aComboBox, int aDocumentType)
        {
            AddDropDownDefaultValue(aComboBox, "--Select--");
            foreach (DocumentDetails aDocument in aDocumentList.Where(d => d.document_type == aDocumentType))
            {
                AddToDropDownList(aDocument.document_id, aDocument.document_name, aComboBox);
            }
            aComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The first document of that name, or null.
        /// </summary>
        internal DocumentDetails FilterDocumentList(List<DocumentDetails> aDocumentList, string aDocumentName)
        {
            return aDocumentList.FirstOrDefault(d => d.document_name == aDocumentName);
        }

        /// <summary>
        /// True when MailAddress can read the text as an address.
        /// </summary>
        internal bool IsValidEmail(string aEmailAddress)
        {
            try
            {
                new MailAddress(aEmailAddress);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
