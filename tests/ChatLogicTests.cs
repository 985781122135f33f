extern alias RenmeLixExe;
using System;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Common.Input;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Data.Chats;
using RenmeLixExe::RenmeLix.Data.Settings;
using RenmeLixExe::RenmeLix.Data.Visitors;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Chats;
using RenmeLixExe::RenmeLix.Process.Visitors;
using RenmeLixExe::RenmeLix.Process.UserInterfaces;
using RenmeLixExe::RenmeLix;
using Xunit;

namespace Tests
{
    // The chat logic: how a message travels, how it is shown, the response time, the chat id of
    // a visitor and which buttons a visitor's status enables.
    public class ChatLogicTests
    {
        public ChatLogicTests()
        {
            ClassErrorLog.ErrorLogFileCreateDateWise();     // as the console does at start
        }

        // An operator message goes into the JSON of OperatorSendChatMessage as ClassVisitorChatMain
        // builds it (and of an operator-to-operator message, as ClassInitiateChat builds it); the
        // server reads the form field and its JSON, and the receiver's HtmlDecode gives the text back.
        [Fact]
        public void SentMessageSurvivesTheRequestJsonAndComesBackOnReceipt()
        {
            string html = "<a href=\"http://x.example/?a=1&b=2\">50% \\ off+</a>\r\n<br />\"q\"";
            foreach (string body in new[] {
                new ParamForChats().SendChatMessagePost(1, 7, 3, ClassChatCommon.ConvertMessage(html), 1),
                new ParamForOperators().BindOperatorOfflineMessage(1, 3, 4, ClassChatCommon.ConvertMessage(html)) })
            {
                Assert.Single(body.Split('&'));
                var json = new JavaScriptSerializer().Deserialize<System.Collections.Generic.Dictionary<string, object>>(WebUtility.UrlDecode(body.Substring(body.IndexOf('=') + 1)));
                Assert.Equal(html, WebUtility.HtmlDecode((string)json["message"]));
            }
        }

        [Fact]
        public void ChatLineShowsTheTimeOnlyWhileTimeStampIsChecked()
        {
            ClassApplicationInterface.gToolStripButtonTimeStamp = new ToolStripButton();
            DateTime at = new DateTime(2020, 3, 5, 14, 7, 9);

            string plain = ClassChatCommon.GetOperatorMessage("Ann", at, "hi");
            ClassApplicationInterface.gToolStripButtonTimeStamp.Checked = true;
            string stamped = ClassChatCommon.GetOperatorMessage("Ann", at, "hi");

            Assert.DoesNotContain("02:07:09", plain);
            Assert.Contains("Ann (02:07:09 PM) :", stamped);
            Assert.EndsWith("hi<br />", stamped);
        }

        // What save, e-mail and notifications do with the chat panel's HTML.
        [Fact]
        public void PlainTextKeepsLinesAndDecodesTextButDropsTags()
        {
            string text = ClassChatCommon.ConvertHTMLtoPlainText("<font color='#000'><b>Ann :</b></font> a &lt; b<br />next<BR>");

            Assert.Equal("Ann : a < b" + Environment.NewLine + "next" + Environment.NewLine, text);
        }

        // Queries and answers as ClassMessageWaitTimeIndication records them from the ping.
        [Fact]
        public void ResponseTimeIsTheMeanFromTheFirstUnansweredQuery()
        {
            ClassDataContainer.HashARTCalculator.Clear();
            DateTime t0 = new DateTime(2020, 1, 1, 10, 0, 0, DateTimeKind.Utc);

            Assert.Equal(string.Empty, ClassART.AddResponseTime(41, t0));          // no query yet
            ClassART.AddVisitorQueryTime(41, t0);
            ClassART.AddVisitorQueryTime(41, t0.AddSeconds(10));
            Assert.Equal(t0, ClassART.GetVisitorQueryTime(41));
            Assert.Equal("30", ClassART.AddResponseTime(41, t0.AddSeconds(30)));
            Assert.False(ClassART.IsVisitorQuery(41));
            Assert.Equal(string.Empty, ClassART.AddResponseTime(41, t0.AddSeconds(40))); // nothing open
            ClassART.AddVisitorQueryTime(41, t0.AddSeconds(60));
            Assert.Equal("20", ClassART.AddResponseTime(41, t0.AddSeconds(70)));

            ChatInfo chat = new ChatInfo { visitor_id = 41 };
            new ClassART().CalculateAboutThisChat(chat);
            Assert.Equal(3, chat.query);
            Assert.Equal(2, chat.response);
            Assert.Equal(20, chat.art);

            ClassART.CloseART(41);
            Assert.Equal(string.Empty, ClassART.GetART(41));
        }

