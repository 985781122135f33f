using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ChatServer;
using JallaTro;
using RegistryChecking;
using Xunit;

namespace Tests
{
    // The launcher's jobs (L1-L4) through its own classes, against the chat server stand-in.
    public class LauncherTests : IDisposable
    {
        private readonly string AppFolder = Path.Combine(Path.GetTempPath(), "launcher-app-" + Guid.NewGuid().ToString("N"));
        private readonly string FilesFolder = Path.Combine(Path.GetTempPath(), "launcher-files-" + Guid.NewGuid().ToString("N"));
        private readonly ChatServerHost Server;

        public LauncherTests()
        {
            Directory.CreateDirectory(AppFolder);
            Directory.CreateDirectory(FilesFolder);
            Server = ConsoleSession.StartStandIn(FilesFolder);
        }

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(AppFolder, true);
            Directory.Delete(FilesFolder, true);
        }

        private static object Field(object aObj, string aName)
        {
            return aObj.GetType().GetField(aName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(aObj);
        }

        private static object Call(object aObj, string aName, params object[] aArgs)
        {
            Type[] types = Array.ConvertAll(aArgs, t => t.GetType());
            return aObj.GetType().GetMethod(aName, BindingFlags.Instance | BindingFlags.NonPublic, null, types, null).Invoke(aObj, aArgs);
        }

        private static void Fill(FormLoginConsole aForm, string aCustomerId, string aUserName, string aPassword)
        {
            ((TextBox)Field(aForm, "TextBoxCustomerID")).Text = aCustomerId;
            ((TextBox)Field(aForm, "TextBoxUsername")).Text = aUserName;
            ((TextBox)Field(aForm, "TextBoxPassword")).Text = aPassword;
        }

        // ClassPreLogin's constructor runs the whole launcher; the tests take its steps one by one
        // with the login data the login window hands on.
        private static ClassPreLogin PreLogin(string aPartnerCode, bool aIsAway)
        {
            var preLogin = (ClassPreLogin)FormatterServices.GetUninitializedObject(typeof(ClassPreLogin));
            var loginData = new ClassLoginData { PartnerCode = aPartnerCode, UserName = "alice", Password = "alice1", IsAway = aIsAway };
            preLogin.GetType().GetField("gLoginData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(preLogin, loginData);
            return preLogin;
        }

        // CheckWithServer's lookup, sent to this test's stand-in rather than to the address in the
        // launcher's .config.
        private ClassAppsDetails LookUp(ClassPreLogin aPreLogin, string aPartnerCode)
        {
            string reply = ClassPreLogin.DownloadData(Server.WhoAmIUrl + "find={\"partner_code\":\"" + aPartnerCode + "\",\"tstamp\":" + DateTime.Now.ToString("yyyyMMddHHmmss") + "}");
            return (ClassAppsDetails)Call(aPreLogin, "GetApplicationDetails", reply);
        }

        [Fact]
        public void L1_TooShortCustomerIdIsRefusedAndTheLoginWindowStays()
        {
            using (var form = new FormLoginConsole())
            {
                Fill(form, "123", "alice", "alice1");
                string refusal = null;
                bool stillOpen = false;
                var click = new Timer { Interval = 500 };
                var answer = new Timer { Interval = 1500 };
                click.Tick += (s, e) => { click.Stop(); ((Button)Field(form, "ButtonLogin")).PerformClick(); };
                // First tick: answer the message box; next tick: look at the login window, then cancel.
                answer.Tick += (s, e) =>
                {
                    if (refusal == null)
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open != form)
                            {
                                refusal = open.Text;
                                open.Close();
                                return;
                            }
                        }
                    }
                    answer.Stop();
                    stillOpen = form.Visible;
                    form.DialogResult = DialogResult.Cancel;
                };
                click.Start();
                answer.Start();

                DialogResult result = form.ShowDialogX(new ClassLoginData(), string.Empty);

