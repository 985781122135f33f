extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Visitors;
using RenmeLixExe::RenmeLix.WINDOW;
using Xunit;

namespace Tests
{
    // C6 forward, C7 conference, C8 monitoring and quality rating. The console is alice (the
    // shared session); bob and carol are played through the stand-in with requests shaped like
    // the console's own (operatorparams={json}).
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class ForwardConferenceMonitorTests
    {
        private readonly ConsoleSession Session;

        public ForwardConferenceMonitorTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        private Dictionary<string, object> AsOperator(string aAction, string aJson)
        {
            string reply = new WebClient().DownloadString(Session.Server.AppUrl + aAction + "?operatorparams=" + Uri.EscapeDataString(aJson));
            return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(reply.TrimStart('['));
        }

        private void LogIn(string aUser, string aPassword)
        {
            AsOperator("OperatorLogin", "{\"partner_code\":\"10001\",\"username\":\"" + aUser + "\",\"password\":\"" + aPassword + "\",\"status\":1}");
        }

        private Dictionary<string, object> Chat(int aChatID)
        {
            var state = Session.Control("transcript", "{\"chat_id\":" + aChatID + "}");
            return (Dictionary<string, object>)state["chat"];
        }

        // A visitor of the skill asks for aOperatorID; returns {visitor_id, chat_id}.
        private int[] Request(int aSkillID, int aOperatorID)
        {
            var visitor = (Dictionary<string, object>)Session.Control("visitor", "{\"first_name\":\"Vera\",\"skill_id\":" + aSkillID + "}")["visitor"];
            int visitorID = (int)visitor["visitor_id"];
            int chatID = (int)Session.Control("request", "{\"visitor_id\":" + visitorID + ",\"operator_id\":" + aOperatorID + ",\"message\":\"help\"}")["chat_id"];
            return new[] { visitorID, chatID };
        }

        // Alice's chat, accepted by the console itself (assigned requests are accepted on their
        // own) and selected in the visitor list as a user clicks its row.
        private int[] AliceChat(int aSkillID)
        {
            int[] ids = Request(aSkillID, 2);
            Assert.True(Session.WaitFor(() => ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == ids[0])));
            Session.Ui(() => ProcessVisitorManipulation.ObjProcessVisitorWithUI.SelectThisRow(ids[0]));
            Assert.Equal(ids[0], ClassMain.ListPanelSelectedVisitorID);
            return ids;
        }

        // Runs a chat-ending click without the "are you sure" pop-up, then puts the setting back.
        private void WithoutEndPopup(Action aClick)
        {
            Session.Ui(() =>
            {
                bool popup = ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat;
                ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat = false;
                aClick();
                ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat = popup;
            });
        }

        // Ends the selected chat from the chat toolbar, as the user does.
        private void EndChat(int aVisitorID)
        {
            Session.Ui(() => ProcessVisitorManipulation.ObjProcessVisitorWithUI.SelectThisRow(aVisitorID));
            WithoutEndPopup(() => ClassApplicationInterface.ObjToolBarChatPanel.Items.OfType<ToolStripButton>()
                .First(i => ToolBarChatButton.EndChat.Equals(i.Tag)).PerformClick());
        }

