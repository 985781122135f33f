/*
 * Shows the selected visitor's contact details as generated HTML in the info-panel web browser,
 * lets the operator switch to an editable form, and posts the edited values back to the server.
 * ContactsV2 starts the read-only view. DoFieldItems fills parallel lists of field keys, prompts
 * and values from the visitor record and the site's column settings, agent notes are fetched and
 * parsed when flagged, and GetContacts renders the page. ThisWebBrowser_DocumentCompleted wires
 * the rendered Edit and Update buttons: Edit renders the form through GetUpdateContacts, and
 * Update reads the form back through DoUpdateContacts and then rebuilds the read-only view. The
 * static GFieldName and gTempvisitor carry the field keys and the visitor between these steps, so
 * the read-only view must have been built before an update is sent.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Net;
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Data.InfoPanel;
using RenmeLix.Process.AppParser;
using System.Web.Script.Serialization;
using RenmeLix.ServerCommunication;
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    /// <summary>
    /// Instance methods share state through static fields, so every instance of this class sees the
    /// same field keys and the same visitor.
    /// </summary>
    class ClassContactsV2
    {

        private bool IsEditContacts = false;
        /// <summary>
        /// Field keys that name the inputs of the current form; DoContacts and DoEditContacts clear
        /// and refill it, and DoUpdateContacts looks up elements once per key. After the edit form
        /// is built it also holds IsPrivileged and admin_Comments, so the checkbox and the notes
        /// textarea are read on update.
        /// </summary>
        private static List<string> GFieldName = new List<string>();
        /// <summary>
        /// Visitor record captured by the last read-only render; DoUpdateContacts takes the
        /// visitor, session and contact ids for the update request from it, so DoContacts must run
        /// before DoUpdateContacts.
        /// </summary>
        private static visitor_list gTempvisitor;

        #region Developed Initial code
        /// <summary>
        /// Entry point for the read-only view: returns without rendering when no visitor matches
        /// the selected list-panel id, and logs any exception raised while building the view by its
        /// message only instead of propagating it.
        /// </summary>
        internal void ContactsV2()
        {
            try
            {
                if (VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID) == null)
                    return;
                DoContacts();
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40250);
            }
        }

        private void DoContacts() // Contact form view.
        {
            // Cleared first because DoFieldItems only appends; without this, keys would pile up
            // across renders and DoUpdateContacts would read the same fields repeatedly.
            GFieldName.Clear();
            #region Variable Declaration
            // DoFieldItems takes keys, prompts and values in that order, so FieldName receives the
            // display prompts and FieldText the visitor's values, while the keys go to GFieldName.
            List<string> FieldName = new List<string>();
            List<string> FieldText = new List<string>();

            // Three parallel lists where index i of each describes the same note; ShowContactNotes
            // fills them and GetNotes pairs them by that shared index.
            List<string> FieldNotes = new List<string>();
            List<string> FieldAddedBy = new List<string>();
            List<DateTime> FieldDateTime = new List<DateTime>();
            #endregion

            // Kept in the static field so DoUpdateContacts can later take the visitor, session and
            // contact ids from the same record that was displayed.
            gTempvisitor = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);

            DoFieldItems(GFieldName, FieldName, FieldText, gTempvisitor);

            // Notes are requested only when the visitor's admin_note flag is set; otherwise the
            // three note lists stay empty and GetNotes renders nothing.
            if (gTempvisitor.admin_note) // to get note
            {
                // The operatorparams value is a JSON object built by concatenation from the
                // operator's partner id and the visitor's contact id, e.g. partner 12 and contact
                // 34 give {"partner_id":12,"contact_id":34}.
                string TempQuery = ServerAddress.ServerBasePath + ServerAddress.OperatorGetVisitorContactNotes +
                    @"operatorparams={""partner_id"":" + ClassMain.gObjOperatorLogin.partner_id +
                    @",""contact_id"":" + gTempvisitor.contact_id + "}";

                ClassErrorLog.ToErrorAllLog("Contact:Note:REQ:" + TempQuery, 610542);

                // GetServerData returns an empty string when the download throws, and that empty
                // text is still passed on to the parser.
                string TempServerData = GetServerData(TempQuery);

                ClassErrorLog.ToErrorAllLog("Contact:Note:RES:" + TempServerData, 610543);

                ShowContactNotes(TempServerData, FieldNotes, FieldAddedBy, FieldDateTime);
            }

            // The Edit button is enabled only for a positive contact_id; for 0 or a negative id it
            // is rendered disabled.
            ClassInfoPanelMain.WriteHTMLs(GetContacts(FieldName, FieldText, gTempvisitor.previlage_visitor,
                gTempvisitor.contact_id > 0, FieldNotes, FieldAddedBy, FieldDateTime));
        }


        /// <summary>
        /// Parses the notes JSON and appends each note newest first by added_on, converting its
        /// time from server time to local time; the three lists grow in step so GetNotes can pair
        /// them by index.
        /// </summary>
        private void ShowContactNotes( // response used
            string TempServerData, List<string> FieldNotes,
                List<string> FieldAddedBy, List<DateTime> FieldDateTime) // Show Contact Notes in Agent web-browser.
        {
            {
                ClassJSONParser TempClassJsonParser = new ClassJSONParser();

                List<ClassContactNotes> TempNotes = TempClassJsonParser.ParseContactNotes(TempServerData);

                foreach (var TempClassContactNotes in TempNotes.OrderByDescending(t => t.added_on))
                {
                    FieldNotes.Add(TempClassContactNotes.adminNotes);
                    FieldDateTime.Add(ClassCommonProcess.ServerTimeToLocal(TempClassContactNotes.added_on));
                    // Only an exactly empty author becomes "-"; any other value, including
                    // whitespace, is shown as it is.
                    if (TempClassContactNotes.addedBy == string.Empty)
                        FieldAddedBy.Add("-");
                    else
                        FieldAddedBy.Add(TempClassContactNotes.addedBy);
                }
            }
        }

        /// <summary>
        /// Renders the editable form for the currently selected visitor, looking the visitor up
        /// afresh instead of using gTempvisitor; errors are logged with their stack trace and the
        /// panel is not rewritten.
        /// </summary>
        private void DoEditContacts() // Need to use editable Contacts View
        {
            try
            {
                #region Variable Declaration
                GFieldName.Clear();
                List<string> GFieldPrompt = new List<string>();
                List<string> GFieldValue = new List<string>();
                visitor_list TempVisitor = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);
                #endregion

                // Here the argument order matches the names: keys go into GFieldName, prompts and
                // values into the local lists.
                DoFieldItems(GFieldName, GFieldPrompt, GFieldValue, TempVisitor);

                ClassInfoPanelMain.WriteHTMLs(GetUpdateContacts(GFieldName, GFieldPrompt, GFieldValue, TempVisitor.previlage_visitor));
                // Appended after the HTML is generated so GetEditFieldItems renders no text inputs
                // for them, yet DoUpdateContacts still looks up the checkbox and the textarea by
                // these names; they must match the name attributes written in GetUpdateContacts.
                GFieldName.Add("IsPrivileged");
                GFieldName.Add("admin_Comments");
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message + Environment.NewLine + ex.StackTrace, 612345);
            }
        }

        // Used to access the Id of Web-Browser controls in forms
        internal void ThisWebBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            Console.WriteLine("ThisWebBrowser_DocumentCompleted");
            // Each button named FormSubmitButton in the loaded document is inspected. The
            // read-only page carries the ID_EDIT button and the edit form carries the ID_UPDATE
            // button, so each page load wires whichever button that page contains to its click
            // handler.
            foreach (System.Windows.Forms.HtmlElement button in ClassMain.TempInfoWebBrowser.Document.All.GetElementsByName("FormSubmitButton"))
            {
                Console.WriteLine("Inside");
                {
                    if (button.Id == "ID_UPDATE")
                    {
                        button.Click += new System.Windows.Forms.HtmlElementEventHandler(FormUpdateSubmitButton_Click);

                    }
                    else if (button.Id == "ID_EDIT")
                    {
                        button.Click += new System.Windows.Forms.HtmlElementEventHandler(FormEditButton_Click);
                    }

                }
            }
        }



        /// <summary>
        /// Sends the edited values and then rebuilds the read-only view from the locally held
        /// visitor record, not from the update response.
        /// </summary>
        private void FormUpdateSubmitButton_Click(Object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
            Console.WriteLine("FormUpdateSubmitButton_Click");
            DoUpdateContacts();
            DoContacts();
        }

        /// <summary>
        /// Collects a value from the form for each key in GFieldName, classifying each matching
        /// element by its id, and builds the JSON body of a ContactUpdate request from the results.
        /// </summary>
        private void DoUpdateContacts()
        {
            StringBuilder TempFields = new StringBuilder();
            string Seperator = string.Empty;
            // Defaults to false, so if no checkbox is found the request sends previlage_visitor as
            // false.
            bool IsPrivileged = false;
            {
                foreach (var FieldItem in GFieldName)
                {
                    // GetElementsByName can return several elements for one key, and each is
                    // processed, so elements sharing a name would add repeated JSON members.
                    foreach (System.Windows.Forms.HtmlElement TempHtmlElement in ClassMain.TempInfoWebBrowser.Document.All.GetElementsByName(FieldItem))
                    {
                        switch (TempHtmlElement.Id)
                        {
                            case "IDCHECK":
                                // Only the exact string True from the checked attribute counts as
                                // ticked; any other result sends false.
                                if (TempHtmlElement.GetAttribute("checked") == "True")
                                    IsPrivileged = true;
                                else
                                    IsPrivileged = false;
                                break;

                            // The notes textarea, named admin_Comments, becomes a JSON member in
                            // the same way as the text inputs, with its value passed through
                            // EscapeText before it is placed between quotes.
                            case "IDTEXTAREA":
                                {
                                    TempFields.Append(Seperator);
                                    TempFields.Append(@"""");
                                    TempFields.Append(FieldItem);
                                    TempFields.Append(@"""");
                                    TempFields.Append(@":");
                                    TempFields.Append(@"""");
                                    TempFields.Append(Common.Input.ParamForChats.EscapeText(TempHtmlElement.GetAttribute("value")));
                                    TempFields.Append(@"""");

                                    // The separator starts empty and becomes a comma after the
                                    // first member, so members are joined without a leading comma.
                                    // For example, keys first_name and admin_Comments with values
                                    // A and B give "first_name":"A","admin_Comments":"B".
                                    Seperator = @",";
                                    break;
                                }
                            // Text inputs all carry the id IDTEXTFIELD from GetEditFieldItems and
                            // are written as "key":"escaped value" members, exactly like the
                            // textarea.
                            case "IDTEXTFIELD":
                                {
                                    TempFields.Append(Seperator);
                                    TempFields.Append(@"""");
                                    TempFields.Append(FieldItem);
                                    TempFields.Append(@"""");
                                    TempFields.Append(@":");
                                    TempFields.Append(@"""");
                                    TempFields.Append(Common.Input.ParamForChats.EscapeText(TempHtmlElement.GetAttribute("value")));
                                    TempFields.Append(@"""");

                                    Seperator = @",";
                                }
                                break;
                            // Elements with any other id, such as the submit button, are skipped.
                            default:
                                break;
                        }
                    }
                }
            }
            {
                // The ids come first, then previlage_visitor, then the collected members, all
                // inside one object, e.g.
                // {"partner_id":1,"operator_id":2,"visitor_id":3,"session_id":4,"contact_id":5,"previlage_visitor":true,"first_name":"A"}.
                // The visitor, session and contact ids come from gTempvisitor, the visitor of the
                // last read-only render.
                string TempQuery = ServerAddress.ServerBasePath + @"ContactUpdate?visitorparams={""partner_id"":" + ClassMain.gObjOperatorLogin.partner_id +
                    @",""operator_id"":" + ClassMain.gObjOperatorLogin.operator_id +
                    @",""visitor_id"":" + gTempvisitor.visitor_id +
                    @",""session_id"":" + gTempvisitor.session_id +
                    @",""contact_id"":" + gTempvisitor.contact_id +
                    @",""previlage_visitor"":" + (IsPrivileged ? "true" : "false") + @"," + TempFields.ToString() + "}";

                ClassErrorLog.ToErrorAllLog("UPD-Contact:REQ:" + TempQuery, 61054);

                // The response is only logged; its content is not checked before the caller
                // rebuilds the view.
                string TempServerData = GetServerData(TempQuery);

                ClassErrorLog.ToErrorAllLog("UPD-Contact:RES:" + TempServerData, 61056);
            }
        }

        #endregion
        /// <summary>
        /// Downloads the response text for a full request URL; any exception is logged with its
        /// stack trace and turned into an empty string, so callers never receive the failure as an
        /// exception.
        /// </summary>
        private string GetServerData(string aQuery) // Give response from server
        {
            try
            {
                ClassServerCommuniation TempClassServerCommuniation = new ClassServerCommuniation();
                return TempClassServerCommuniation.DownloadData(aQuery);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("Contact:SRVR:ERROR:" + ex.Message + Environment.NewLine + ex.StackTrace, 610590);
            }
            return string.Empty;
        }

        #region Form Control Events
        /// <summary>
        /// Switches the panel from the read-only view to the editable form built by DoEditContacts.
        /// </summary>
        private void FormEditButton_Click(Object sender, System.Windows.Forms.HtmlElementEventArgs e)
        {
            Console.WriteLine("FormSubmitButton_Click");
            DoEditContacts();
        }
        #endregion

        /// <summary>
        /// Appends one entry to each of the three lists for every field shown, keeping them aligned
        /// by index. First name, last name and email always come first, followed by the fields of
        /// the site's column definitions in their configured order.
        /// </summary>
        private void DoFieldItems(List<string> FieldName, List<string> FieldText, List<string> FieldValue, visitor_list Tmpvisitor)
        {  // Fix field values.

            #region Adding necessary fields
            FieldName.Add("first_name");
            FieldText.Add("First Name");
            FieldValue.Add(Tmpvisitor.first_name);

            FieldName.Add("last_name");
            FieldText.Add("Last Name");
            FieldValue.Add(Tmpvisitor.last_name);

            FieldName.Add("email_id");
            FieldText.Add("Email ID");
            FieldValue.Add(Tmpvisitor.email_id);
            #endregion

            #region Adding required fields

            // Checking setting for adding required field.
            foreach (ColumnDefinition TmpclsSiteSettings in ClassDataContainer.GSettingsData.columnDefinition)
            {
                // Known standard fields take their prompt from the settings and their value from
                // the matching visitor property, except region, which is filled from the visitor's
                // state. For example, definitions city, notes, custom_field3 and foo add city and
                // custom_field3; notes is skipped, and foo goes to AddCustomField, which adds
                // nothing.
                switch (TmpclsSiteSettings.fieldName)
                {
                    case "country":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.country);
                        break;

                    case "city":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.city);
                        break;

                    case "region":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.state);
                        break;

                    case "phone":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.phone);
                        break;

                    case "mobile":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.mobile);
                        break;

                    case "website":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.website);
                        break;

                    case "zipcode":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.zipcode);
                        break;

                    case "company_name":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.company_name);
                        break;

                    case "unique_id":
                        FieldName.Add(TmpclsSiteSettings.fieldName);
                        FieldText.Add(TmpclsSiteSettings.promptAs);
                        FieldValue.Add(Tmpvisitor.unique_id);
                        break;

                    // An empty name and these system columns are never shown as contact fields.
                    case "":
                    case "skill_id":
                    case "history":
                    case "notes":
                    case "page_count":
                    case "previlage_visitor":
                    case "is_ticket":
                    case "updated_on":
                    case "VisitorID":
                    case "visitor_status":
                    case "wait_time":
                    case "current_page":
                    case "opertaor_id":
                    case "chat_id":
                    case "art":
                    case "added_on":
                    case "intime":
                        break;
                    // Any other name, including first_name, last_name or email_id if they appear
                    // in the settings, goes to AddCustomField, which ignores them, so the fixed
                    // fields are never added twice.
                    default:
                        AddCustomField(FieldName, FieldText, FieldValue,
                            TmpclsSiteSettings.promptAs, TmpclsSiteSettings.fieldName, Tmpvisitor);
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Maps custom_field1 through custom_field20 to the visitor properties of the same name,
        /// using the configured prompt as the label; any other name adds nothing, so the three
        /// lists keep equal lengths.
        /// </summary>
        private void AddCustomField(List<string> FieldName, List<string> FieldPrompt, List<string> FieldValue,
            string aFieldText, string aFieldName, visitor_list Tmpvisitor)
        {
            switch (aFieldName)
            {
                case "custom_field1":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field1);
                    break;

                case "custom_field2":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field2);
                    break;

                case "custom_field3":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field3);
                    break;

                case "custom_field4":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field4);
                    break;

                case "custom_field5":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field5);
                    break;

                case "custom_field6":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field6);
                    break;

                case "custom_field7":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field7);
                    break;

                case "custom_field8":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field8);
                    break;

                case "custom_field9":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field9);
                    break;

                case "custom_field10":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field10);
                    break;

                case "custom_field11":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field11);
                    break;

                case "custom_field12":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field12);
                    break;

                case "custom_field13":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field13);
                    break;

                case "custom_field14":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field14);
                    break;

                case "custom_field15":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field15);
                    break;

                case "custom_field16":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field16);
                    break;

                case "custom_field17":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field17);
                    break;

                case "custom_field18":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field18);
                    break;

                case "custom_field19":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field19);
                    break;

                case "custom_field20":
                    FieldName.Add(aFieldName);
                    FieldPrompt.Add(aFieldText);
                    FieldValue.Add(Tmpvisitor.custom_field20);
                    break;
                default:
                    break;
            };
        }

        #region HTML Generator

        /// <summary>
        /// Builds the whole read-only XHTML page as one string: the field rows from GetFieldItems,
        /// a Yes or No privileged row, the notes from GetNotes, and the Edit button with id ID_EDIT
        /// that the DocumentCompleted handler looks for.
        /// </summary>
        private string GetContacts(List<string> aFieldName, List<string> aFieldValue,
            bool IsPrivileged, bool IsEnabled, List<string> aNotes,
                List<string> aAddedBy, List<DateTime> aDateTime)
        {
            string HTML =
        "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" + Environment.NewLine +
"<html xmlns=\"http://www.w3.org/1999/xhtml\">" + Environment.NewLine +
"<head>" + Environment.NewLine +
"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />" + Environment.NewLine +
"<title>Untitled Document</title>" + Environment.NewLine +
"<style type=\"text/css\">" + Environment.NewLine +
".Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }" + Environment.NewLine +
".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px;}" + Environment.NewLine +
".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}" + Environment.NewLine +
".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE; padding-left:5px;}" + Environment.NewLine +
".titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}" + Environment.NewLine +
".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }" + Environment.NewLine +
".item div { padding:10px;}" + Environment.NewLine +
".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}" + Environment.NewLine +
" </style>" + Environment.NewLine +
"</head>" + Environment.NewLine +
Environment.NewLine +
"<body>" + Environment.NewLine +
"<table width=\"95%\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\">" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td height=\"30\" colspan=\"2\" class=\"TblTitle\"><strong> " + Environment.NewLine +
"Contact Informations</strong></td>" + Environment.NewLine +
  "  </tr>" + Environment.NewLine +
    GetFieldItems(aFieldName, aFieldValue) + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td class=\"bodyTxt\">Is Privilaged Visitors?</td>" + Environment.NewLine +
"    <td height=\"25\" class=\"bodyTxt\">";
            HTML = HTML + (IsPrivileged ? "Yes" : "No");
            HTML = HTML + "</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td valign=\"top\" class=\"bodyTxt\">Agent Notes</td>" + Environment.NewLine +
"    <td height=\"25\" valign=\"top\" class=\"bodyTxt\">" + Environment.NewLine +
"" + GetNotes(aNotes, aAddedBy, aDateTime) + Environment.NewLine +
"</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td height=\"30\" colspan=\"2\" class=\"bodyTxt\">" + Environment.NewLine +
" <input type=\"submit\" name=\"FormSubmitButton\" id=\"ID_EDIT\" value=\"Edit Contact Details\"";
            // For a contact_id of 0 or less the disabled attribute is added, so the edit form
            // cannot be opened for that visitor.
            HTML = HTML + (IsEnabled ? "" : @"disabled=""disabled""") + @"/>" +
"</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td>&nbsp;</td>" + Environment.NewLine +
"    <td height=\"20\">&nbsp;</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"</table>" + Environment.NewLine +
"</body>" + Environment.NewLine +
"</html>" + Environment.NewLine;

            return HTML;
        }

        /// <summary>
        /// Builds the edit form: one text input per field, a checkbox named IsPrivileged with id
        /// IDCHECK, an empty textarea named admin_Comments with id IDTEXTAREA, and the Update
        /// button with id ID_UPDATE. DoUpdateContacts and DoEditContacts rely on these names and
        /// ids, so any change here must be matched in both.
        /// </summary>
        private string GetUpdateContacts(List<string> aFieldName, List<string> aFieldPrompt, List<string> aFieldValue, bool IsPrivileged)
        {
            Console.WriteLine("Name :" + aFieldName.Count + " , Prompt : " + aFieldPrompt.Count + ", Value :" + aFieldValue.Count);
            string HTML =
        "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" + Environment.NewLine +
"<html xmlns=\"http://www.w3.org/1999/xhtml\">" + Environment.NewLine +
"<head>" + Environment.NewLine +
"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />" + Environment.NewLine +
"<title>Untitled Document</title>" + Environment.NewLine +
"<style type=\"text/css\">" + Environment.NewLine +
".Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }" + Environment.NewLine +
".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px;}" + Environment.NewLine +
".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}" + Environment.NewLine +
".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE; padding-left:5px;}" + Environment.NewLine +
".titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}" + Environment.NewLine +
".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }" + Environment.NewLine +
".item div { padding:10px;}" + Environment.NewLine +
".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}" + Environment.NewLine +
" </style>" + Environment.NewLine +
"</head>" + Environment.NewLine +
Environment.NewLine +
"<body>" + Environment.NewLine +
"<table width=\"95%\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\">" + Environment.NewLine +
"<tr>" + Environment.NewLine +
"<td height=\"30\" colspan=\"2\" class=\"TblTitle\"><strong>" +
"Contact Informations" +
"</strong></td>" + Environment.NewLine +
"</tr>" + Environment.NewLine +
  GetEditFieldItems(aFieldName, aFieldPrompt, aFieldValue) + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td class=\"bodyTxt\">Is Privilaged Visitors?</td>" + Environment.NewLine +
"    <td height=\"25\" class=\"bodyTxt\">" + Environment.NewLine +
" <input type=\"checkbox\" name=\"IsPrivileged\" id=\"IDCHECK\" " + GetCheckedStatus(IsPrivileged) + " />" +
"  </td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td valign=\"top\" class=\"bodyTxt\">Agent Notes</td>" + Environment.NewLine +
"    <td height=\"25\" valign=\"top\" class=\"bodyTxt\"><textarea name=\"admin_Comments\" id=\"IDTEXTAREA\" cols=\"38\" rows=\"5\"></textarea>" +
"      <br />" +
" </td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td height=\"30\" colspan=\"2\" class=\"bodyTxt\"><input type=\"submit\" name=\"FormSubmitButton\" id=\"ID_UPDATE\" value=\"Update \" />" +
"</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"  <tr>" + Environment.NewLine +
"    <td>&nbsp;</td>" + Environment.NewLine +
"    <td height=\"20\">&nbsp;</td>" + Environment.NewLine +
"  </tr>" + Environment.NewLine +
"</table>" + Environment.NewLine +
"</body>" + Environment.NewLine +
"</html>" + Environment.NewLine;

            return HTML;
        }

        /// <summary>
        /// Returns the checked attribute for a privileged visitor so the checkbox starts ticked, or
        /// an empty string so it starts clear.
        /// </summary>
        private string GetCheckedStatus(bool IsPrivileged)
        {
            if (IsPrivileged)
                return "checked=\"checked\"";

            return string.Empty;
        }

        /// <summary>
        /// Renders one row per key, with the prompt as the label and an input named by the key and
        /// pre-filled with the current value, all HTML-encoded. Every input shares the id
        /// IDTEXTFIELD, which is how DoUpdateContacts recognises a text field. The loop runs to the
        /// key count, so the prompt and value lists must be at least as long.
        /// </summary>
        private string GetEditFieldItems(List<string> aFieldName, List<string> aFieldPrompt, List<string> aFieldValue)
        {
            StringBuilder HTML = new StringBuilder();
            for (int i = 0; i < aFieldName.Count; i++)
            {
                HTML.Append("<tr>" + Environment.NewLine +
    "<td width=\"14%\" class=\"bodyTxt\">" + WebUtility.HtmlEncode(aFieldPrompt[i]) + "</td>" + Environment.NewLine +
    "<td width=\"82%\" height=\"25\" class=\"bodyTxt\">" + Environment.NewLine +
    "<input name=\"" + WebUtility.HtmlEncode(aFieldName[i]) + "\" type=\"text\" id=\"IDTEXTFIELD\" size=\"50\" value=\"" + WebUtility.HtmlEncode(aFieldValue[i]) + "\" /></td>" + Environment.NewLine +
    "</tr>" + Environment.NewLine);
            }

            return HTML.ToString();
        }

        /// <summary>
        /// Renders each note followed by its author and local time in the pattern two-digit day,
        /// abbreviated month, comma, two-digit year and 12-hour time with AM/PM, using the current
        /// culture's month names. Note and author text are HTML-encoded.
        /// </summary>
        private string GetNotes(List<string> aNotes, List<string> aAddedBy, List<DateTime> aDateTime)
        {
            StringBuilder HTML = new StringBuilder();

            for (int i = 0; i < aNotes.Count; i++)
            {
                HTML.Append(" " + WebUtility.HtmlEncode(aNotes[i]) + "<br />" + Environment.NewLine +
"    <em class=\"smallTxt\">Addby " + WebUtility.HtmlEncode(aAddedBy[i]) + " on " + aDateTime[i].ToString("dd MMM,yy hh:mm tt") + "</em><br />" + Environment.NewLine +
"    <br />" + Environment.NewLine);
            }

            return HTML.ToString();
        }

        /// <summary>
        /// Renders the label and value rows of the read-only view; DoContacts passes the prompts as
        /// the first list, and the loop takes that list's length, so the value list must be at
        /// least as long.
        /// </summary>
        private string GetFieldItems(List<string> aFieldName, List<string> aFieldValue)
        {
            StringBuilder HTML = new StringBuilder();
            for (int i = 0; i < aFieldName.Count; i++)
            {
                HTML.Append("  <tr>" + Environment.NewLine +
    "    <td width=\"18%\" class=\"bodyTxt\">" + WebUtility.HtmlEncode(aFieldName[i]) + "</td>" + Environment.NewLine +
    "    <td width=\"82%\" height=\"25\" class=\"bodyTxt\">" + WebUtility.HtmlEncode(aFieldValue[i]) + "</td>" + Environment.NewLine +
    "  </tr>" + Environment.NewLine);
            }
            return HTML.ToString();
        }

        #endregion
    }
}