                // The customer-id message box is the one with this caption.
                Assert.Equal("Login TordaliaLiveChat", refusal);
                Assert.True(stillOpen);
                Assert.Equal(DialogResult.Cancel, result);
            }
        }

        // A proxy port typed with a letter in it is taken as no port; the login goes on.
        [Fact]
        public void L1_ProxyPortThatIsNoNumberDoesNotStopTheLogin()
        {
            using (var form = new FormLoginConsole())
            {
                Fill(form, "10001", "alice", "alice1");
                ((TextBox)Field(form, "TextBoxProxyPort")).Text = "80a";
                var click = new Timer { Interval = 500 };
                click.Tick += (s, e) => { click.Stop(); ((Button)Field(form, "ButtonLogin")).PerformClick(); };
                click.Start();

                var loginData = new ClassLoginData();
                Assert.Equal(DialogResult.OK, form.ShowDialogX(loginData, string.Empty));
                Assert.Equal("alice", loginData.UserName);
                Assert.Equal(0, loginData.ProxyServerPort);
            }
        }

        [Fact]
        public void L1_UnknownPartnerGetsTheServersMessageAndAKnownOneItsAddresses()
        {
            // The user tries again after each message: every lookup gets its answer.
            ClassPreLogin unknown = PreLogin("99999", false);
            Task<bool> retries = Task.Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    Assert.False(LookUp(unknown, "99999").IsSuccess);
                }
                return true;
            });
            Assert.True(retries.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal("Partner Doesnot Exist", Field(unknown, "aErrorMessage"));

            ClassAppsDetails details = LookUp(unknown, "10001");
            Assert.True(details.IsSuccess);
            Assert.Equal(Server.AppUrl, details.app_url);
            Assert.Equal(Server.WebUrl, details.web_url);
        }

        [Fact]
        public void L2_SavedLoginFillsTheNextStartAndAutoLoginSkipsTheWindow()
        {
            var registry = new Cls_Registry();
            registry.Delete_REGKEY();
            try
            {
                using (var form = new FormLoginConsole())
                {
                    Fill(form, "10001", "alice", "alice1");
                    ((CheckBox)Field(form, "CheckAutoLogin")).Checked = true;
                    Assert.True(form.ThisValidation());
                    form.LoginSuccess();
                }
                using (var form = new FormLoginConsole())
                {
                    var loginData = new ClassLoginData();
                    Assert.Equal(DialogResult.OK, form.ShowDialogX(loginData, string.Empty));
                    Assert.False(form.Visible);
                    Assert.Equal("10001", loginData.PartnerCode);
                    Assert.Equal("alice", loginData.UserName);
                    Assert.Equal("alice1", loginData.Password);
                }
            }
            finally
            {
                registry.Delete_REGKEY();
            }
        }

        [Fact]
        public void L3_ChangedFileIsDownloadedAndTheOldOneKeptAsBak()
        {
            string serverFile = typeof(ChatServerHost).Assembly.Location;
            string localFile = typeof(FactAttribute).Assembly.Location;
            File.Copy(serverFile, Path.Combine(FilesFolder, "Lib.dll"));
            File.Copy(localFile, Path.Combine(AppFolder, "Lib.dll"));
            ClassAppsDetails details = LookUp(PreLogin("10001", false), "10001");
            var progress = new RichTextBox();

            Assert.True(new TordaliaOperatorConsoleLauncher().TempUpdateV2(details, AppFolder, progress));

            Assert.Equal(File.ReadAllBytes(serverFile), File.ReadAllBytes(Path.Combine(AppFolder, "Lib.dll")));
            Assert.Equal(File.ReadAllBytes(localFile), File.ReadAllBytes(Path.Combine(AppFolder, "Lib.dll.bak")));
            Assert.Contains("New version available! : Lib.dll", progress.Text);
        }

        [Fact]
        public void L3_SameVersionInASubfolderIsLeftAndAMissingFileIsInstalled()
        {
            string file = typeof(ChatServerHost).Assembly.Location;
            Directory.CreateDirectory(Path.Combine(FilesFolder, "lib"));
            Directory.CreateDirectory(Path.Combine(AppFolder, "lib"));
            File.Copy(file, Path.Combine(FilesFolder, "lib", "Same.dll"));
            File.Copy(file, Path.Combine(AppFolder, "lib", "Same.dll"));
            File.Copy(file, Path.Combine(FilesFolder, "New.dll"));
            ClassAppsDetails details = LookUp(PreLogin("10001", false), "10001");
            var progress = new RichTextBox();

            Assert.True(new TordaliaOperatorConsoleLauncher().TempUpdateV2(details, AppFolder, progress));

            Assert.Contains("No update :: Same.dll", progress.Text);
            Assert.False(File.Exists(Path.Combine(AppFolder, "lib", "Same.dll.bak")));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(AppFolder, "New.dll")));
        }

        // Records the launcher's console lines and stops it at "OpenApplication : <folder> , <program>",
        // the line just before Process.Start, so that the tests start no console.
        private class StopBeforeStart : StringWriter
        {
            public override void WriteLine(string aLine)
            {
                base.WriteLine(aLine);
                if (aLine.StartsWith("OpenApplication : "))
                {
                    throw new OperationCanceledException(aLine);
                }
            }
        }

        [Fact]
        public void L4_ConsoleIsStartedBesideTheLauncherWithTheSevenArguments()
        {
            ClassPreLogin preLogin = PreLogin("10001", true);
            ClassAppsDetails details = LookUp(preLogin, "10001");
            var output = new StopBeforeStart();
            TextWriter saved = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.IsType<OperationCanceledException>(Assert.Throws<TargetInvocationException>(() => Call(preLogin, "OpenApplication", details)).InnerException);
            }
            finally
            {
                Console.SetOut(saved);
            }

            string text = output.ToString();
            Assert.Contains("Args : 7 : 10001 \"alice\" \"alice1\" \"2\" \"" + Server.AppUrl + "\" \"" + Server.WebUrl + "\" \"" + Server.ControlPanelUrl + "\" ", text);
            Assert.Contains("OpenApplication : " + Application.StartupPath + " , " + Application.StartupPath + "\\RenmeLix.exe", text);
        }
    }
}
