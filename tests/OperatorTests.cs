extern alias RenmeLixExe;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.ApplicationPing;
using Xunit;

namespace Tests
{
    // C9, C10, C15, C16 on the shared console (alice) against the stand-in; bob is played through
    // the stand-in's own HTTP interface, as his console would call it.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class OperatorTests
    {
        private readonly ConsoleSession Session;

        public OperatorTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        private string Call(string aEndpoint, string aJson)
        {
            return ConsoleSession.Post(Session.Server.AppUrl + aEndpoint + "?", "operatorparams=" + aJson);
        }

        private void Bob(bool aIsLogin)
        {
            if (aIsLogin)
            {
                Call("OperatorLogin", "{\"partner_code\":\"10001\",\"username\":\"bob\",\"password\":\"bob123\",\"status\":1}");
            }
            else
            {
                Call("OperatorLogout", "{\"partner_id\":1,\"operator_id\":3,\"session_id\":" + Session.State("operators").First(t => (int)t["operator_id"] == 3)["session_id"] + "}");
            }
        }

        private string[] PanelNodes(string aGroup)
        {
            return Session.Ui(() => ClassMain.ObjTreeViewOperatorPanel.Nodes[aGroup].Nodes.Cast<TreeNode>().Select(t => t.Name).ToArray());
        }

        // C9: the Status menu holds the partner's agent statuses; a click sets the status at the
        // server and in the panel's label, and the tray's My Status menu does the same.
        [Fact]
        public void StatusMenuAndTrayMenuChangeTheStatusAtTheServer()
        {
            ToolStripMenuItem status = Session.Ui(() => ClassApplicationInterface.gMainMenus.First(t => RenmeLixExe::RenmeLix.Common.MainMenu.Status.Equals(t.Tag)));
            Assert.Equal(new[] { "Available", "Busy", "Away", "Logout" }, Session.Ui(() => status.DropDownItems.OfType<ToolStripMenuItem>().Select(t => t.Text).ToArray()));

            Session.Ui(() => status.DropDownItems.OfType<ToolStripMenuItem>().First(t => t.Text == "Busy").PerformClick());
            Assert.Equal(2, Session.State("operators").First(t => (int)t["operator_id"] == 2)["login_status"]);
            Assert.EndsWith("(Busy)", Session.Ui(() => ClassMain.ObjOperatorPanelStatusLabel.Text));

            Session.Ui(() => ClassMain.ObjNotifyMyStatus.DropDownItems.OfType<ToolStripMenuItem>().First(t => t.Text == "Available").PerformClick());
            Assert.Equal(1, Session.State("operators").First(t => (int)t["operator_id"] == 2)["login_status"]);
            Assert.EndsWith("(Available)", Session.Ui(() => ClassMain.ObjOperatorPanelStatusLabel.Text));
        }

        // C9: a colleague's login (703/704) moves him to Online; the search box and the skill
        // filter narrow the panel (bob has only Support, carol Sales and Support).
        [Fact]
        public void ColleagueComesOnlineAndSearchAndSkillFilterNarrowThePanel()
        {
            Bob(true);
            try
            {
                Assert.True(Session.WaitFor(() => ClassMain.ObjTreeViewOperatorPanel.Nodes["Online"].Nodes["3"] != null));

                Session.Ui(() =>
                {
                    ClassMain.ObjTextBoxSearchOperatorPanel.Text = "car";
                    Raise(ClassMain.ObjTextBoxSearchOperatorPanel, "OnKeyUp", new KeyEventArgs(Keys.R));
                });
                Assert.Equal(new[] { "7" }, PanelNodes("Online").Concat(PanelNodes("Offline")).ToArray());

                Session.Ui(() =>
                {
                    ClassMain.ObjTextBoxSearchOperatorPanel.Text = string.Empty;
                    ClassMain.ObjComboOperatorPanel.SelectedIndex = ClassMain.ObjComboOperatorPanel.FindStringExact("Sales");
                });
                Assert.DoesNotContain("3", PanelNodes("Online").Concat(PanelNodes("Offline")));
                Assert.Contains("7", PanelNodes("Online").Concat(PanelNodes("Offline")));
            }
            finally
            {
                Session.Ui(() => ClassMain.ObjComboOperatorPanel.SelectedIndex = 0);
                Bob(false);
            }
        }

        // C10: a message to a colleague goes out as 709 and his 709 comes back into the chat; to
        // a colleague who is away it goes as an offline message.
        [Fact]
        public void OperatorChatBothWaysAndOfflineMessage()
        {
            Bob(true);
            try
            {
                Assert.True(Session.WaitFor(() => ClassDataContainer.HashOperators[3].login_status == 1));
                Session.Ui(() =>
                {
                    SelectColleague("Online");
                    ClassApplicationInterface.gObjChatPanelRichTextBox.Text = "hello";
                    ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
                });
                Assert.True(SpinWaitFor(() => Session.State("service_messages").Any(t => (int)t["receiver_id"] == 3
                    && (int)((Dictionary<string, object>)t["fields"])["service_id"] == 709 && ((string)((Dictionary<string, object>)t["fields"])["message"]).Contains("hello"))));

                Call("OperatorBroadcastMessages", "{\"partner_id\":1,\"service_id\":709,\"sender_id\":3,\"reciver_id\":2,\"skill_id\":-1,\"message\":\"hi alice\"}");
                Assert.True(Session.WaitFor(() => ClassDataContainer.HashOperatorChats[3].ListChaMessage.Any(t => t.message == "hi alice")));
                // Each line keeps who wrote it, so the chat shown again names the right operator.
                Assert.True(Session.Ui(() => ClassDataContainer.HashOperatorChats[3].ListChaMessage.Where(t => t.message == "hi alice").All(t => t.sender_id == 3)
                    && ClassDataContainer.HashOperatorChats[3].ListChaMessage.Where(t => t.message.Contains("hello")).All(t => t.sender_id == 2)));
            }
            finally
            {
                Bob(false);
            }

            Assert.True(Session.WaitFor(() => ClassDataContainer.HashOperators[3].login_status == 0));
            Session.Ui(() =>
            {
                SelectColleague("Offline");
                ClassApplicationInterface.gObjChatPanelRichTextBox.Text = "later";
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            Assert.True(SpinWaitFor(() => Session.State("offline_messages").Any(t => (int)t["receiverId"] == 3 && ((string)t["message"]).Contains("later"))));

            // Input goes back to the visitors, as when no colleague and no visitor is selected.
            Session.Ui(() =>
            {
                ClassMain.ObjTreeViewOperatorPanel.SelectedNode = null;
                ClassMain.ListPanelSelectedVisitorID = -1;
            });
        }

        // C15: 714 fetches the partner settings again, 712 adds a skill (offered in the panel's
        // filter only to operators who have it) and 703 ADD puts a new operator into the panel.
        [Fact]
        public void ServerNoticesFetchSettingsAgainAndAddSkillAndOperator()
        {
            var log = new StringWriter();
            Session.Server.Log = log;
            try
            {
                Session.Control("service", "{\"service_id\":714,\"operator_id\":2}");
                Session.Control("service", "{\"service_id\":712,\"operator_id\":2,\"new_skill_id\":9,\"skill_name\":\"Billing\"}");
                Session.Control("service", "{\"service_id\":703,\"operator_id\":2,\"sender_id\":9,\"partner_id\":1,\"message\":\"ADD\",\"operator_fname\":\"Dan\",\"operator_lname\":\"New\",\"primary_skill\":\"3\",\"secondery_skill\":\"\",\"max_chat\":2,\"role_id\":2}");

                Assert.True(Session.WaitFor(() => ClassMain.ObjTreeViewOperatorPanel.Nodes["Offline"].Nodes["9"] != null));
                Assert.True(Session.WaitFor(() => ClassDataContainer.HashSkills.ContainsKey(9) && ClassDataContainer.HashSkills[9].skill_name == "Billing"), "712 skill");
                Assert.True(SpinWaitFor(() => { lock (log) { return log.ToString().Contains("/PartnerSetting"); } }), "714 settings");
            }
            finally
            {
                Session.Server.Log = System.Console.Out;
            }
        }

        // C16: when the ping cannot reach the server the console shows it is out of reach, and it
        // comes back by itself once the server answers again.
        [Fact]
        public void PingOutOfReachAndReconnect()
        {
            Session.Ui(() => ClassMain.ObjApplicationPing.InitializeURL("http://127.0.0.1:9/chatserver/OperatorPing?"));
            try
            {
                Assert.True(Session.WaitFor(() => ClassMain.ObjOperatorPanelStatusLabel.Text.EndsWith("(OutOfReach)")));
            }
            finally
            {
                Session.Ui(() => ClassMain.ObjApplicationPing.InitializeURL(ServerAddress.ServerBasePath + "OperatorPing?"));
            }
            Assert.True(Session.WaitFor(() => ClassMain.ObjOperatorPanelStatusLabel.Text.EndsWith("(Available)")));
        }

        // C16: the tray's Exit asks first; answered No, the console and its session at the server stay.
        [Fact]
        public void TrayExitAnsweredNoKeepsTheConsoleLoggedIn()
        {
            Session.Ui(() => ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout = true);
            ClassMain.G_OBJ_MAIN_WINDOW.BeginInvoke((System.Action)ClassMain.ObjNotifyExit.PerformClick);
            Session.AnswerMessageBox("No");

            Assert.True(Session.WaitFor(() => ClassMain.G_OBJ_MAIN_WINDOW.Visible && !ClassMain.IsClosed));
            var alice = Session.State("operators").First(t => (int)t["operator_id"] == 2);
            Assert.NotEqual(0, alice["session_id"]);
            Assert.Equal(1, alice["login_status"]);
        }

        // A user's click on bob (id 3) in the operator panel: the node is selected, then clicked.
        private static void SelectColleague(string aGroup)
        {
            ClassMain.ObjTreeViewOperatorPanel.SelectedNode = ClassMain.ObjTreeViewOperatorPanel.Nodes[aGroup].Nodes["3"];
            Raise(ClassMain.ObjTreeViewOperatorPanel, "OnClick", System.EventArgs.Empty);
        }

        private static void Raise(Control aControl, string aOnEvent, System.EventArgs aArgs)
        {
            typeof(Control).GetMethod(aOnEvent, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(aControl, new object[] { aArgs });
        }

        private static bool SpinWaitFor(System.Func<bool> aCondition)
        {
            return System.Threading.SpinWait.SpinUntil(() => { System.Threading.Thread.Sleep(200); return aCondition(); }, 20000);
        }
    }
}
