extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Chats;
using RenmeLixExe::RenmeLix.IMPLE;
using RenmeLixExe::RenmeLix.WINDOW;
using Xunit;

namespace Tests
{
    // The chat panel's tools (job C4), each used in a chat the stand-in's visitor requested and
    // the console accepted by itself, through the buttons of the chat panel's format tool bar; what
    // the visitor's side receives is read from the stand-in's transcript.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class ChatToolsTests
    {
        private readonly ConsoleSession S;

        public ChatToolsTests(ConsoleSession aSession)
        {
            S = aSession;
        }

        // Bold, italic, underline and strike from the buttons, a font and size from the combos and
        // a colour on the selection become the HTML the visitor receives.
        [Fact]
        public void TextFormatGoesIntoTheSentHtml()
        {
            int visitor = StartChat();
            S.Ui(() =>
            {
                Box.Text = "Styled words";
                Box.SelectAll();
                ((ToolStripComboBox)Tool(ChatDataShare.FontName)).SelectedItem = "DejaVu Serif";
                ((ToolStripComboBox)Tool(ChatDataShare.FontSize)).SelectedItem = 12;
                foreach (ChatDataShare tag in new[] { ChatDataShare.Bold, ChatDataShare.Italic, ChatDataShare.Underline, ChatDataShare.StrikeOut })
                {
                    Tool(tag).PerformClick();
                }
                Box.Select(7, 5);
                Box.SelectionColor = Color.Red;     // as the colour button's dialog does
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string sent = LastMessage(visitor, 1);
            EndChat(visitor);

            Assert.Equal("<span><font face='DejaVu Serif' size='3.6' color='windowtext'><b><i><u><s>Styled  </font><font face='DejaVu Serif' size='3.6' color='Red'>words</b></i></u></s></font></span>", sent);
        }

        // A word made bold and red at once keeps its colour in the HTML.
        [Fact]
        public void StyleAndColourChangedTogetherBothGoIntoTheSentHtml()
        {
            int visitor = StartChat();
            S.Ui(() =>
            {
                Box.Text = "Plain bold";
                Box.Select(6, 4);
                Tool(ChatDataShare.Bold).PerformClick();
                Box.SelectionColor = Color.Red;
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string sent = LastMessage(visitor, 1);
            EndChat(visitor);

            Assert.Contains("color='Red'>", sent);
        }

        // The hyperlink button's window puts a link into the message.
        [Fact]
        public void HyperlinkWindowSendsAnAnchor()
        {
            int visitor = StartChat();
            OnDialog<FormHyperLink>(f =>
            {
                f.TextBoxTextToDisplay.Text = "our shop";
                f.TextBoxAddress.Text = "http://shop.example/";
                f.AcceptButton.PerformClick();
            });
            S.Ui(() =>
            {
                Box.Text = "See ";
                Box.Select(4, 0);
                ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items["ToolStripButtonHypherLink"].PerformClick();
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string sent = LastMessage(visitor, 1);
            EndChat(visitor);

            Assert.Contains("See  <a href=\"http://shop.example/\" target=\"_blank\">our shop</a>", sent);
        }

        // The time stamp button shows and hides the time in the chat's lines.
        [Fact]
        public void TimeStampButtonTurnsTheTimeOnAndOff()
        {
            DateTime at = new DateTime(2026, 12, 13, 21, 5, 9);
            Func<string> line = () => ClassChatCommon.GetOperatorMessage("Alice", at, "hi");

            S.Ui(() => Tool(ChatDataShare.TimeStamp).PerformClick());
            bool firstOn = S.Ui(() => ((ToolStripButton)Tool(ChatDataShare.TimeStamp)).Checked);
            string first = S.Ui(line);
            S.Ui(() => Tool(ChatDataShare.TimeStamp).PerformClick());
            string second = S.Ui(line);

            Assert.Contains("Alice (09:05:09 PM) :", firstOn ? first : second);
            Assert.Contains("Alice :", firstOn ? second : first);
        }

        // With spell check on, Send shows the misspelt word of the message box selected; Change
        // puts the suggestion in its place before the message goes, Ignore leaves the word.
        [Fact]
        public void SpellCheckFindsTheMisspeltWordBeforeSending()
        {
            int visitor = StartChat();
            string found = null;
            OnDialog<Form>(f =>
            {
                found = Box.SelectedText;
                f.Controls.OfType<Button>().First(b => b.Text == "Change").PerformClick();
            }, "SpellCheckForm");
            S.Ui(() =>
            {
                Assert.True(((ToolStripButton)Tool(ChatDataShare.SpellCheck)).Checked);
                Box.Text = "Plese wait";
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string sent = LastMessage(visitor, 1);
            OnDialog<Form>(f => f.Controls.OfType<Button>().First(b => b.Text == "Ignore").PerformClick(), "SpellCheckForm");
            S.Ui(() =>
            {
                Box.Text = "Plese hold";
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string ignored = null;
            System.Threading.SpinWait.SpinUntil(() => (ignored = LastMessage(visitor, 1)).Contains("hold"), 10000);
            EndChat(visitor);

            Assert.Equal("Plese", found);
            Assert.Contains(">Please  wait<", sent);
            Assert.Contains("Plese", ignored);
        }

        // The canned message window lists the department's messages by category; OK puts the
        // chosen one into the message box.
        [Fact]
        public void CannedMessageWindowInsertsTheChosenMessage()
        {
            int visitor = StartChat();
            OnDialog<FormCannedMessage>(f =>
            {
                ComboBox skills = ClassMain.G_OBJ_MAIN_WINDOW.GetCannedMessageSkillList();
                skills.SelectedItem = skills.Items.Cast<ComboBoxItem>().First(i => i.Text == "Support");
                TreeView tree = ClassMain.G_OBJ_MAIN_WINDOW.GetCannedMessageTreeView();
                tree.SelectedNode = tree.Nodes["C_1"].Nodes["3"];
                ((Button)f.Controls.Find("ButtonOK", true)[0]).PerformClick();
            });
            string text = S.Ui(() =>
            {
                Box.Clear();
                Tool(ChatDataShare.CannedMessage).PerformClick();
                return Box.Text;
            });
            EndChat(visitor);

            Assert.Equal("One moment please, I am checking that.", text);
        }

        // Push URL with a canned URL from the archive: the visitor gets a URL message (5).
        [Fact]
        public void PushUrlSendsTheArchivedUrl()
        {
            int visitor = StartChat();
            OnDialog<FormPushUrl>(f =>
            {
                ComboBox archive = (ComboBox)f.Controls.Find("ComboBoxArchive", true)[0];
                archive.SelectedItem = archive.Items.Cast<ComboBoxItem>().First(i => i.Text == "Help page");
                ((Button)f.Controls.Find("ButtonSend", true)[0]).PerformClick();
            });
            S.Ui(() => Tool(ChatDataShare.PushURL).PerformClick());
            string sent = LastMessage(visitor, 5);
            EndChat(visitor);

            Assert.Equal("http://shop.example/help/,Help page", sent);
        }

        // Send image: the visitor gets an image message (6).
        [Fact]
        public void SendImageSendsTheImageUrl()
        {
            int visitor = StartChat();
            OnDialog<FormPushUrl>(f =>
            {
                ComboBox archive = (ComboBox)f.Controls.Find("ComboBoxArchive", true)[0];
                archive.SelectedItem = archive.Items.Cast<ComboBoxItem>().First(i => i.Text == "Logo");
                ((Button)f.Controls.Find("ButtonSend", true)[0]).PerformClick();
            });
            S.Ui(() => Tool(ChatDataShare.SendImageURL).PerformClick());
            string sent = LastMessage(visitor, 6);
            EndChat(visitor);

            Assert.Equal("http://shop.example/img/logo.png,Logo", sent);
        }

        // Upload a file picked with Browse: it goes to web_url + "fileuplink/" and the visitor gets
        // a file message (7) with the uploaded file's address.
        [Fact]
        public void FileUploadSendsTheUploadedFile()
        {
            int visitor = StartChat();
            string file = Path.Combine(Path.GetTempPath(), "jf-offer.txt");
            File.WriteAllText(file, "offer");
            OnDialog<FormFileUpload>(f =>
            {
                ChooseFile(file);
                ((Button)f.Controls.Find("ButtonBrowse", true)[0]).PerformClick();
                f.TextBoxDescription.Text = "Offer";
                ((Button)f.Controls.Find("ButtonSend", true)[0]).PerformClick();
            });
            S.Ui(() => Tool(ChatDataShare.FileShare).PerformClick());
            string sent = LastMessage(visitor, 7);
            EndChat(visitor);

            Assert.Matches("^" + S.Server.WebUrl + "1//.*jf-offer\\.txt,Offer$", sent);
        }

        // C5: Save Chat on the chat tool bar writes the chat, as text (the first filter), to the
        // file chosen in the save dialog. The text is what the chat's WebBrowser holds, which has
        // no engine under Mono, so the file is written empty here.
        [Fact]
        public void SaveChatWritesTheChosenFile()
        {
            int visitor = StartChat();
            string file = Path.Combine(Path.GetTempPath(), "jf-chat-" + visitor + ".txt");
            File.Delete(file);
            ChooseFile(file);
            S.Ui(() => ClassApplicationInterface.ObjToolBarChatPanel.Items.Cast<ToolStripItem>().First(i => ToolBarChatButton.SaveChat.Equals(i.Tag)).PerformClick());
            EndChat(visitor);

            Assert.True(File.Exists(file));
        }

        // An abuse word of the visitor's skill (partner settings: "damn" to the visitors of skill
        // 3) is taken out of the operator's message before it is sent.
        [Fact]
        public void AbuseWordIsTakenOutOfTheMessage()
        {
            int visitor = StartChat();
            S.Ui(() =>
            {
                Box.Text = "oh damn it";
                ClassApplicationInterface.gSendButtonChatPanel.PerformClick();
            });
            string sent = LastMessage(visitor, 1);
            EndChat(visitor);

            Assert.Contains(">oh    it<", sent);     // each space comes twice (ConvertToHTML)
        }

        private static RichTextBox Box
        {
            get { return ClassApplicationInterface.gObjChatPanelRichTextBox; }
        }

        private static ToolStripItem Tool(ChatDataShare aTag)
        {
            return ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items.Cast<ToolStripItem>().First(i => aTag.Equals(i.Tag));
        }

        // A visitor of skill 3 asks alice for a chat; the console accepts it by itself.
        private int StartChat()
        {
            var visitor = (Dictionary<string, object>)S.Control("visitor", "{\"first_name\":\"Tess\",\"skill_id\":3}")["visitor"];
            int id = (int)visitor["visitor_id"];
            S.Control("request", "{\"visitor_id\":" + id + ",\"operator_id\":2}");
            Assert.True(S.WaitFor(() => ClassMain.ListPanelSelectedVisitorID == id && ClassApplicationInterface.gSendButtonChatPanel.Enabled));
            return id;
        }

        // The visitor ends the chat and leaves the site.
        private void EndChat(int aVisitorID)
        {
            S.Control("close", "{\"visitor_id\":" + aVisitorID + "}");
            Assert.True(S.WaitFor(() => Row(aVisitorID) != null && Convert.ToString(Row(aVisitorID).Cells["visitor_status"].Value) == "Chat End"));
            S.Control("leave", "{\"visitor_id\":" + aVisitorID + "}");
            Assert.True(S.WaitFor(() => Row(aVisitorID) == null));
        }

        private static DataGridViewRow Row(int aVisitorID)
        {
            return ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel().Rows.Cast<DataGridViewRow>().FirstOrDefault(r => aVisitorID.Equals(r.Cells["VisitorID"].Value));
        }

        // The last message of the type the operator sent in the visitor's chat, as the visitor's
        // side reads it (the console sends the text HTML-encoded), once the send thread sent it.
        private string LastMessage(int aVisitorID, int aMessageType)
        {
            Dictionary<string, object> last = null;
            System.Threading.SpinWait.SpinUntil(() =>
            {
                var messages = (object[])S.Control("transcript", "{\"visitor_id\":" + aVisitorID + "}")["messages"];
                last = messages.Cast<Dictionary<string, object>>().LastOrDefault(m => Convert.ToInt32(m["message_type"]) == aMessageType && Convert.ToInt32(m["sender_id"]) == 2);
                return last != null;
            }, 10000);
            Assert.NotNull(last);
            return WebUtility.HtmlDecode((string)last["message"]);
        }

        // Picks aFile in the next file dialog (Mono's: its form's owner, the file name box, the
        // Open or Save button). Mono's file dialog opens on the desktop folder, and stops on a
        // message where it is missing.
        private void ChooseFile(string aFile)
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            OnDialog<Form>(d =>
            {
                const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
                object dialog = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", field).GetValue(d);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", field).GetValue(dialog)).Text = aFile;
                ((Button)typeof(FileDialog).GetField("openSaveButton", field).GetValue(dialog)).PerformClick();
            }, "DialogForm");
        }

        // Acts on the dialog (of type T, or of the named type) as soon as it is shown: a timer on
        // the console's thread, which runs inside the dialog's own message loop.
        private void OnDialog<T>(Action<T> aAct, string aTypeName = null) where T : Form
        {
            Action arm = () =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (aTypeName == null || f.GetType().Name == aTypeName));
                    if (form == null)
                    {
                        return;
                    }
                    timer.Stop();
                    timer.Dispose();
                    aAct(form);
                };
                timer.Start();
            };
            if (ClassMain.G_OBJ_MAIN_WINDOW.InvokeRequired)
            {
                S.Ui(arm);
            }
            else
            {
                arm();
            }
        }
    }
}