        // Answers the next dialog of type T on the UI thread, as the user would.
        private static void Answer<T>(Action<T> aAnswer) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    aAnswer(form);
                }
            };
            timer.Start();
        }

        private static T Find<T>(Control aParent, string aName) where T : Control
        {
            return (T)aParent.Controls.Find(aName, true)[0];
        }

        [Fact]
        public void ForwardFromTheListMenuHandsTheChatToBobAndAliceLetsItGo()
        {
            LogIn("bob", "bob123");
            int[] ids = AliceChat(5);

            Session.Ui(() =>
            {
                Answer<FormForward>(f =>
                {
                    var operators = Find<ComboBox>(f, "ComboBoxOperator");
                    operators.SelectedIndex = operators.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "Bob Agent");
                    Find<TextBox>(f, "TextBoxCustomMessage").Text = "billing";
                    Find<Button>(f, "ButtonForward").PerformClick();
                });
                ClassApplicationInterface.ObjListPanelMenuItem.Items.OfType<ToolStripMenuItem>()
                    .First(i => ContextMenuListPanel.ForwardChat.Equals(i.Tag)).PerformClick();
            });
            Assert.Equal(3, Chat(ids[1])["forward_to"]);

            AsOperator("OperatorForwardAccept", "{\"partner_id\":1,\"operator_id\":3,\"visitor_id\":" + ids[0] + ",\"chat_id\":" + ids[1] + ",\"longChatPing\":0}");
            Assert.True(Session.WaitFor(() => !ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == ids[0])));
            Assert.Equal(3, Chat(ids[1])["owner_id"]);
        }

        [Fact]
        public void BobsForwardIsAcceptedAtAlicesPrompt()
        {
            LogIn("bob", "bob123");
            int[] ids = Request(5, 3);
            AsOperator("OperatorAcceptChat", "{\"partner_id\":1,\"operator_id\":3,\"visitor_id\":" + ids[0] + "}");

            Session.Ui(() => Answer<FormMessageBox>(f => Find<Button>(f, "ButtonOK").PerformClick()));
            AsOperator("OperatorForwardRequest", "{\"partner_id\":1,\"sender_id\":3,\"skill_id\":5,\"reciver_id\":2,\"visitor_id\":" + ids[0] + ",\"message\":\"yours\",\"chat_id\":" + ids[1] + "}");

            Assert.True(Session.WaitFor(() => ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == ids[0])));
            Assert.Equal(2, Chat(ids[1])["owner_id"]);
            EndChat(ids[0]);
        }

        [Fact]
        public void BobCancelsHisWaitingForwardAndAlicesPromptCloses()
        {
            LogIn("bob", "bob123");
            int[] ids = Request(5, 3);
            AsOperator("OperatorAcceptChat", "{\"partner_id\":1,\"operator_id\":3,\"visitor_id\":" + ids[0] + "}");
            string forward = "{\"partner_id\":1,\"sender_id\":3,\"skill_id\":5,\"reciver_id\":2,\"receiver_id\":2,\"visitor_id\":" + ids[0] + ",\"message\":\"\",\"chat_id\":" + ids[1] + "}";
            AsOperator("OperatorForwardRequest", forward);
            Assert.True(Session.WaitFor(() => Application.OpenForms.OfType<FormMessageBox>().Any(f => f.Visible)));

            AsOperator("OperatorForwardDecline", forward);
            Assert.True(Session.WaitFor(() => !Application.OpenForms.OfType<FormMessageBox>().Any(f => f.Visible)));
            Assert.False(ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == ids[0]));
            Assert.Equal(3, Chat(ids[1])["owner_id"]);
        }

        [Fact]
        public void ConferenceFromTheChatToolbarIsJoinedByBobAndEndedFromTheChatMenu()
        {
            LogIn("bob", "bob123");
            int[] ids = AliceChat(5);

            Session.Ui(() =>
            {
                Answer<FormInviteConference>(f =>
                {
                    var operators = Find<CheckedListBox>(f, "CheckedListBoxOperator");
                    int bob = operators.Items.Cast<object>().ToList().FindIndex(o => o.ToString().StartsWith("Bob"));
                    operators.SelectedIndex = bob;
                    operators.SetItemChecked(bob, true);
                    Find<Button>(f, "ButtonInviteConference").PerformClick();
                });
                ClassApplicationInterface.ObjToolBarChatPanel.Items.OfType<ToolStripButton>()
                    .First(i => ToolBarChatButton.Conference.Equals(i.Tag)).PerformClick();
            });
            Assert.Contains(3, (object[])Chat(ids[1])["invited_ids"]);

            var visitor = ClassDataContainer.HashVisitors[ids[0]];
            AsOperator("OperatorConferenceAccept", "{\"partner_id\":1,\"sender_id\":3,\"chat_id\":" + ids[1] + ",\"visitor_id\":" + ids[0] + ",\"visitorSessionId\":" + visitor.session_id + ",\"sender_type\":9}");
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashVisitors[ids[0]].visitor_status == 17));

            WithoutEndPopup(() =>
            {
                ClassApplicationInterface.gMainMenus.SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                    .First(i => MenuChat.EndConference.Equals(i.Tag)).PerformClick();
            });
            Assert.True((bool)Chat(ids[1])["is_ended"]);
        }

        [Fact]
        public void QualityRatingFromTheChatPanelButtonIsStoredOnTheChat()
        {
            int[] ids = AliceChat(3);

            Session.Ui(() =>
            {
                Answer<FormQA>(f =>
                {
                    Find<RadioButton>(Find<GroupBox>(f, "GroupBox_1"), "RadioButton_4").Checked = true;
                    Find<Button>(f, "ButtonOK").PerformClick();
                });
                ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items.OfType<ToolStripItem>()
                    .First(i => ChatDataShare.QualityAnalyzer.Equals(i.Tag)).PerformClick();
            });

            // The rating names the chat (not the visitor), so the server stores it there.
            Assert.Equal(4, Chat(ids[1])["qa_rating"]);
            EndChat(ids[0]);
        }

        [Fact]
        public void CarolsMonitorMessagesReachAlicesChatAndAlicesEndStopsTheMonitoring()
        {
            LogIn("carol", "carol9");
            int[] ids = AliceChat(5);
            Assert.Equal("OK", AsOperator("OperatorChatMonitorRequest", "{\"partner_id\":1,\"chat_id\":" + ids[1] + ",\"operator_id\":2,\"supervisior_id\":7,\"longChatPing\":0}")["message"]);
            // 3 is seen by the visitor too, 2 by the operators only; alice's chat takes both.
            AsOperator("OperatorSendChatMessage", "{\"partner_id\":1,\"chat_id\":" + ids[1] + ",\"sender_id\":7,\"message\":\"offer the coupon\",\"message_type\":3}");
            AsOperator("OperatorSendChatMessage", "{\"partner_id\":1,\"chat_id\":" + ids[1] + ",\"sender_id\":7,\"message\":\"only for alice\",\"message_type\":2}");
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashChats[ids[1]].ListChaMessage.Exists(m => m.sender_id == 7 && m.message == "offer the coupon")
                                           && ClassDataContainer.HashChats[ids[1]].ListChaMessage.Exists(m => m.sender_id == 7 && m.message == "only for alice")));

            EndChat(ids[0]);
            Assert.True((bool)Chat(ids[1])["is_ended"]);
            Assert.Empty((object[])Chat(ids[1])["monitor_ids"]);
        }
    }
}
