/*
 * Fetches canned replies for the operator's skills from the server, parses the reply, and caches
 * messages, categories and documents in ClassDataContainer. GetCannedMessageV1 and V2 run
 * download, parse and load in that order. ShowCannedMessageWindow builds its tree only from that
 * cache, so a load must come first. Its controls, the shown skill and the chosen node live in
 * fields shared by the event handlers, which rebuild the tree by skill, message type and search
 * text. A chosen reply goes as plain text into the chat panel's rich text box, and static lookups
 * map shortcut keys to reply text.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using RenmeLix.Data;
using RenmeLix.Data.Skills;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Operators;
using RenmeLix.DATASTRUCTURE.COMMON.CannedMessage;
using RenmeLix.Common.Input;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.AppParser;
using RenmeLix.Common;
using System.Text.RegularExpressions;
using System.Web;


namespace RenmeLix.Process.CannedMessage
{
    class ClassCannedMessage
    {
        /// <summary>
        /// Prefix put before the shortcut key on the first line of each reply's tree description.
        /// </summary>
        string shortCut = "Shortcut : ";
        /// <summary>
        /// Search box, reply tree and skill list of the dialog, fetched each time the window is
        /// shown and read by the event handlers.
        /// </summary>
        TextBox TempTextBox;
        TreeView TempTreeView;
        ComboBox TempComboBox;
        /// <summary>
        /// Cleared while the tree is being rebuilt; the skill list's change handler does nothing
        /// while it is false.
        /// </summary>
        bool IsLoaded;
        /// <summary>
        /// Skill whose replies the tree currently shows; the search handler reloads for this skill,
        /// and the skill list ignores a choice equal to it.
        /// </summary>
        int SelectedSkillId;
        /// <summary>
        /// Tree helper recreated over the current tree control on every rebuild.
        /// </summary>
        ProcessTreeview ObjTreeView;
        // The reply chosen in the tree: Mono's TreeView forgets its selection when the closed
        // dialog's handle is destroyed, before the reply is read.
        TreeNode ChosenNode;

        /// <summary>
        /// Downloads replies for the skills from ClassSkill.GetSkillIDs and replaces the cached
        /// lists. Any failure, including a reply that cannot be parsed, is logged with code 40105,
        /// and nothing is rethrown.
        /// </summary>
        internal void GetCannedMessageV2()
        {
            try
            {
                short[] skillIds = ClassSkill.GetSkillIDs();
                //Send for Canned Messages
                string ServerData = SendToServer(ClassMain.gObjOperatorLogin.partner_id, skillIds);
                //ParseCannedMessage
                CannedRootObject objCannedRootObject = ParseCannedMessage(ServerData);
                //Insert Canned Message into ClassDataContainer
                LoadCannedMessageV2(objCannedRootObject);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("GetCannedMessage : " + ex.Message + Environment.NewLine + ex.StackTrace, 40105);
            }
        }

        /// <summary>
        /// Same download, parse and load as GetCannedMessageV2, but takes the skill IDs from the
        /// logged-in operator's skill list, in that list's order.
        /// </summary>
        internal void GetCannedMessageV1()
        {
            try
            {
                short[] skillIds = ClassMain.gObjOperatorLogin.skill_list.Select(t => t.skill_id).ToArray();
                //Send for Canned Messages
                string ServerData = SendToServer(ClassMain.gObjOperatorLogin.partner_id, skillIds);
                //ParseCannedMessage
                CannedRootObject objCannedRootObject = ParseCannedMessage(ServerData);
                //Insert Canned Message into ClassDataContainer
                LoadCannedMessageV2(objCannedRootObject);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("GetCannedMessage : " + ex.Message + Environment.NewLine + ex.StackTrace, 40105);
            }
        }

        /// <summary>
        /// Delegates parsing to ClassJSONParser; both loaders walk the three lists of the returned
        /// root.
        /// </summary>
        CannedRootObject ParseCannedMessage(string aServerData)
        {
            ClassJSONParser objJSONParser = new ClassJSONParser();
            return objJSONParser.ParseSkillCannedMessage(aServerData);
        }

        

       
        /// <summary>
        /// Refills the list cache used by the dialog and by GetCannedMessageDescriptionV2. Each
        /// collection is cleared before its loop, so a load fully replaces the previous one.
        /// Messages and categories keep server order and duplicates; documents are keyed by
        /// documentId, and the first of any duplicate wins.
        /// </summary>
        private void LoadCannedMessageV2(CannedRootObject aCannedMessage)
        {
            ClassDataContainer.ListCannedMessage.Clear();
            foreach (cannedMessageList item in aCannedMessage.cannedMessageList)
            {
                // A message whose messageType is 1 is kept only if the current operator added it;
                // e.g. one added by operator 7 is dropped for operator 9 but kept for operator 7.
                if (item.messageType == 1 && item.addedBy != ClassMain.gObjOperatorLogin.operator_id)
                    continue; //Skipping other tenant's public canned messages

                ClassDataContainer.ListCannedMessage.Add(item);
            }

            ClassDataContainer.ListCannedCategory.Clear();
            foreach (cannedMessageCategoryList item in aCannedMessage.cannedMessageCategoryList)
            {
                ClassDataContainer.ListCannedCategory.Add(item);
            }

            ClassDataContainer.HTCannedDocuments.Clear();
            foreach (cannedDocumentList item in aCannedMessage.cannedDocumentList)
            {
                if (!ClassDataContainer.HTCannedDocuments.ContainsKey(item.documentId))
                    ClassDataContainer.HTCannedDocuments.Add(item.documentId, item);
            }
        }


        /// <summary>
        /// Hashtable loader feeding HTCannedMsg, which GetCannedMessageDescription reads. Unlike
        /// the list loader it filters on sharingType and keys messages by canMessageID and
        /// categories by categoryId, keeping only the first item for a repeated ID.
        /// </summary>
        private void LoadCannedMessage(CannedRootObject aCannedMessage)
        {
            ClassDataContainer.HTCannedMsg.Clear();
            foreach (cannedMessageList item in aCannedMessage.cannedMessageList)
            {
                if (item.sharingType == 1 && item.addedBy != ClassMain.gObjOperatorLogin.operator_id)
                    continue; //Skipping other tenant's public canned messages
                if (!ClassDataContainer.HTCannedMsg.ContainsKey(item.canMessageID))
                    ClassDataContainer.HTCannedMsg.Add(item.canMessageID, item);
            }

            ClassDataContainer.HTCannedCategory.Clear();
            foreach (cannedMessageCategoryList item in aCannedMessage.cannedMessageCategoryList)
            {
                if (!ClassDataContainer.HTCannedCategory.ContainsKey(item.categoryId))
                    ClassDataContainer.HTCannedCategory.Add(item.categoryId, item);
            }

            ClassDataContainer.HTCannedDocuments.Clear();
            foreach (cannedDocumentList item in aCannedMessage.cannedDocumentList)
            {
                if (!ClassDataContainer.HTCannedDocuments.ContainsKey(item.documentId))
                    ClassDataContainer.HTCannedDocuments.Add(item.documentId, item);
            }
        }

        /// <summary>
        /// Builds the request from ParamForSetttings for the partner and skills and returns the
        /// downloaded response as a string.
        /// </summary>
        string SendToServer(int aPartnerID, short[] aSkillIDs)
        {
            ClassServerCommuniation objServerComm = new ClassServerCommuniation();
            ParamForSetttings objParam = new ParamForSetttings();
            return objServerComm.DownloadData(objParam.SkillCannedMessages(aPartnerID, aSkillIDs));
        }

        /// <summary>
        /// Builds the dialog, loads the tree for the first skill ID, wires the handlers and shows
        /// the dialog. With no skill IDs the tree stays empty and SelectedSkillId keeps its
        /// previous value, 0 on first use. On OK the node recorded by AfterSelect is restored and
        /// inserted; any other result inserts nothing.
        /// </summary>
        internal void ShowCannedMessageWindow(CannedMessageType aMessageType)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.InitializeCannedMessageForm();

            TempTextBox = ClassMain.G_OBJ_MAIN_WINDOW.GetCannedMessageSearchBox();
            TempTreeView = ClassMain.G_OBJ_MAIN_WINDOW.GetCannedMessageTreeView();
            IsLoaded = false;
            TempComboBox = ClassMain.G_OBJ_MAIN_WINDOW.GetCannedMessageSkillList();
            IsLoaded = true;
            short[] skillIds = ClassSkill.GetSkillIDs();
            if (skillIds.Length > 0)
            {
                IsLoaded = false;
                SelectedSkillId = skillIds[0];
                LoadCannedMessage(aMessageType, skillIds[0]);
                IsLoaded = true;
            }
            // Handlers are attached after the initial load, so that load raises none of them.
            InitializeEvents();
            DialogResult dialogResult = ClassMain.G_OBJ_MAIN_WINDOW.ShowCannedMessage(skillIds.ToList(), ClassSkill.GetSkillNames(skillIds.ToList()));
            if (dialogResult == DialogResult.OK)
            {
                TempTreeView.SelectedNode = ChosenNode;
                LoadToRichTextEditor();
            }
        }

        /// <summary>
        /// The AfterSelect lambda records every selection in ChosenNode, which
        /// ShowCannedMessageWindow reads after the dialog closes.
        /// </summary>
        private void InitializeEvents()
        {
            TempComboBox.SelectedIndexChanged += new EventHandler(TempComboBox_SelectedIndexChanged);
            TempTextBox.TextChanged += new EventHandler(TempTextBox_TextChanged);
            TempTreeView.DoubleClick += new EventHandler(TreeViewCannedMessage_DoubleClick);
            TempTreeView.AfterSelect += (sender, e) => ChosenNode = e.Node;
        }

        /// <summary>
        /// Rebuilds the tree on each text change for the current skill, always with the Chat type,
        /// whatever type the window was opened with.
        /// </summary>
        private void TempTextBox_TextChanged(object sender, EventArgs e)
        {
            IsLoaded = false;
            LoadCannedMessage(CannedMessageType.Chat, SelectedSkillId);
            IsLoaded = true;
        }

        /// <summary>
        /// The item's Value is converted to int; a value equal to the current skill or not above
        /// zero is ignored. E.g. picking 5 while 3 is shown reloads for 5, and picking 0 does
        /// nothing.
        /// </summary>
        private void TempComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsLoaded)
                return;
            int aSelectedSkillId = Convert.ToInt32((TempComboBox.SelectedItem as ComboBoxItem).Value);
            if (aSelectedSkillId.Equals(SelectedSkillId))
                return;
            if (aSelectedSkillId > 0)
            {
                SelectedSkillId = aSelectedSkillId;
                LoadCannedMessage(CannedMessageType.Chat, aSelectedSkillId);
            }
        }

        private void TreeViewCannedMessage_DoubleClick(object sender, EventArgs e)
        {
            LoadToRichTextEditor();
        }
        /// <summary>
        /// Only child nodes are replies; category roots have no parent and are skipped. The node's
        /// tooltip text is converted to plain text and replaces the selection in the chat panel's
        /// rich text box, or is inserted at the caret if nothing is selected.
        /// </summary>
        private void LoadToRichTextEditor()
        {
            if (TempTreeView.SelectedNode != null)
                if (TempTreeView.SelectedNode.Parent != null)
                    ClassApplicationInterface.gObjChatPanelRichTextBox.SelectedText = ClassChatCommon.ConvertHTMLtoPlainText(TempTreeView.SelectedNode.ToolTipText.ToString());
        }


        /// <summary>
        /// Rebuilds the tree from the cache for one skill and message type. Messages are
        /// inner-joined to categories on categroyID, so a message with no matching category is not
        /// shown. Results are ordered by category name, then message name. A non-blank search keeps
        /// only messages whose body contains the text, ignoring case.
        /// </summary>
        private void LoadCannedMessageV2(CannedMessageType aCannedMessageType, int aSkillId)
        {
            bool IsChat = (aCannedMessageType == CannedMessageType.Chat);
            bool IsTicket = (aCannedMessageType == CannedMessageType.Ticket);
            bool IsPhone = (aCannedMessageType == CannedMessageType.Phone);
            try
            {
                ClearTreeView();
                ObjTreeView = new ProcessTreeview(TempTreeView, ClassMain.ObjImageList, 20);
                string aSearchText = TempTextBox.Text.Trim();
                var items = from cm in ClassDataContainer.ListCannedMessage
                             join cc in ClassDataContainer.ListCannedCategory on cm.categroyID equals cc.categoryId
                             select new { AMessageList = cm, ACategoryList = cc };
                var selectitems = items.Where(a => a.AMessageList.skillIDs.Equals(aSkillId) && IsMessageTypeOk(a.AMessageList.chat, a.AMessageList.ticket, a.AMessageList.phone, IsChat, IsPhone, IsTicket)).OrderBy(a=>a.ACategoryList.categroyName).ThenBy(a=>a.AMessageList.messageName).Select(a=> new { categroyName = a.ACategoryList.categroyName, categoryId = a.ACategoryList.categoryId, messageName = a.AMessageList.messageName, canMessageID = a.AMessageList.canMessageID, shortCutKey= a.AMessageList.shortCutKey, message = a.AMessageList.message });
                if (!aSearchText.Equals(string.Empty))
                    selectitems = selectitems.Where(p => p.message.IndexOf(aSearchText, System.StringComparison.OrdinalIgnoreCase) != -1);

                foreach (var item in selectitems)
                {
                    // Categories become root nodes keyed "C_" plus their ID, added with the first
                    // reply of that category; later replies go under the existing key.
                    if (!IsKeyExists("C_" + item.categoryId))
                    {
                        ObjTreeView.AddRootNode("C_" + item.categoryId, item.categroyName, 0, item.categoryId, true);
                    }

                    // E.g. shortcut hi and body <b>Hello</b> give "Shortcut : hi", a line break,
                    // then "Hello" once tags are stripped.
                    string desc = shortCut + item.shortCutKey + Environment.NewLine + item.message;
                    desc = StripTags(desc);
                    ObjTreeView.AddMessage("C_" + item.categoryId, item.canMessageID.ToString(), item.messageName, 1, desc, item.message, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void LoadCannedMessage(CannedMessageType aCannedMessageType, int aSkillId)
        {
            LoadCannedMessageV2(aCannedMessageType, aSkillId);
        }

        /// <summary>
        /// Returns the message flag for the requested type, checking Chat, then Ticket, then Phone;
        /// if no type is requested, every message passes. The caller passes the message's chat,
        /// ticket and phone flags, then the requested chat, phone and ticket flags, matching these
        /// parameter names.
        /// </summary>
        private bool IsMessageTypeOk(bool IsChatCanned,bool IsTicketCanned,bool IsPhoneCanned,bool IsChat,bool IsPhone,bool IsTicket)
        {
            if (IsChat)
                return IsChatCanned;
            if (IsTicket)
                return IsTicketCanned;
            if (IsPhone)
                return IsPhoneCanned;
            return true;
        }
        private void LoadCannedMessage(string aMessageName)
        {
        }

        private void ClearTreeView()
        {
            TempTreeView.Nodes.Clear();
        }

        /// <summary>
        /// Returns the body of the first cached message with this shortcut key, as plain text. An
        /// empty key returns an empty string without searching. If nothing matches, First throws,
        /// the error is logged with code 40165 and an empty string is returned; a null key takes
        /// the same path.
        /// </summary>
        internal static string GetCannedMessageDescriptionV2(string aShortcutKey)
        {
            string CannedMessageDescription = string.Empty;
            try
            {
                if (!aShortcutKey.Equals(""))
                {
                    var PropMessageList = ClassDataContainer.ListCannedMessage;

                    var TempProperty = (from msg in PropMessageList
                                        where msg.shortCutKey.Equals(aShortcutKey)
                                        select (new
                                        {
                                            message = msg.message
                                        })).First();
                    if (TempProperty != null)
                    {
                        CannedMessageDescription = ClassChatCommon.ConvertHTMLtoPlainText(TempProperty.message);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("GetCannedMessageDescriptionV2 : " + ex.Message + Environment.NewLine + ex.StackTrace, 40165);
            }
            return CannedMessageDescription;
        }

        /// <summary>
        /// Same lookup over the HTCannedMsg hashtable, logging with code 40167, but it returns the
        /// stored body unconverted. Hashtable order is not defined, so among duplicate shortcut
        /// keys the one returned is not fixed.
        /// </summary>
        internal static string GetCannedMessageDescription(string aShortcutKey)
        {
            string CannedMessageDescription = string.Empty;
            try
            {
                if (!aShortcutKey.Equals(""))
                {
                    var PropMessageList = from DictionaryEntry de in ClassDataContainer.HTCannedMsg
                                          select (de.Value);

                    var TempProperty = (from msg in PropMessageList.Cast<DATASTRUCTURE.COMMON.CannedMessage.cannedMessageList>()
                                        where msg.shortCutKey.Equals(aShortcutKey)
                                        select (new
                                        {
                                            message = msg.message
                                        })).First();
                    if (TempProperty != null)
                    {
                        CannedMessageDescription = TempProperty.message;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("GetCannedMessageDescription : " + ex.Message + Environment.NewLine + ex.StackTrace, 40167);
            }
            return CannedMessageDescription;
        }



        /// <summary>
        /// Searches only the tree's top-level nodes by key, which is where category nodes are
        /// added.
        /// </summary>
        public bool IsKeyExists(string aTitleKey)
        {
            if (TempTreeView.Nodes.ContainsKey(aTitleKey))
                return true;
            return false;
        }
        /// <summary>
        /// Removes everything from &lt; to the nearest &gt; on the same line; e.g. "a&lt;br/&gt;b"
        /// becomes "ab". A tag that spans a line break stays, since . does not match newlines.
        /// </summary>
        string StripTags(string source)
        {
            return Regex.Replace(source, @"<.*?>", string.Empty);
        }

        /// <summary>
        /// Turns HTML entities back into characters, e.g. &amp;amp; into &amp;.
        /// </summary>
        private string DecodeHtmlEntities(string text)
        {
            return HttpUtility.HtmlDecode(text);
        }
    }
}
