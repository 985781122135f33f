extern alias RenmeLixExe;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Settings;
using RenmeLixExe::RenmeLix.WINDOW;
using SettingChatColumn = RenmeLixExe::RenmeLix.DATASTRUCTURE.SettingChatColumn;
using UserSettings = RenmeLixExe::RenmeLix.DATASTRUCTURE.ClassUserSettings;
using Xunit;

namespace Tests
{
    // The settings window, the alerts it governs, and the console's small jobs: control panel
    // link and activity-log posts, all through the running console.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class SettingsNotificationTests
    {
        private readonly ConsoleSession Session;

        public SettingsNotificationTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        private static T Field<T>(object aOwner, string aName)
        {
            return (T)aOwner.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aOwner);
        }

        // Acts on the next modal window of type T once it is open (the caller then opens it).
        private static void OnNextDialog<T>(Action<T> aAction) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(t => t.Visible);
                if (form != null)
                {
                    timer.Stop();
                    aAction(form);
                }
            };
            timer.Start();
        }

        private static string LastSoundPlayed()
        {
            return Field<string>(ClassMain.ObjSound, "PlayCommand");
        }

        // C13: Settings menu → a sound (played from the window), the text format and a hidden column → OK. The window's
        // choices go to the chat box and the visitor list at once, into the encrypted settings
        // file, back from it at the next start, and the chosen sound is played for its alert.
        [Fact]
        public void SettingsWindowChoicesAreAppliedStoredAndLoadedAgain()
        {
            string ding = CommonClassSettings.SoundPath + "ding.wav";
            string played = null;
            string font = ClassMain.gServerSettings.gSettingFormat.FontName;
            System.Drawing.Font boxFont = Session.Ui(() => ClassApplicationInterface.gObjChatPanelRichTextBox.Font);
            try
            {
                Session.Ui(() =>
                {
                    OnNextDialog<FormSettings>(f =>
                    {
                        Field<TabControl>(f, "TabControlSettings").SelectedTab = Field<TabPage>(f, "TabPageSounds");
                        Application.DoEvents();
                        Field<TextBox>(f, "TextBoxVisitorComesOnline").Text = ding;
                        Field<Button>(f, "ButtonSoundVisitorComesOnline").PerformClick();
                        played = Field<string>(Field<object>(f, "ObjPlaySound"), "PlayCommand");
                        Field<ComboBox>(f, "ComboBoxFontName").SelectedItem = "DejaVu Sans";
                        Field<CheckBox>(f, "CheckBoxBold").Checked = true;
                        // Untick the column "custom_field2" on the Chat Column tab.
                        Field<TabControl>(f, "TabControlSettings").SelectedTab = Field<TabPage>(f, "TabPageChatColumn");
                        Application.DoEvents();
                        var grid = Field<DataGridView>(f, "DataGridViewChat");
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                            .First(r => ((SettingChatColumn)r.DataBoundItem).fieldName == "custom_field2").Cells["CheckBoxChat"];
                        grid.BeginEdit(true);
                        ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = false;
                        grid.NotifyCurrentCellDirty(true);
                        grid.EndEdit();                     // as the click on OK does
                        Field<Button>(f, "ButtonOk").PerformClick();
                    });
                    Field<ToolStripMenuItem>(ClassMain.G_OBJ_MAIN_WINDOW, "MenuSettings").PerformClick();
                });

                Assert.Contains(ding, played);
                Session.Ui(() =>
                {
                    Assert.Equal("DejaVu Sans", ClassApplicationInterface.gObjChatPanelRichTextBox.Font.Name);
                    Assert.True(ClassApplicationInterface.gObjChatPanelRichTextBox.Font.Bold);
                    var list = ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel().Columns;
                    Assert.False(list["custom_field2"].Visible);
                });
                Assert.DoesNotContain("ding.wav", File.ReadAllText(ClassCommon.SettingFilePath));

                // The next start reads the file back.
                Session.Ui(() =>
                {
                    ClassMain.gUserSettings = new UserSettings();
                    new ClassSettingsFile().LoadSettingFileData();
                });
                Assert.Equal(ding, ClassMain.gUserSettings.gSettingSound.SoundFileVisitorOnline);

                Session.Control("visitor", "{\"first_name\":\"Sam\",\"skill_id\":3}");
                Assert.True(Session.WaitFor(() => (LastSoundPlayed() ?? "").Contains(ding)));
            }
            finally
            {
                Session.Ui(() =>
                {
                    ClassMain.gServerSettings.gSettingChatColumn.ForEach(t => t.status = true);
                    ClassMain.gServerSettings.gSettingFormat.FontName = font;
                    ClassMain.gServerSettings.gSettingFormat.IsBold = false;
                    new ClassSettingsMain().ApplySettings();
                    ClassApplicationInterface.gObjChatPanelRichTextBox.Font = boxFont;
                });
            }
        }

        // C14: a chat request plays the chat-request sound, pops up the notice and blinks the
        // title of the main window (which is not the active window here).
        [Fact]
        public void ChatRequestPlaysItsSoundPopsUpANoticeAndBlinks()
        {
            ClassMain.gUserSettings.gSettingSound.IsSoundCR = true;
            ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR = true;
            ClassMain.gUserSettings.gSettingAlerts.IsBlink = true;
            var visitor = (Dictionary<string, object>)Session.Control("visitor", "{\"first_name\":\"Rita\",\"skill_id\":3}")["visitor"];
            Session.Control("request", "{\"visitor_id\":" + visitor["visitor_id"] + "}");

            Assert.True(Session.WaitFor(() => Application.OpenForms.OfType<FormNotifyWindow>().Any(f => Field<Label>(f, "LabelMessage").Text == "-Request.")));
            Assert.Contains(ClassMain.gUserSettings.gSettingSound.SoundFileCR, LastSoundPlayed());
            Assert.True(Session.WaitFor(() => ClassMain.G_OBJ_MAIN_WINDOW.Text.StartsWith("*** "), 3000));
        }

        // C14: another operator's offline message arrives as a live alert (713); the
        // notification button lists it and "Mark as Read" reaches the stand-in.
        [Fact]
        public void LiveAlertIsListedAndMarkedReadAtTheServer()
        {
            new WebClient().DownloadString(Session.Server.AppUrl + "OperatorPostOfflineMessage?operatorparams="
                + Uri.EscapeDataString("{\"partner_id\":1,\"sender_id\":3,\"receiver_id\":2,\"message\":\"Call back\"}"));
            Assert.True(Session.WaitFor(() => ClassDataContainer.CollectionLiveAlerts.Any(t => t.message == "Call back")));

            string listed = null;
            Session.Ui(() =>
            {
                OnNextDialog<FormLiveAlert>(f =>
                {
                    listed = string.Join("|", Field<ListView>(f, "ListViewAlerts").Items.Cast<ListViewItem>().Select(t => t.SubItems[1].Text + ":" + t.SubItems[3].Text));
                    Field<Button>(f, "ButtonMarkRead").PerformClick();
                    f.Close();
                });
                ClassApplicationInterface.ObjToolStripButtonAlertCount.PerformClick();
            });

            Assert.Contains("Bob Agent:Call back", listed);
            Assert.Empty(ClassDataContainer.CollectionLiveAlerts);
            var stored = Session.State("offline_messages").Where(t => (string)t["message"] == "Call back").ToList();
            Assert.NotEmpty(stored);
            Assert.All(stored, t => Assert.True((bool)t["is_read"]));
        }

        // C14: the tray icon's menu: My Status ▸ Busy changes the operator's status at the server.
        [Fact]
        public void TrayMenuStatusChangeReachesTheServer()
        {
            Func<string, ToolStripItem> trayStatus = aText => ClassMain.ObjNotifyMyStatus.DropDownItems.Cast<ToolStripItem>().First(t => t.Text == aText);
            try
            {
                Session.Ui(() => trayStatus("Busy").PerformClick());
                Assert.Equal(2, Convert.ToInt32(Session.State("operators").First(t => (int)t["operator_id"] == 2)["login_status"]));
            }
            finally
            {
                Session.Ui(() => trayStatus("Available").PerformClick());
            }
        }

        // C17: the control panel button hands the control panel address to the browser (no
        // browser is registered under Mono, so the code's fall-back IEXPLORE is started; a
        // recording IEXPLORE on the PATH stands in for it).
        [Fact]
        public void ControlPanelButtonOpensTheControlPanelAddress()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cpanel-browser");
            string started = Path.Combine(dir, "started.txt");
            Directory.CreateDirectory(dir);
            File.Delete(started);
            File.WriteAllText(Path.Combine(dir, "IEXPLORE"), "#!/bin/sh\necho \"$@\" > '" + started + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "IEXPLORE")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Session.Ui(() => ClassApplicationInterface.ObjToolBarTop.Items.Cast<ToolStripItem>()
                    .First(t => ToolBarMainButton.ControlPanel.Equals(t.Tag)).PerformClick());
                Assert.True(System.Threading.SpinWait.SpinUntil(() => File.Exists(started), 10000));
                Assert.Equal(Session.Server.ControlPanelUrl + "?", File.ReadAllText(started).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        // C17: Help, About opens the About window with the program's file version.
        [Fact]
        public void AboutWindowShowsTheVersion()
        {
            string version = null;
            Session.Ui(() =>
            {
                OnNextDialog<FormAbout>(f =>
                {
                    version = f.Controls.Find("txtVersionNumber", true)[0].Text;
                    f.Close();
                });
                ClassApplicationInterface.gMainMenus.SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).First(t => t.Name == "MenuItemAbout").PerformClick();
            });
            Assert.Equal("Version : " + System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion, version);
        }

        // C17: a click on the version label opens ReleaseNotes.txt from the program's folder.
        // Mono has no program for a text file here, so the code's message names the file.
        [Fact]
        public void VersionLabelOpensTheReleaseNotes()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.BeginInvoke((Action)ClassApplicationInterface.ObjToolStripButtonVersion.PerformClick);
            Form box = Session.ShownMessageBox();
            string shown = Session.Ui(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            Session.Ui(box.Close);
            Assert.StartsWith("Please Check It ReleaseNotes.txt \n" + Application.StartupPath + @"\ReleaseNotes.txt", shown);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "ReleaseNotes.txt")));
        }

        // C17: the half-hour post carries the half-hour window and the seconds since the last
        // post; the 30-second live update reaches the stand-in as well.
        [Fact]
        public void ActivityLogPostsReachTheServerWithTheComputedDurations()
        {
            DateTime since = ClassMain.gOperatorLoginTimeA;
            DateTime from = ClassMain.gOperatorFromTimeV2;
            ClassMain.ObjApplicationPing.PingForOperatorActivityLogV3(ActivityLogSendMode.CyclicSend);
            double seconds = (DateTime.Now - since).TotalSeconds;

            var posted = Session.State("activity_log").Last(t => ((string)t["kind"]).StartsWith("OperatorPostActivityLog"));
            Assert.Equal(from.ToString("MMM dd, yyyy h:mm:ss tt"), posted["from_time"]);
            Assert.Equal(from.AddMinutes(30).ToString("MMM dd, yyyy h:mm:ss tt"), posted["to_time"]);
            Assert.InRange(Convert.ToDouble(posted["login_time"]), seconds - 2, seconds + 1);
            Assert.Equal(from.AddMinutes(30), ClassMain.gOperatorFromTimeV2);

            // The server fails the next post: its record is kept and goes first with the one after.
            object state = typeof(ChatServer.ChatServerHost).GetField("State", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Session.Server);
            FieldInfo stored = state.GetType().GetField("ActivityLog", BindingFlags.NonPublic | BindingFlags.Instance);
            object records = stored.GetValue(state);
            stored.SetValue(state, null);
            ClassMain.ObjApplicationPing.PingForOperatorActivityLogV3(ActivityLogSendMode.CyclicSend);
            stored.SetValue(state, records);
            ClassMain.ObjApplicationPing.PingForOperatorActivityLogV3(ActivityLogSendMode.CyclicSend);
            var windows = Session.State("activity_log").Where(t => ((string)t["kind"]).StartsWith("OperatorPostActivityLog")).Select(t => (string)t["from_time"]).ToList();
            Assert.Equal(new[] { from.AddMinutes(30), from.AddMinutes(60) }.Select(t => t.ToString("MMM dd, yyyy h:mm:ss tt")), windows.Skip(windows.Count - 2));
            ClassMain.gOperatorFromTimeV2 = from;       // sent mid-window here; the timer's window stays

            Assert.True(System.Threading.SpinWait.SpinUntil(() => Session.State("activity_log").Any(t => (string)t["kind"] == "OperatorPostActivityLiveUpdate"), 40000));
        }
    }
}
