/*
 * Connects the chat panel's controls to their actions and handles keyboard input in the chat text
 * box. InitializeEventHander must run after the shared controls in ClassApplicationInterface
 * exist. It attaches the send, timestamp, tab and info-panel handlers, and routes each toolbar
 * button by comparing its Tag with ToolBarChatButton or ChatDataShare values. Most click handlers
 * create a helper object and call one method on it. The key handlers work as a chain: KeyDown
 * flags Shift+Enter, KeyPress sends on plain Enter and expands "//name " shortcuts into canned
 * message text, and TextChanged sends one typing notice per message, gated by the static
 * IsTypingProcess flag and re-armed after each send.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Process.CannedMessage;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Chats.Operators;
using RenmeLix.Process.EventMethods;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.Visitors.InfoPanel;
using RenmeLix.Process.Visitors.QA;
using RenmeLix.Data;
using RenmeLix.DATASTRUCTURE.COMMON.CannedMessage;

namespace RenmeLix.Process.EventHandlers
{
    /// <summary>
    /// Instance fields hold the shortcut tracking state for the chat text box; the statics hold
    /// typing state that other code can switch through EnableTextChanged and DisableTextChanged.
    /// </summary>
    class EventsChatPanel
    {
        bool IsCannedMessage = false;
        /// <summary>
        /// IsFistSlash, IsSecondSlash and IsMessage record progress through a "//name" shortcut:
        /// first slash, second slash, then at least one name character.
        /// </summary>
        bool IsFistSlash = false;
        bool IsSecondSlash = false;
        bool IsSpace = false;
        bool IsMessage = false;

        string tempCannedMessage = string.Empty;
        /// <summary>
        /// Collects the shortcut as typed, slashes included, for example "//hi", so its length
        /// tells how many characters to replace.
        /// </summary>
        string Message = string.Empty;

        /// <summary>
        /// Each call adds another subscription to every event, so calling this twice would run each
        /// handler twice per event.
        /// </summary>
        internal void InitializeEventHander()
        {
            // main - chat panel - tool bar button
            ClassApplicationInterface.gToolStripButtonTimeStamp.Click += new EventHandler(gToolStripButtonTimeStamp_Click);
            ClassApplicationInterface.gSendButtonChatPanel.Click += new EventHandler(gButtonSend_Click);

            ClassApplicationInterface.gObjChatPanelRichTextBox.KeyPress += new KeyPressEventHandler(gObjChatPanelRichTextBox_KeyPress);
            ClassApplicationInterface.gObjChatPanelRichTextBox.KeyDown += new KeyEventHandler(gObjChatPanelRichTextBox_KeyDown);
            ClassApplicationInterface.gObjChatPanelRichTextBox.TextChanged += new EventHandler(gObjChatPanelRichTextBox_TextChanged);

            // info panel - tab control - tab select event
            ClassApplicationInterface.ObjTabControlInfoPanel.SelectedIndexChanged += new EventHandler(ObjTabControlInfoPanel_SelectedIndexChanged);

            // chat panel - tool bar button events
            for (int i = 0; i < ClassApplicationInterface.ObjToolBarChatPanel.Items.Count; i++)
            {
                // Compares exact types, so items of other ToolStripItem types, including any
                // subclass of ToolStripButton, get no handler.
                if (typeof(ToolStripButton).Equals(ClassApplicationInterface.ObjToolBarChatPanel.Items[i].GetType()))
                {
                    // Each branch checks Tag for null before Equals; buttons whose Tag matches
                    // none of the ToolBarChatButton values are left without a click handler.
                    if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.EndChat)) // End Chat 
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(EndChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.ForwardChat)) // Forward Chat  
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(ForwardChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.Conference)) // Conference
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(ConferenceChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.SaveChat)) // Save Chat
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(SaveChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.PrintChat)) // Print Chat 
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(PrintChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.EmailChat)) // Email 
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(EmailChat_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.BookAsTicket)) // Book As Ticket  
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(BookAsTicket_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.MessageArchive)) // Message Archive  
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(MessageArchive_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Tag.Equals(ToolBarChatButton.GoBackToChat)) // Go Back   
                    {
                        ClassApplicationInterface.ObjToolBarChatPanel.Items[i].Click += new EventHandler(GoBack_Click);
                    }
                }
            }

            // Selecting a chat tab and removing a tab are handled separately; removal is what
            // closes operator-to-operator chats.
            ClassApplicationInterface.ObjTabControlChatPanel.SelectedIndexChanged += new EventHandler(TabControlChatPanel_SelectedIndexChanged);
            ClassApplicationInterface.ObjTabControlChatPanel.ControlRemoved += new System.Windows.Forms.ControlEventHandler(ObjTabControlChatPanel_ControlRemoved);

            // chat panel - text format button events
            for (int i = 0; i < ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items.Count; i++)
            {
                if (typeof(ToolStripButton).Equals(ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].GetType()))
                {
                    // The same Tag routing as above, here against ChatDataShare values for the
                    // text format toolbar.
                    if (ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag.Equals(ChatDataShare.CannedMessage)) // Send Canned Message
                    {
                        ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Click += new EventHandler(CannedMessage_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag.Equals(ChatDataShare.PushURL)) // Push Url 
                    {
                        ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Click += new EventHandler(PushUrl_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag.Equals(ChatDataShare.SendImageURL)) // Send Image
                    {
                        ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Click += new EventHandler(PushImage_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag.Equals(ChatDataShare.FileShare)) // Send Attachment
                    {
                        ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Click += new EventHandler(FileUpload_Click);
                    }
                    else if (ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag != null && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Tag.Equals(ChatDataShare.QualityAnalyzer)) // Quality Analysis
                    {
                        ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[i].Click += new EventHandler(QualityAnalyzer_Click);
                    }
                }
            }

            // main - left side tot toolstrip
            ToolStripButton test = (ToolStripButton)ClassMain.G_OBJ_MAIN_WINDOW.GetThisControl();
            // The cast above throws if GetThisControl returns something other than a
            // ToolStripButton; the click writes a fixed message to the main window.
            test.Click += new EventHandler(MyTestClick);

        }

        private void MyTestClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.DisplayMessage("Hi : <br/>");
        }

        private void QualityAnalyzer_Click(object sender, EventArgs e)
        {
            new ClassQualityAnalyzerMain().QualityAnalyze();
        }

        private void CannedMessage_Click(object sender, EventArgs e)
        {
            new ClassCannedMessage().ShowCannedMessageWindow(CannedMessageType.Chat);
        }

        private void ObjTabControlInfoPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            new ClassInfoPanelMain().InfoPanelSelectTab(false);
        }

        private void gToolStripButtonTimeStamp_Click(object sender, EventArgs e)
        {
            new ClassTimeStamp().TimeStampCalled();
        }

        private void ObjTabControlChatPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Tabs with no Tag or Tag "0" are not chat tabs, so removing them needs no cleanup.
            if (e.Control.Tag == null || e.Control.Tag.Equals("0")) // my main console tab 
                return;

            // Tags containing 'A' mark operator-to-operator chats; for example "A42" has its
            // leading A trimmed and chat 42 is closed, while visitor tabs fall through with
            // nothing done.
            if (e.Control.Tag.ToString().Contains('A')) // Operator to Operator Chat Tag 
            {
                new ClassOperator2OperatorChat().CloseThisOperatorChat(Int64.Parse(e.Control.Tag.ToString().TrimStart('A')));
            }
        }

        private void gButtonSend_Click(object sender, EventArgs e)
        {
            // send button; with the Agent Comments tab selected the text is the agent's comment
            if (ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab != null && ChatPanelTabControl.TabAgentComment.Equals(ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab.Tag))
            {
                // With the Agent Comments tab selected, the text box content is stored as a
                // comment for the selected visitor's chat rather than sent.
                OperatorComments();
                // After saving the comment the panel is switched back to the chat tab layout.
                new ClassChatPanelSettings().UISettings(ChatPanelTabControl.TabChat);
            }
            else
            {
                // Any other tab, or no selected tab, sends the text as a chat message.
                ClassInChatting.SendButtonClick();
            }
            // As after Enter: the next message raises its own typing notice.
            EnableTextChanged();
            // Removing before adding keeps a still-attached TextChanged handler from being
            // doubled, while a handler that detached itself after its notice is attached again.
            ClassApplicationInterface.gObjChatPanelRichTextBox.TextChanged -= new EventHandler(gObjChatPanelRichTextBox_TextChanged);
            ClassApplicationInterface.gObjChatPanelRichTextBox.TextChanged += new EventHandler(gObjChatPanelRichTextBox_TextChanged);
        }

        private void TabControlChatPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectChat has an empty body, so a tab change has no effect here; the tag parsing
            // runs only where SelectChatV1 is called.
            SelectChat();
        }

        internal void SelectChat()
        {
        }

        /// <summary>
        /// Sets whether the send path targets an operator or a visitor from the selected tab's Tag,
        /// and stores the matching ID in ClassMain.
        /// </summary>
        internal void SelectChatV1()
        {
            if (ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab == null)
            {
                return;
            }

            // An 'A' tag is an operator chat: the number after the A keys HashOperatorChats, and
            // that chat's receiver becomes the selected operator.
            if (ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab.Tag.ToString().Contains('A')) // Operator to Operator Chat Tag 
            {
                // is operator selected 
                ClassInChatting.IsSendOperatorMessage = true;

                //operator id 
                ClassMain.OperatorPanelSelectedOperatorID = ClassDataContainer.HashOperatorChats[Int64.Parse(ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab.Tag.ToString().TrimStart('A'))].receiver_id;
            }
            else
            {
                // Any other tag is read as a visitor tab, for example "V17", giving visitor ID 17.
                ClassInChatting.IsSendOperatorMessage = false;

                //visitor id 
                ClassMain.ListPanelSelectedVisitorID = int.Parse(ClassApplicationInterface.ObjTabControlChatPanel.SelectedTab.Tag.ToString().TrimStart('V'));
            }
        }

        private void SendOptionsForTabSelection()
        {
        }

        /// <summary>
        /// Updated on every key press in the chat text box.
        /// </summary>
        internal static DateTime LastTypedAt = DateTime.Now;
        /// <summary>
        /// Gate for the typing notice: TextChanged does nothing while this is false.
        /// </summary>
        internal static bool IsTypingProcess = false;
        /// <summary>
        /// Read once, when the type is initialized, from whatever visitor is selected at that
        /// moment.
        /// </summary>
        static Int32 LastVisitorID = ClassMain.ListPanelSelectedVisitorID;

        /// <summary>
        /// KeyPress fires before the character reaches the text box, so when a shortcut ends with a
        /// space, the box holds the "//name" text with the caret right after it.
        /// </summary>
        private void gObjChatPanelRichTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                LastTypedAt = DateTime.Now;

                // Enter arrives as '\r'; KeyDown has already run for the same key and set
                // IsNewLineChar.
                if (e.KeyChar == '\r')
                {
                    Console.WriteLine("Enter :" + e.KeyChar);
                    // Shift+Enter returns early and leaves the key unhandled, so the text box
                    // inserts a line break instead of sending.
                    if (IsNewLineChar) return;
                    // Marking the key handled stops plain Enter from adding a line break to the
                    // box before the text is sent.
                    e.Handled = true;
                    ClassInChatting.SendButtonClick();

                    // Re-arms the typing notice and re-attaches TextChanged, which detaches itself
                    // after sending a notice, then clears any partly typed shortcut.
                    EnableTextChanged();
                    ClassApplicationInterface.gObjChatPanelRichTextBox.TextChanged += new EventHandler(gObjChatPanelRichTextBox_TextChanged);

                    IsSecondSlash = false;
                    IsFistSlash = false;
                    IsMessage = false;
                    Message = string.Empty;
                }
                else
                {
                    // Above 1000 characters a notice is shown and the shortcut tracking below is
                    // skipped for this key.
                    if (ClassApplicationInterface.gObjChatPanelRichTextBox.TextLength > 1000)
                    {
                        MessageBox.Show("Maximum Length is 1000.");
                        return;
                    }
                    // A slash starts a shortcut; a third or later slash also lands here and is
                    // added to Message, which TrimStart removes again later.
                    if (e.KeyChar == '/')
                    {
                        if (IsFistSlash)
                        {
                            IsSecondSlash = true;
                            Message += e.KeyChar;
                        }
                        else
                        {
                            IsFistSlash = true;
                            Message += e.KeyChar;
                        }
                    }
                    else if (e.KeyChar == ' ')
                    {
                        // A space completes the shortcut only after two slashes and at least one
                        // name character; in every case the space resets the tracking.
                        if (IsFistSlash && IsSecondSlash && IsMessage)
                        {
                            // Selects the shortcut text just typed, for example five characters
                            // ending at the caret for "//abc".
                            ClassApplicationInterface.gObjChatPanelRichTextBox.Select((ClassApplicationInterface.gObjChatPanelRichTextBox.SelectionStart - Message.Length), Message.Length);
                            // Replaces the selection with the canned message description looked up
                            // by name, "abc" for "//abc"; the space is then inserted after it.
                            ClassApplicationInterface.gObjChatPanelRichTextBox.SelectedText = ClassCannedMessage.GetCannedMessageDescriptionV2(Message.TrimStart('/', '/'));
                            Message = string.Empty;
                        }
                        IsSecondSlash = false;
                        IsFistSlash = false;
                        IsMessage = false;
                        Message = string.Empty;
                    }
                    else if (IsFistSlash && IsSecondSlash)
                    {
                        // Any character after two slashes becomes part of the shortcut name.
                        IsMessage = true;
                        Message += e.KeyChar;
                    }
                    else
                    {
                        // Any other key, including backspace, which also arrives as a KeyPress
                        // character, cancels a partly typed shortcut.
                        IsSecondSlash = false;
                        IsFistSlash = false;
                        IsMessage = false;
                        Message = string.Empty;
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the lookup or the selection are caught here and the key press
                // goes on.
                exception.ToString();
            }
        }

        /// <summary>
        /// Lets other code turn the typing notice gate on or off without touching the event
        /// subscription.
        /// </summary>
        internal static void EnableTextChanged()
        {
            IsTypingProcess = true;
        }

        internal static void DisableTextChanged()
        {
            IsTypingProcess = false;
        }

        /// <summary>
        /// Set by KeyDown and read by the next KeyPress for the same key.
        /// </summary>
        static bool IsNewLineChar = false;
        private void gObjChatPanelRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Enter is 13, the same bits as LButton, MButton and Back combined, so this
            // matches Shift+Enter; any other key clears the flag.
            if (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift))
            {
                Console.WriteLine("New Line");
                IsNewLineChar = true;
            }
            else
            {
                IsNewLineChar = false;
            }
        }

        /// <summary>
        /// Runs once per message: it sends one typing notice, then detaches itself until Enter or
        /// the send button attaches it again.
        /// </summary>
        private void gObjChatPanelRichTextBox_TextChanged(object sender, EventArgs e)
        {
            // With the gate off, text changes send no notice and leave the handler attached.
            if (!IsTypingProcess) return;

            // Whitespace-only text, such as the box being cleared after a send, does not count as
            // typing.
            if (ClassApplicationInterface.gObjChatPanelRichTextBox.Text.Trim() == string.Empty) return;

            IsTypingProcess = true;

            ClassMain.ObjApplicationPing.StartOperatorTyping();
            ClassInChatting.SendTypingNotification();
            // Detaching here makes later keystrokes in the same message send no further notices.
            ClassApplicationInterface.gObjChatPanelRichTextBox.TextChanged -= new EventHandler(gObjChatPanelRichTextBox_TextChanged);
        }

        /// <summary>
        /// Visitor IDs map to chat IDs through GetThisVisitorChatID, and that chat ID keys
        /// HashChats.
        /// </summary>
        private void OperatorComments()
        {
            if (!ClassDataContainer.HashChats.ContainsKey(ClassVisitorChatMain.GetThisVisitorChatID(ClassMain.ListPanelSelectedVisitorID)))
            {
                // With no chat found for the selected visitor, the comment is stored with the
                // fixed IDs and search keyword shown here.
                new ClassAgentComments().AgentComments(28, 19, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage(), "MySearchKeyword"); // agent comments 
            }
            else
            {
                // Otherwise the comment is tied to the selected visitor and that chat's chat_id.
                new ClassAgentComments().AgentComments(ClassMain.ListPanelSelectedVisitorID, ClassDataContainer.HashChats[ClassVisitorChatMain.GetThisVisitorChatID(ClassMain.ListPanelSelectedVisitorID)].chat_id, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage(), "MySearchKeyword"); // agent comments 
            }

        }

        /// <summary>
        /// Unlike OperatorComments, this keys HashChats by the visitor ID itself, without mapping
        /// through GetThisVisitorChatID.
        /// </summary>
        private void QARating()
        {
            // With no chat under that key, the rating is sent with the visitor ID and a fixed chat
            // value; otherwise with the chat's chat_id.
            if (!ClassDataContainer.HashChats.ContainsKey(ClassMain.ListPanelSelectedVisitorID))
            {
                new ClassQARatings().QARating(ClassMain.ListPanelSelectedVisitorID, 19, ClassMain.G_OBJ_MAIN_WINDOW.GetQARating().OverAllRating, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage());
            }
            else
            {
                new ClassQARatings().QARating(ClassMain.ListPanelSelectedVisitorID, ClassDataContainer.HashChats[ClassMain.ListPanelSelectedVisitorID].chat_id, ClassMain.G_OBJ_MAIN_WINDOW.GetQARating().OverAllRating, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage());
            }

        }

        private void EndChat_Click(object sender, EventArgs e)
        {
            new ClassEndChat().EndChat();
        }

        /// <summary>
        /// Forward, conference, email, push URL, push image and file upload each create a new
        /// ClassChatPanelMethods for every click, so no state carries over between clicks through
        /// that object.
        /// </summary>
        private void ForwardChat_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().ForwardChat();
        }

        private void ConferenceChat_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().ChatConference();
        }

        private void SaveChat_Click(object sender, EventArgs e)
        {
            // Saving goes through its own ClassSaveChat object rather than ClassChatPanelMethods.
            new ClassSaveChat().SaveChatMessage();
        }

        private void EmailChat_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().EmailChat();
        }

        private void PrintChat_Click(object sender, EventArgs e)
        {

        }

        private void BookAsTicket_Click(object sender, EventArgs e)
        {

        }

        private void MessageArchive_Click(object sender, EventArgs e)
        {

        }

        private void GoBack_Click(object sender, EventArgs e)
        {

        }

        private void PushUrl_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().PushUrl();
        }

        private void PushImage_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().PushImage();
        }

        /// <summary>
        /// Wired to the toolbar button whose Tag equals ChatDataShare.FileShare.
        /// </summary>
        private void FileUpload_Click(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().FileUpload();
        }
    }
}