        // The list's wait time, asked by visitor id or with the visitor, allows for the server's clock.
        [Fact]
        public void RequestWaitTimeAllowsForTheServerClock()
        {
            var visitor = new visitor_list { visitor_id = 61, updated_on = DateTime.UtcNow.AddMinutes(-1) };
            ClassDataContainer.HashVisitors[61] = visitor;
            ClassMain.TimeDifferenceLocalAndServer = 120;
            try
            {
                TimeSpan byID = (TimeSpan)ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(61);
                TimeSpan byVisitor = ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(visitor);
                Assert.InRange((byVisitor - byID).TotalSeconds, -1, 1);
                Assert.InRange(byID.TotalSeconds, 175, 185);
            }
            finally
            {
                ClassMain.TimeDifferenceLocalAndServer = 0;
                ClassDataContainer.HashVisitors.Remove(61);
            }
        }

        [Fact]
        public void VisitorInANewChatLosesTheOldLocalChat()
        {
            new ClassVisitorChatMain().AddMemory(51, 500, 1, 1, 3);

            ClassInChatting.CheckChatIDForThisVisitor(new visitor_list { visitor_id = 51, chat_id = 500 });
            Assert.Equal(500, ClassVisitorChatMain.GetThisVisitorChatID(51));

            ClassInChatting.CheckChatIDForThisVisitor(new visitor_list { visitor_id = 51, chat_id = 501 });
            Assert.Equal(-1, ClassVisitorChatMain.GetThisVisitorChatID(51));
            Assert.False(ClassDataContainer.HashChats.ContainsKey(500));
        }

        private static ToolStripItem Tagged(ToolStrip aStrip, object aTag)
        {
            ToolStripButton item = new ToolStripButton { Tag = aTag };
            aStrip.Items.Add(item);
            return item;
        }

        [Fact]
        public void VisitorStatusEnablesItsActionsWithinTheRolePermissions()
        {
            ClassApplicationInterface.ObjToolBarTop = new ToolStrip();
            ClassApplicationInterface.ObjToolBarChatPanel = new ToolStrip();
            ClassApplicationInterface.ObjToolBarChatPanelTextFormat = new ToolStrip();
            ClassApplicationInterface.gMainMenus = new ToolStripMenuItem[0];
            ClassApplicationInterface.ObjListPanelMenuItem = new ContextMenuStrip();
            ClassApplicationInterface.gSendButtonChatPanel = new Button();
            ClassApplicationInterface.gObjChatPanelRichTextBox = new RichTextBox();
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel = new CheckBox();
            ToolStripItem accept = Tagged(ClassApplicationInterface.ObjToolBarTop, ToolBarMainButton.Accept);
            ToolStripItem decline = Tagged(ClassApplicationInterface.ObjToolBarTop, ToolBarMainButton.Decline);
            ToolStripItem endChat = Tagged(ClassApplicationInterface.ObjToolBarChatPanel, ToolBarChatButton.EndChat);
            ToolStripItem bold = Tagged(ClassApplicationInterface.ObjToolBarChatPanelTextFormat, ChatDataShare.Bold);
            ClassDataContainer.HashOperatorPermitLevel.Clear();
            ClassDataContainer.HashOperatorPermitLevel.Add((int)ApplicationRoleSettingsV3.DeclineChat, false);

            new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("B", 1);   // requested
            Assert.True(accept.Enabled);
            Assert.False(decline.Enabled);                                          // role denies
            Assert.False(endChat.Enabled);
            Assert.False(ClassApplicationInterface.gSendButtonChatPanel.Enabled);

            new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("D", 1);   // own chat
            Assert.False(accept.Enabled);
            Assert.True(endChat.Enabled);
            Assert.True(ClassApplicationInterface.gSendButtonChatPanel.Enabled);
            Assert.True(bold.Enabled);                                              // not managed

            new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("-2", 1);  // none
            Assert.False(endChat.Enabled);
            ClassDataContainer.HashOperatorPermitLevel.Clear();
        }
    }
}
