/*
 * Fills WinForms combo boxes with skill and operator entries drawn from the shared
 * ClassDataContainer tables, and offers small string helpers for names, skill lists, conference
 * ids, HTML snippets and e-mail checks. Each entry is a nested ComboBoxItem whose Text is shown
 * and whose Value holds the id, so SetDropDownSeletedItem and the selecting overload of
 * AddToDropDownList can later match on that id. Operator lists come from FilterOperatorList, which
 * narrows the operator table by the logged-in operator's skills, a chosen skill and a name search.
 * The skill and operator tables and the login object must therefore be loaded before these loaders
 * run.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Mail;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
#endregion

namespace RenmeLix.Process.Operators
{
    class ProcessOperatorFunctions
    {
        /// <summary>
        /// Joins with a single space, so "Ann" and "Lee" give "Ann Lee"; the name search in
        /// FilterOperatorList matches against this same joined form.
        /// </summary>
        public string ConcatOperatorName(string aFirstName, string aLastName)
        {
            return aFirstName + " " + aLastName;
        }
		
        /// <summary>
        /// Leaves the box holding just one placeholder item with Value 0 and shows its text; any
        /// earlier items are removed, so callers add their real entries after this call.
        /// </summary>
        public void AddDropDownDefaultValue(ComboBox aComboBox, string aText)
        {
            try
            {
                aComboBox.Items.Clear();
                ComboBoxItem Item = new ComboBoxItem();
                Item.Text = aText;
                Item.Value = 0;
                aComboBox.Items.Add(Item);
                aComboBox.Text = Item.Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        /// <summary>
        /// Adds every skill from HashSkills only when aIsAssignedSkill is false; with true it adds
        /// nothing. The item whose id equals aSelectedItem becomes selected as it is added. The box
        /// is not cleared first, so entries append to what is already there, in the table's
        /// enumeration order.
        /// </summary>
        public void LoadSkillDropDownList(ComboBox aComboBox, bool aIsAssignedSkill, int aSelectedItem)
        {
            try
            {
                if (!aIsAssignedSkill)
                {
                    IDictionaryEnumerator MyEnumerator = ClassDataContainer.HashSkills.GetEnumerator();
                    while (MyEnumerator.MoveNext())
                    {
                        RenmeLix.Data.Skills.skill_list obj = (RenmeLix.Data.Skills.skill_list)MyEnumerator.Value;
                        AddToDropDownList(obj.skill_id, obj.skill_name, aComboBox, aSelectedItem);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        /// <summary>
        /// With aIsAssignedSkill true, only the skill ids in aMySkillList are looked up and added,
        /// in list order; otherwise all skills from HashSkills are added. Nothing is selected.
        /// </summary>
        public void LoadSkillDropDownList(ComboBox aComboBox, ArrayList aMySkillList, bool aIsAssignedSkill)
        {
            RenmeLix.Data.Skills.skill_list aTempSkillId;
            try
            {
                if (aIsAssignedSkill)
                {
                    // Each element must be a boxed short; the foreach cast fails on any other
                    // type, and the exception is rethrown by the catch.
                    foreach (short myskill in aMySkillList)
                    {
                        aTempSkillId = ClassDataContainer.HashSkills[myskill];
                        AddToDropDownList(aTempSkillId.skill_id, aTempSkillId.skill_name, aComboBox);
                    }
                }
                else
                {
                    IDictionaryEnumerator MyEnumerator = ClassDataContainer.HashSkills.GetEnumerator();
                    RenmeLix.Data.Skills.skill_list obj;
                    while (MyEnumerator.MoveNext())
                    {
                        obj = (RenmeLix.Data.Skills.skill_list)MyEnumerator.Value;
                        AddToDropDownList(obj.skill_id, obj.skill_name, aComboBox);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        public void AddToDropDownList(int aValue, string aText, ComboBox aComboBox, int aSelected)
        {
            ComboBoxItem Item = new ComboBoxItem();
            Item.Text = aText;
            Item.Value = aValue;
            aComboBox.Items.Add(Item);

            // Value holds a boxed int, so Equals against the int aSelected compares numbers; e.g.
            // aValue 7 with aSelected 7 selects this item as soon as it is added.
            if (Item.Value.Equals(aSelected))
            {
                aComboBox.SelectedItem = Item;
            }
        }
		
        public void AddToDropDownList(int aValue, string aText, ComboBox aComboBox)
        {
            ComboBoxItem Item = new ComboBoxItem();
            Item.Text = aText;
            Item.Value = aValue;
            aComboBox.Items.Add(Item);
        }
		
        /// <summary>
        /// Scans items in order and selects the first whose Value equals aValue; if none matches,
        /// the selection is left unchanged. Any exception, such as a cast error on an item that is
        /// not a ComboBoxItem, is swallowed and ends the scan quietly.
        /// </summary>
        public void SetDropDownSeletedItem(int aValue, ComboBox aComboBox)
        {
            try
            {
                foreach (object comboitem in aComboBox.Items)
                {
                    ComboBoxItem Item = (ComboBoxItem)comboitem;
                    if (Item.Value.Equals(aValue))
                    {
                        aComboBox.SelectedItem = Item;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
		
        /// <summary>
        /// The list starts with a "--Select All--" entry of Value 0, then one entry per operator
        /// returned by FilterOperatorList, shown as first and last name with the operator id as
        /// Value.
        /// </summary>
        public void LoadOperatorDropDownList(ComboBox aComboBox, short aSkillId, bool aIsAssigned)
        {
            try
            {
                aComboBox.Items.Clear();
                AddDropDownDefaultValue(aComboBox, "--Select All--");

                IEnumerable<RenmeLix.Data.Operators.operator_list> aOperatorList = FilterOperatorList(aSkillId, aIsAssigned);

                if (aOperatorList != null)
                {
                    foreach (RenmeLix.Data.Operators.operator_list OperatorList in aOperatorList)
                    {
                        AddToDropDownList(OperatorList.operator_id,
                            ConcatOperatorName(OperatorList.operator_fname, OperatorList.operator_lname), aComboBox);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        public void LoadCategoryDropDownList(ComboBox aComboBox, Hashtable aHashTableCategory, int aSkillId)
        { }
		
        public void LoadArchivesList(ComboBox aComboBox, Hashtable aHashTable, int aDocumentType)
        { }
		
        /// <summary>
        /// Adds one entry per listed skill that has a non-empty skill_email, showing the address as
        /// Text with the skill id as Value; skills without an address are skipped.
        /// </summary>
        public void LoadSkillEmailAddress(ComboBox aComboBox, ArrayList aMySkillList)
        {
            RenmeLix.Data.Skills.skill_list aTempSkillId;
            try
            {
                foreach (short myskill in aMySkillList)
                {
                    aTempSkillId = ClassDataContainer.HashSkills[myskill];
                    if (!aTempSkillId.skill_email.Equals(string.Empty))
                    {
                        AddToDropDownList(aTempSkillId.skill_id, aTempSkillId.skill_email, aComboBox);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        /// <summary>
        /// Parses a comma list such as "M3,12,M7," into [3, 12, 7]: trailing commas are trimmed,
        /// every "M" is removed, and the rest is split on commas. An empty or comma-only input
        /// yields an empty array. Any piece that is not a short, including an empty one from ",,",
        /// makes Convert.ToInt16 throw.
        /// </summary>
        public short[] ConvertOperatorSkillToArray(string aSkillText)
        {
            string[] strArray = new string[0];
            try
            {
                aSkillText = aSkillText.TrimEnd(Convert.ToChar(","));
                if (!aSkillText.Equals(string.Empty))
                {
                    string aActualSkillName = aSkillText.Replace("M", string.Empty);
                    strArray = System.Text.RegularExpressions.Regex.Split(aActualSkillName, ",");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Array.ConvertAll<string, short>(strArray, StringToIntConverter);
        }

        //TO GET THE CONFERENCE ID FROM CONFERENCE NAME
        public int GetConferenceId(string aConferecneName)
        {
            // Splits on the text "C_" and reads the piece after the first occurrence, so "C_42"
            // gives 42. A name without "C_" leaves one piece and strArray[1] throws; a non-numeric
            // tail makes Convert.ToInt32 throw.
            string[] strArray = System.Text.RegularExpressions.Regex.Split(aConferecneName, "C_");
            return Convert.ToInt32(strArray[1]);
        }

        public short StringToIntConverter(String str) //method to convert the string to short value
        {
            return Convert.ToInt16(str);
        }

        /// <summary>
        /// The link is HTML-encoded once and the same encoded text fills both the href and the
        /// visible text, so a quote in it is written as &amp;quot; rather than ending the
        /// attribute.
        /// </summary>
        public string SetHtmlAttributeHREF(string aLink) //this is to convert the social media comment link from text to url format
        {
            string EncodedLink = WebUtility.HtmlEncode(aLink);
            return "<a HREF = \"" + EncodedLink + "\" target=_blank>" + EncodedLink + "</a>";
        }

        public string SetHtmlAttributeIMG(string aLink)
        {
            // Builds a fixed 50 by 50 pixel img tag with the encoded link as its source.
            return "<img src=\"" + WebUtility.HtmlEncode(aLink) + "\" width=\"50\" height=\"50\" />";
        }

        /// <summary>
        /// Uses the MailAddress constructor as the parser: true when it accepts the text, false
        /// when it throws FormatException. Other exceptions, such as those for null or empty input,
        /// are not caught here and reach the caller.
        /// </summary>
        public bool IsValidEmail(string aEmailAddress)
        {
            try
            {
                MailAddress mailID = new MailAddress(aEmailAddress);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
		
        /// <summary>
        /// Looks up each id and joins the known names with commas, skipping ids absent from
        /// HashSkills; e.g. [2, 9, 5] with 9 unknown gives the names of 2 and 5 as "A,B". An empty
        /// list gives an empty string. Any exception stops the loop and returns the names gathered
        /// so far.
        /// </summary>
        public string GetOperatorSkillNames(List<short> aSkillList)
        {
            string Tmpskill_name = string.Empty;
            try
            {

                foreach (short value in aSkillList)
                {
                    if (ClassDataContainer.HashSkills.ContainsKey(value))
                    {
                        RenmeLix.Data.Skills.skill_list aTempSkillId = ClassDataContainer.HashSkills[value];
                        Tmpskill_name += aTempSkillId.skill_name + ",";
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return Tmpskill_name.TrimEnd(Convert.ToChar(","));
        }
		
        /// <summary>
        /// Builds a lazy query over all operators; the Where and OrderBy steps run only when the
        /// result is enumerated, so exceptions raised then are not caught by this method's catch.
        /// Returns null when the operator table is null or when building the query throws.
        /// </summary>
        public IEnumerable<RenmeLix.Data.Operators.operator_list> FilterOperatorList(string aSearchString, short aSelectedSkillId, bool aIsAssigned)
        {
            IEnumerable<RenmeLix.Data.Operators.operator_list> NewOperatorList = null;

            try
            {
                if (ClassDataContainer.HashOperators != null)
                {
                    NewOperatorList = ClassDataContainer.HashOperators.Values.Cast<RenmeLix.Data.Operators.operator_list>();

                    if (aIsAssigned)
                    {
                        // The logged-in operator's primary and secondary skill ids are copied into
                        // one list once, when the query is built; operators sharing at least one
                        // of them are kept.
                        List<short> MySkill = ClassMain.gObjOperatorLogin.operator_primary_skill_ids.
                            Concat(ClassMain.gObjOperatorLogin.operator_secondary_skill_ids).ToList<short>();

                        NewOperatorList = NewOperatorList.Where(Opr =>
                            Opr.operator_primary_skill_ids.Any(id => MySkill.Contains(id))
                            || Opr.operator_secondary_skill_ids.Any(id => MySkill.Contains(id)));

                    }
                    else if (aSelectedSkillId > 0)
                    {
                        // With aIsAssigned false and a skill id above 0, only operators holding
                        // aSelectedSkillId are kept; a skill id of 0 keeps every operator.
                        NewOperatorList = NewOperatorList.Where(Opr => Opr.operator_primary_skill_ids.Any(id => id.Equals(aSelectedSkillId))
                            || Opr.operator_secondary_skill_ids.Any(id => id.Equals(aSelectedSkillId)));
                    }

                    // Applied after either branch above, so a positive aSelectedSkillId also
                    // limits the result when aIsAssigned is true.
                    if (aSelectedSkillId > 0)
                    { NewOperatorList = NewOperatorList.Where(OpName => OpName.operator_primary_skill_ids.Contains(aSelectedSkillId) || OpName.operator_secondary_skill_ids.Contains(aSelectedSkillId)); }
                    // Case-insensitive substring match on the joined full name, so "n l" matches
                    // "Ann Lee"; an empty search keeps all. A null aSearchString throws and the
                    // method returns null.
                    if (aSearchString.Length > 0)
                    { NewOperatorList = NewOperatorList.Where(OpName => ConcatOperatorName(OpName.operator_fname, OpName.operator_lname).IndexOf(aSearchString, StringComparison.OrdinalIgnoreCase) != -1); }

                    // Sorted by first name only; OrderBy is stable, so ties keep the order from
                    // the earlier steps.
                    NewOperatorList = NewOperatorList.OrderBy(OpName => OpName.operator_fname);
                }
            }
            catch (Exception CatchEx)
            {
                return null;
            }
            return NewOperatorList;
        }

        /// <summary>
        /// Same filtering as the overload above without the name search or sorting; here a missing
        /// operator table makes the call throw instead of returning null, and a positive skill id
        /// narrows the assigned-skill result further.
        /// </summary>
        public IEnumerable<RenmeLix.Data.Operators.operator_list> FilterOperatorList(short aSelectedSkillId, bool aIsAssigned)
        {
            IEnumerable<RenmeLix.Data.Operators.operator_list> NewOperatorList = null;

            try
            {
                NewOperatorList = ClassDataContainer.HashOperators.Values.Cast<RenmeLix.Data.Operators.operator_list>();

                if (aIsAssigned)
                {
                    List<short> MySkill = ClassMain.gObjOperatorLogin.operator_primary_skill_ids.
                        Concat(ClassMain.gObjOperatorLogin.operator_secondary_skill_ids).ToList<short>();

                    NewOperatorList = NewOperatorList.Where(Opr =>
                        Opr.operator_primary_skill_ids.Any(id => MySkill.Contains(id))
                        || Opr.operator_secondary_skill_ids.Any(id => MySkill.Contains(id)));
                }
                if (aSelectedSkillId > 0)
                {
                    NewOperatorList = NewOperatorList.Where(OpName =>
                        OpName.operator_primary_skill_ids.Contains(aSelectedSkillId)
                        || OpName.operator_secondary_skill_ids.Contains(aSelectedSkillId));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return NewOperatorList;
        }
		
        /// <summary>
        /// Text is what the combo box displays through ToString; Value carries the id the helpers
        /// above compare against.
        /// </summary>
        public class ComboBoxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
		
        /// <summary>
        /// Shows Text in list controls through ToString; Tag and Id travel with the item for the
        /// caller to read back.
        /// </summary>
        public class CheckboxListItem
        {
            public string Text { get; set; }
            public string Tag { get; set; }
            public int Id { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
		
        /// <summary>
        /// Splits on the whole separator string and keeps empty pieces, so "a,,b" with "," gives
        /// three items, the middle one empty.
        /// </summary>
        public string[] SplitString(string s, string separator)
        {
            return (s.Split(new string[] { separator }, StringSplitOptions.None));
        }
    }
}
