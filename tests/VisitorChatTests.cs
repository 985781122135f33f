extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Chats;
using RenmeLixExe::RenmeLix.Process.UserInterfaces;
using RenmeLixExe::RenmeLix.WINDOW;
using RenmeLixExe::RenmeLix;
using Xunit;

namespace Tests
{
    // The visitor list (C2), chatting with a visitor (C3) and the chat records (C5), on
    // the running console; the stand-in's control interface plays the visitors.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class VisitorChatTests
    {
        private readonly ConsoleSession Session;

        public VisitorChatTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        private int AddVisitor(string aFirstName)
        {
            var reply = Session.Control("visitor", "{\"first_name\":\"" + aFirstName + "\",\"last_name\":\"Test\",\"skill_id\":3,\"url\":\"http://shop.example/cart\"}");
            return Convert.ToInt32(((Dictionary<string, object>)reply["visitor"])["visitor_id"]);
        }

        private int Request(int aVisitorID, string aExtra = "")
        {
            var reply = Session.Control("request", "{\"visitor_id\":" + aVisitorID + ",\"message\":\"I need help\"" + aExtra + "}");
            return Convert.ToInt32(reply["chat_id"]);
        }

        private void Leave(int aVisitorID)
        {
            Session.Control("leave", "{\"visitor_id\":" + aVisitorID + "}");
            Assert.True(Session.WaitFor(() => Cell(aVisitorID, "visitor_status") == null));
        }

        private Dictionary<string, object> Chat(int aChatID)
        {
            return (Dictionary<string, object>)Session.Control("transcript", "{\"chat_id\":" + aChatID + "}")["chat"];
        }

        private object[] Messages(int aChatID)
        {
            return (object[])Session.Control("transcript", "{\"chat_id\":" + aChatID + "}")["messages"];
        }

        private bool ChatHas(int aChatID, int aType, string aText)
        {
            return Messages(aChatID).Cast<Dictionary<string, object>>()
                .Any(m => Convert.ToInt32(m["message_type"]) == aType && ((string)m["message"]).Contains(aText));
        }

        // The visitor's cell in the list, read on the UI thread; null while the row is absent.
        private string Cell(int aVisitorID, string aColumn)
        {
            return Session.Ui(() =>
            {
                DataGridViewRow row = ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel().Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => aVisitorID.Equals(r.Cells["VisitorID"].Value));
                return row == null ? null : Convert.ToString(row.Cells[aColumn].Value);
            });
        }

