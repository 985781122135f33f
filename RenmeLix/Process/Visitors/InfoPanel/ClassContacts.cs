using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Net;

using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    /// <summary>
    /// Builds the contact tab of the info panel for the visitor selected in the list panel,
    /// rendering it as an HTML page in the shared info browser.
    /// </summary>
    class ClassContacts
    {
        internal void ThisVisitorContacts()
        {
        }

        internal void Contacts()
        {
            try
            {
                // Stops before any rendering when no information record exists for the selected
                // visitor, so the browser keeps whatever page it last showed.
                if (ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID) == null)
                {
                    return;
                }
                List<string> lisFieldName = new List<string>();
                List<string> lisFieldValue = new List<string>();
                List<string> lisNotes = new List<string>();
                List<string> lisAddedBy = new List<string>();
                List<DateTime> lisDateTime = new List<DateTime>();
                visitor_list lvisitor_list;

                // The record read here from VisitorData is a different lookup from the one checked
                // above; if it returns null, the field loop throws and the catch below only logs
                // it.
                lvisitor_list = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);

                // Rows appear in the order of the column definitions in settings, and each row
                // takes its label from promptAs. The name list and the value list stay the same
                // length because every branch adds to both or to neither.
                foreach (ColumnDefinition sColumnDefinition in ClassDataContainer.GSettingsData.columnDefinition)
                {
                    switch (sColumnDefinition.fieldName)
                    {
                        case "full_name":
                            // Joins the two parts with a space, so a visitor with no last name
                            // still gets a trailing space, and one with neither part shows a
                            // single space.
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.first_name + " " + lvisitor_list.last_name);
                            break;
                        case "country":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.country);
                            break;
                        case "city":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.city);
                            break;
                        case "region":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.state);
                            break;
                        case "email_id":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.email_id);
                            break;
                        case "phone":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.phone);
                            break;
                        case "mobile":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.mobile);
                            break;
                        case "website":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.website);
                            break;
                        case "zipcode":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.zipcode);
                            break;
                        case "company_name":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.company_name);
                            break;
                        case "unique_id":
                            lisFieldName.Add(sColumnDefinition.promptAs); lisFieldValue.Add(lvisitor_list.unique_id);
                            break;
                        default:
                            // Any field name that is not a built-in column is looked up among the
                            // custom fields. A name that matches none of them adds no row at all.
                            AddCustomField(lisFieldName, lisFieldValue, sColumnDefinition.promptAs, sColumnDefinition.fieldName, lvisitor_list);
                            break;
                    }
                }
                #region Notes                
                lisNotes.Add("Notttee-PP"); lisAddedBy.Add("Agent-007"); lisDateTime.Add(DateTime.Now.AddDays(3));
                lisNotes.Add("Notttee-Px"); lisAddedBy.Add("Agent-207"); lisDateTime.Add(DateTime.Now.AddDays(-3));
                #endregion

                // The privileged flag and the notes are passed as separate arguments, so they
                // always appear after the configured field rows.
                ClassInfoPanelMain.WriteHTMLs(GetContacts(lisFieldName, lisFieldValue, lvisitor_list.previlage_visitor, lisNotes, lisAddedBy, lisDateTime));

                // Handlers can only be attached after the HTML has been assigned. Each call to
                // Contacts adds another Click handler to whatever inputs the browser document
                // holds at that moment; the edit action runs when the agent clicks its input.
                foreach (HtmlElement ll in ClassMain.TempInfoWebBrowser.Document.GetElementsByTagName("input"))
                {
                    Console.WriteLine(ll.Name);
                    
                    ll.Click += new HtmlElementEventHandler(el_Click);
                }
            }
            catch (Exception er)
            {
                // Every failure in this method is reduced to its message under log code 40250, and
                // nothing is shown to the agent.
                ClassErrorLog.ToErrorAllLog(er.Message, 40250);
            }
        }
        void el_Click(object sender, HtmlElementEventArgs e)
        {
            Console.WriteLine("Called : el_Click");

            ClassInfoPanelMain.WriteMessage("Call edit contacts");
        }
        /// <summary>
        /// Appends one row for a custom field when the field name matches one of custom_field1 to
        /// custom_field20. Otherwise both lists are left untouched, which keeps their counts equal.
        /// </summary>
        private void AddCustomField(List<string> FieldName, List<string> FieldValue, string aFieldText, string aFieldName, visitor_list Tmpvisitor)
        {
            switch (aFieldName)
            {
                case "custom_field1":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field1);
                    break;
                case "custom_field2":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field2);
                    break;
                case "custom_field3":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field3);
                    break;
                case "custom_field4":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field4);
                    break;
                case "custom_field5":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field5);
                    break;
                case "custom_field6":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field6);
                    break;
                case "custom_field7":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field7);
                    break;
                case "custom_field8":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field8);
                    break;
                case "custom_field9":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field9);
                    break;
                case "custom_field10":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field10);
                    break;
                case "custom_field11":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field11);
                    break;
                case "custom_field12":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field12);
                    break;
                case "custom_field13":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field13);
                    break;
                case "custom_field14":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field14);
                    break;
                case "custom_field15":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field15);
                    break;
                case "custom_field16":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field16);
                    break;
                case "custom_field17":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field17);
                    break;
                case "custom_field18":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field18);
                    break;
                case "custom_field19":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field19);
                    break;
                case "custom_field20":
                    FieldName.Add(aFieldText); FieldValue.Add(Tmpvisitor.custom_field20);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Wraps the field rows, the privileged flag and the notes in one complete XHTML page. The
        /// page has a single input, the Edit Contact Details button.
        /// </summary>
        private string GetContacts(List<string> aFieldName, List<string> aFieldValue, bool IsPrivileged, List<string> aNotes, List<string> aAddedBy, List<DateTime> aDateTime)
        {
            return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>Untitled Document</title><style type=\"text/css\">.Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }.TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px;}.smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}.bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE; padding-left:5px;}.titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}.item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}.button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;} </style></head><body><table width=\"95%\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\">  <tr>    <td height=\"30\" colspan=\"2\" class=\"TblTitle\"><strong> Contact Informations</strong></td>  </tr>" + GetFieldItems(aFieldName, aFieldValue) + "  <tr>    <td width=\"18%\" class=\"bodyTxt\">First Name</td>    <td width=\"82%\" height=\"25\" class=\"bodyTxt\">&nbsp;</td>  </tr>  <tr>    <td class=\"bodyTxt\">Is Privilaged Visitors?</td>    <td height=\"25\" class=\"bodyTxt\">" + (IsPrivileged ? "Yes" : "No") + "</td>  </tr>  <tr>    <td valign=\"top\" class=\"bodyTxt\">Agent Notes</td>    <td height=\"25\" valign=\"top\" class=\"bodyTxt\">" + GetNotes(aNotes, aAddedBy, aDateTime) + "</td>  </tr>  <tr>    <td height=\"30\" colspan=\"2\" class=\"bodyTxt\"><input type=\"submit\" name=\"button\" id=\"button\" value=\"Edit Contact Details\" /></td>  </tr>  <tr>    <td>&nbsp;</td>    <td height=\"20\">&nbsp;</td>  </tr></table></body></html>";
        }
        /// <summary>
        /// Relies on aNotes, aAddedBy and aDateTime having equal counts: the loop indexes all three
        /// by the position in aNotes, so a shorter list throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetNotes(List<string> aNotes, List<string> aAddedBy, List<DateTime> aDateTime)
        {
            StringBuilder lstr = new StringBuilder();

            for (int i = 0; i < aNotes.Count; i++)
            {
                // Note text and author are HTML-encoded, while the date is not because its format
                // has no markup characters. For example, 5 Mar 2014 at 14:07 renders as "05 Mar,14
                // 02:07 PM".
                lstr.Append(" " + WebUtility.HtmlEncode(aNotes[i]) + "<br />    <em class=\"smallTxt\">Addby " + WebUtility.HtmlEncode(aAddedBy[i]) + " on " + aDateTime[i].ToString("dd MMM,yy hh:mm tt") + "</em><br />    <br />");
            }

            return lstr.ToString();
        }
        /// <summary>
        /// Emits one table row per name, with both label and value HTML-encoded. aFieldValue must
        /// be at least as long as aFieldName.
        /// </summary>
        private string GetFieldItems(List<string> aFieldName, List<string> aFieldValue)
        {
            StringBuilder lstr = new StringBuilder();

            for (int i = 0; i < aFieldName.Count; i++)
            {
                lstr.Append("  <tr>    <td width=\"18%\" class=\"bodyTxt\">" + WebUtility.HtmlEncode(aFieldName[i]) + "</td>    <td width=\"82%\" height=\"25\" class=\"bodyTxt\">" + WebUtility.HtmlEncode(aFieldValue[i]) + "</td>  </tr>");
            }
            return lstr.ToString();
        }
    }
}
