extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using ChatServer;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.ApplicationPing;
using RenmeLixExe::RenmeLix.Data.Operators;
using RenmeLixExe::RenmeLix.Process.Logout;
using Xunit;

namespace Tests
{
    // One console for the whole test run, started the way the launcher starts it: the stand-in
    // server in-process on a free port, then the console's own start (ClassMain) with the seven
    // arguments on an STA thread. ClassMain keeps its state in static fields, so a process holds
    // one console only; the tests that need it share it through the "Console" collection
    // ([Collection("Console")] and [Trait("Session", "Console")] on the test class, ConsoleSession
    // in its constructor; tests/run.sh runs each such class in a process of its own). A test
    // leaves the console as it found it: logged in as alice, Available, no chat open (end the
    // chats it opened); a job that ends the session (logout, forced log-off) is tested through
    // its own steps without ending this one. The runner runs without app domains
    // (-noappdomain), so the console's threads end with the process.
    [CollectionDefinition("Console")]
    public class ConsoleCollection : ICollectionFixture<ConsoleSession>
    {
    }

    public sealed class ConsoleSession : IDisposable
    {
        public readonly ChatServerHost Server;
        private readonly Thread ConsoleThread;
        private SynchronizationContext ConsoleContext;

        public ConsoleSession() : this("alice1", null)
        {
        }

        // A console started with this password; aWhileStarting runs on the test's thread before the
        // main window is awaited (a test works the console's login dialogs there).
        internal ConsoleSession(string aPassword, Action<ConsoleSession> aWhileStarting)
        {
            Server = StartStandIn(null);
            Server.Log = Console.Out;

            string[] args = { "10001", "alice", aPassword, "1", Server.AppUrl, Server.WebUrl, Server.ControlPanelUrl };
            // Mono's Windows Forms posts BackgroundWorker progress (the ping's results) to the
            // thread that first made its synchronization context: make it on the console's thread.
            ConsoleThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(ConsoleContext = new WindowsFormsSynchronizationContext());
                new ClassMain(args);
            }) { IsBackground = true };
            ConsoleThread.SetApartmentState(ApartmentState.STA);
            ConsoleThread.Start();
            if (aWhileStarting != null)
            {
                aWhileStarting(this);
            }
            if (!SpinWait.SpinUntil(() => ClassMain.IsApplicationLoaded && ClassMain.G_OBJ_MAIN_WINDOW.Visible && ClassMain.G_OBJ_MAIN_WINDOW.IsHandleCreated, 90000))
            {
                throw new TimeoutException("The console's main window did not open.");
            }
        }

        // Runs on the console's UI thread, as a click or a ping result does.
        public T Ui<T>(Func<T> aWork)
        {
            return (T)ClassMain.G_OBJ_MAIN_WINDOW.Invoke(aWork);
        }

        public void Ui(Action aWork)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.Invoke(aWork);
        }

        // Runs on the console's thread before its main window is there (in its login dialogs).
        public void OnConsoleThread(Action aWork)
        {
            ConsoleContext.Send(t => aWork(), null);
        }

        // Waits, checking on the UI thread, until the condition holds (the ping runs every 3 s).
        public bool WaitFor(Func<bool> aCondition, int aMilliseconds = 20000)
        {
            return SpinWait.SpinUntil(() => { Thread.Sleep(200); return Ui(aCondition); }, aMilliseconds);
        }

        // Mono's message box (MessageBox.Show), once it shows.
        public Form ShownMessageBox()
        {
            Form box = null;
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(t => t.GetType().Name == "MessageBoxForm" && t.Visible)) != null));
            return box;
        }

        // Mono's message box, once it shows, answered with its button of that text.
        public void AnswerMessageBox(string aButton)
        {
            Form box = ShownMessageBox();
            Ui(() => box.Controls.OfType<Button>().First(t => t.Text == aButton).PerformClick());
        }

        // The stand-in's control interface: plays a visitor, or reads the state.
        public Dictionary<string, object> Control(string aAction, string aJson = "{}")
        {
            return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(Post(Server.BaseUrl + "control/" + aAction, aJson));
        }

        // The chat server stand-in on a free port of this machine, seeded as when it is started.
        public static ChatServerHost StartStandIn(string aFilesFolder)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new ChatServerHost(port, ChatServerHost.DefaultSeedPath(), aFilesFolder);
            server.Start();
            return server;
        }

        // A form-style POST with a raw body, as the console sends its requests.
        public static string Post(string aUrl, string aBody)
        {
            var request = (HttpWebRequest)WebRequest.Create(aUrl);
            byte[] data = Encoding.UTF8.GetBytes(aBody);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        // One list of the stand-in's state (operators, chats, mails, activity_log, ...).
        public List<Dictionary<string, object>> State(string aPart)
        {
            return ((object[])Control("state")[aPart]).Cast<Dictionary<string, object>>().ToList();
        }

        // True once the console's start (ClassMain) has returned, as it does after a logout.
        public bool Ended(int aMilliseconds)
        {
            return ConsoleThread.Join(aMilliseconds);
        }

        // Logs out through the console's own logout (no confirmation asked), which stops its
        // threads and closes the main window; then stops the stand-in.
        public void Dispose()
        {
            if (!Ended(0))
            {
                ClassMain.G_OBJ_MAIN_WINDOW.BeginInvoke((Action)(() =>
                    new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, ApplicationCloseMode.ApplicationClose)));
            }
            Ended(30000);
            SpinWait.SpinUntil(() => !ProcessPing.gPingWorker.IsBusy, 10000);
            Server.Dispose();
        }
    }
}