        // Selects the visitor's row and clicks the main tool bar button with the tag, as a user does.
        private void SelectAndClick(int aVisitorID, ToolBarMainButton aButton)
        {
            Session.Ui(() =>
            {
                DataGridView grid = ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel();
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => aVisitorID.Equals(r.Cells["VisitorID"].Value)).Selected = true;
                ClassApplicationInterface.ObjToolBarTop.Items.Cast<ToolStripItem>().First(t => aButton.Equals(t.Tag)).PerformClick();
            });
        }

        // Clicks a tool bar button or menu item whose window opens modally, and works that window
        // as a user does once it shows (a timer on the UI thread, which the modal loop runs).
        private void ClickIntoDialog<T>(ToolStripItem aItem, Action<T> aWork) where T : Form
        {
            Session.Ui(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (form != null && form.Visible)
                    {
                        timer.Stop();
                        aWork(form);
                    }
                };
                timer.Start();
                aItem.PerformClick();
            });
        }

        private static TControl Find<TControl>(Form aForm, string aName) where TControl : Control
        {
            return (TControl)aForm.Controls.Find(aName, true)[0];
        }

        private ToolStripItem MainButton(ToolBarMainButton aTag)
        {
            return Session.Ui(() => ClassApplicationInterface.ObjToolBarTop.Items.Cast<ToolStripItem>().First(t => aTag.Equals(t.Tag)));
        }

        private void Filter(string aCheckBox)
        {
            ClickIntoDialog<FormFilter>(MainButton(ToolBarMainButton.Filter), f =>
            {
                Find<CheckBox>(f, "CheckBoxRemoveAllFilter").Checked = aCheckBox == "CheckBoxRemoveAllFilter";
                if (aCheckBox != "CheckBoxRemoveAllFilter")
                {
                    Find<CheckBox>(f, aCheckBox).Checked = true;
                }
                Find<Button>(f, "ButtonOK").PerformClick();
            });
        }

        private int AcceptedChat(string aFirstName)
        {
            int visitor = AddVisitor(aFirstName);
            int chat = Request(visitor);
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Requested"));
            SelectAndClick(visitor, ToolBarMainButton.Accept);
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Chatting"));
            return chat;
        }

        // C2: a visitor added, requesting and leaving at the server shows in the list, in its
        // columns (the partner's columnDefinition) and in the tool bar counts.
        [Fact]
        public void VisitorArrivesRequestsAndLeavesInTheList()
        {
            int visitor = AddVisitor("Lia");
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Browsing"));
            Assert.Equal("Lia Test", Cell(visitor, "full_name"));
            Assert.Equal("Sales", Cell(visitor, "skill_id"));
            Assert.Equal("http://shop.example/cart", Cell(visitor, "current_page"));

            Request(visitor);
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Requested"));
            Session.Ui(() => Assert.Equal(ClassDataContainer.HashVisitors.Values.Count(v => v.visitor_status == 7 || v.visitor_status == 8).ToString(),
                                          ClassApplicationInterface.ObjToolStripButtonRequestCount.Text.Trim()));

            Leave(visitor);
            Session.Ui(() => Assert.Equal(ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel().Rows.Count.ToString(),
                                          ClassApplicationInterface.ObjToolStripButtonVisitorCount.Text.Trim()));
        }

        // C3: the toolbar's Accept takes the request; the visitor's message arrives in the chat,
        // and the operator's text goes out with the Send button, after a typing notice.
        [Fact]
        public void AcceptedChatCarriesMessagesBothWays()
        {
            int chat = AcceptedChat("Vera");
            int visitor = Convert.ToInt32(Chat(chat)["visitor_id"]);
            Assert.Equal(2, Convert.ToInt32(Chat(chat)["owner_id"]));

            Session.Control("message", "{\"visitor_id\":" + visitor + ",\"message\":\"Blue shoes please\"}");
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashChats.ContainsKey(chat)
                                              && ClassDataContainer.HashChats[chat].ListChaMessage.Any(m => m.message == "Blue shoes please")));

            TextWriter serverLog = Session.Server.Log;
            var requests = new StringWriter();
            Session.Server.Log = TextWriter.Synchronized(requests);
            try
            {
                Session.Ui(() => ClassApplicationInterface.gObjChatPanelRichTextBox.Text = "Sizes?");
                Session.Ui(() => ClassApplicationInterface.gSendButtonChatPanel.PerformClick());
                Assert.True(Session.WaitFor(() => ChatHas(chat, 1, "Sizes?")));
            }
            finally
            {
                Session.Server.Log = serverLog;
            }
            Assert.Contains("\"chat_id\":" + chat + ",\"sender_id\":2,\"message\":\"\",\"message_type\":13", requests.ToString());
            Leave(visitor);
        }

        // C3: a request assigned to this operator opens without a click.
        [Fact]
        public void AssignedRequestIsAcceptedByItself()
        {
            int visitor = AddVisitor("Abe");
            int chat = Request(visitor, ",\"operator_id\":2");

            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Chatting"));
            Assert.Equal(2, Convert.ToInt32(Chat(chat)["owner_id"]));
            Leave(visitor);
        }

        // C3: the request count button picks up the waiting request; a request assigned to a
        // colleague is his, and is passed over.
        [Fact]
        public void RequestCountPicksUpTheRequestAndPassesOverAColleaguesAssignedOne()
        {
            ConsoleSession.Post(Session.Server.AppUrl + "OperatorLogin?", "operatorparams={\"partner_code\":\"10001\",\"username\":\"bob\",\"password\":\"bob123\",\"status\":1}");
            try
            {
                int bobs = AddVisitor("Bo");
                Request(bobs, ",\"operator_id\":3");
                int waiting = AddVisitor("Wes");
                int chat = Request(waiting);
                Assert.True(Session.WaitFor(() => Cell(waiting, "visitor_status") == "Requested"
                                                  && ClassDataContainer.HashVisitors.ContainsKey(bobs) && ClassDataContainer.HashVisitors[bobs].visitor_status == 11));

                Session.Ui(() => ClassApplicationInterface.ObjToolStripButtonRequestCount.PerformClick());

                Assert.True(Session.WaitFor(() => Cell(waiting, "visitor_status") == "Chatting"));
                Assert.Equal(2, Convert.ToInt32(Chat(chat)["owner_id"]));
                Leave(bobs);
                Leave(waiting);
            }
            finally
            {
                ConsoleSession.Post(Session.Server.AppUrl + "OperatorLogout?", "operatorparams={\"partner_id\":1,\"operator_id\":3,\"session_id\":"
                    + Session.State("operators").First(t => (int)t["operator_id"] == 3)["session_id"] + "}");
            }
        }

        // C3: Decline on a request to the skill refuses it at the server.
        [Fact]
        public void DeclinedRequestIsRefused()
        {
            int visitor = AddVisitor("Dee");
            int chat = Request(visitor);
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Requested"));

            SelectAndClick(visitor, ToolBarMainButton.Decline);

            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Declined"));
            Assert.True((bool)Chat(chat)["is_ended"]);
            Leave(visitor);
        }

        // C3 + C5: the visitor ends the chat, the console confirms it (OperatorRemoveChatId), and
        // the agent's comment written on the Agent Comments tab reaches the chat; the next Send,
        // in another visitor's chat, is a chat message again.
        [Fact]
        public void VisitorEndedChatTakesTheAgentComment()
        {
            int chat = AcceptedChat("Cleo");
            int visitor = Convert.ToInt32(Chat(chat)["visitor_id"]);

            Session.Control("close", "{\"visitor_id\":" + visitor + "}");
            Assert.True(Session.WaitFor(() => Cell(visitor, "visitor_status") == "Chat End"));
            Assert.Empty((object[])Chat(chat)["pending_ack"]);

            Session.Ui(() => new ClassAgentComments().UISettings());     // the status cell's click
            Session.Ui(() =>
            {
                RichTextBox editor = ClassApplicationInterface.gObjChatPanelRichTextBox;
                editor.Text = "Sizes C:\\temp\\notes";
                editor.SelectAll();
                editor.SelectionColor = System.Drawing.Color.FromArgb(0, 128, 0);    // written as color='#008000'
            });
            Session.Ui(() => ClassApplicationInterface.gSendButtonChatPanel.PerformClick());

            Assert.Contains("Sizes", (string)Chat(chat)["comments"]);
            Assert.Contains(@"C:\temp\notes", (string)Chat(chat)["comments"]);
            Assert.False(ChatHas(chat, 1, "Sizes"));

            int next = AcceptedChat("Noor");
            Session.Ui(() => ClassApplicationInterface.gObjChatPanelRichTextBox.Text = "Welcome");
            Session.Ui(() => ClassApplicationInterface.gSendButtonChatPanel.PerformClick());
            Assert.True(Session.WaitFor(() => ChatHas(next, 1, "Welcome")));
            Assert.DoesNotContain("Welcome", Convert.ToString(Chat(next)["comments"]));
            Leave(visitor);
            Leave(Convert.ToInt32(Chat(next)["visitor_id"]));
        }

        // C3: Enter sends the message and is not left in the box as a new line, so the next
        // message starts clean (keys as the window hands them to the chat box).
        [Fact]
        public void EnterSendsEachMessageWithoutALeadingNewLine()
        {
            int chat = AcceptedChat("Elsa");
            Session.Ui(() =>
            {
                RichTextBox editor = ClassApplicationInterface.gObjChatPanelRichTextBox;
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (char key in "Hello\rThanks\r")
                {
                    if (key == '\r')
                    {
                        wndProc.Invoke(editor, new object[] { Message.Create(editor.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero) });   // WM_KEYDOWN
                    }
                    wndProc.Invoke(editor, new object[] { Message.Create(editor.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });              // WM_CHAR
                }
            });
            Assert.True(Session.WaitFor(() => ChatHas(chat, 1, "Thanks")));
            var sent = Messages(chat).Cast<Dictionary<string, object>>().Where(m => Convert.ToInt32(m["message_type"]) == 1).Select(m => (string)m["message"]).ToList();
            Assert.Equal(2, sent.Count);
            Assert.DoesNotContain(sent, m => m.Contains("br /"));   // the transcript holds it escaped, as &lt;br /&gt;
            Leave(Convert.ToInt32(Chat(chat)["visitor_id"]));
        }
        // C2: the filter window keeps only the chosen kind of visitor in the list, and "remove
        // all filters" brings the others back.
        [Fact]
        public void FilterWindowShowsOnlyTheChosenVisitors()
        {
            int browsing = AddVisitor("Bea");
            int requesting = AddVisitor("Rex");
            Request(requesting);
            Assert.True(Session.WaitFor(() => Cell(requesting, "visitor_status") == "Requested" && Cell(browsing, "visitor_status") == "Browsing"));

            Filter("CheckBoxChatRequest");
            Assert.Null(Cell(browsing, "visitor_status"));
            Assert.Equal("Requested", Cell(requesting, "visitor_status"));

            Filter("CheckBoxRemoveAllFilter");
            Assert.Equal("Browsing", Cell(browsing, "visitor_status"));
            Leave(browsing);
            Leave(requesting);
        }

        // C5: Mail Chat in the Chat menu opens the e-mail window; what it sends reaches the server
        // (OperatorSendMail).
        [Fact]
        public void ChatMailedFromTheChatMenuReachesTheServer()
        {
            int chat = AcceptedChat("Mae");
            ToolStripItem mail = Session.Ui(() => ClassApplicationInterface.gMainMenus.SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                                                          .First(t => MenuChat.MailChat.Equals(t.Tag)));

            ClickIntoDialog<FormEmailChat>(mail, f =>
            {
                Find<TextBox>(f, "TextBoxToEmail").Text = "mae@mail.example";
                Find<TextBox>(f, "TextBoxSubject").Text = "Your chat";
                Find<Button>(f, "ButtonSendEmail").PerformClick();
            });

            var mails = Session.State("mails");
            Assert.Contains(mails, m => (string)m["toAddress"] == "mae@mail.example" && (string)m["subject"] == "Your chat"
                                        && (string)m["fromAddress"] == "alice@shop.example");
            Leave(Convert.ToInt32(Chat(chat)["visitor_id"]));
        }
    }
}
