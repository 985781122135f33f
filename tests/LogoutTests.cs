extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Process;
using Xunit;

namespace Tests
{
    // C16: Logout in the Status menu ends the session, so this class has a console of its own.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class LogoutTests
    {
        private readonly ConsoleSession Session;

        public LogoutTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        // With the confirmation turned off in the settings, Logout sets status 7 at the server and
        // logs out there, closes the main window, the console's start returns and the ping stops.
        [Fact]
        public void LogoutFromTheStatusMenuEndsTheSessionAtTheServerAndTheConsole()
        {
            ToolStripMenuItem logout = Session.Ui(() => ClassApplicationInterface.gMainMenus.First(t => RenmeLixExe::RenmeLix.Common.MainMenu.Status.Equals(t.Tag))
                .DropDownItems.OfType<ToolStripMenuItem>().First(t => t.Text == "Logout"));
            Session.Ui(() => ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout = false);
            object loginPing = Alice()["last_ping"];
            Assert.True(SpinWait.SpinUntil(() => !loginPing.Equals(Alice()["last_ping"]), 10000));     // the ping runs
            ClassMain.G_OBJ_MAIN_WINDOW.BeginInvoke((Action)logout.PerformClick);

            Assert.True(Session.Ended(30000));
            Assert.True(ClassMain.G_OBJ_MAIN_WINDOW.IsDisposed);
            var alice = Alice();
            Assert.Equal(0, alice["session_id"]);
            Assert.Equal(0, alice["login_status"]);
            Assert.Contains(Session.State("activity_log"), t => (string)t["kind"] == "OperatorPostActivityLog");
            Thread.Sleep(4000);     // longer than the ping's 3 seconds
            Assert.Equal(alice["last_ping"], Alice()["last_ping"]);
        }

        private Dictionary<string, object> Alice()
        {
            return Session.State("operators").First(t => (int)t["operator_id"] == 2);
        }
    }
}
