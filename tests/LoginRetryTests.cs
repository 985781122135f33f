extern alias RenmeLixExe;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.WINDOW;
using Xunit;

namespace Tests
{
    // C1: a console started with a wrong password asks again through its own login window; the
    // login that then passes is the one the console keeps. A console of its own (not the shared
    // one), in a process of its own.
    [Trait("Session", "Console")]
    public class LoginRetryTests
    {
        // A window of the console's, once it shows; read from the test's thread, before the main
        // window is there to run work on.
        private static T Shown<T>(Func<T, bool> aWhich) where T : Form
        {
            T form = null;
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try
                {
                    form = Application.OpenForms.OfType<T>().FirstOrDefault(t => t.Visible && aWhich(t));
                }
                catch (InvalidOperationException)
                {
                }
                return form != null;
            }, 60000));
            return form;
        }

        [Fact]
        public void WrongPasswordThenTheRightOneKeepsTheRightOne()
        {
            using (var session = new ConsoleSession("wrong", s =>
            {
                Form box = Shown<Form>(t => t.GetType().Name == "MessageBoxForm");
                s.OnConsoleThread(() => box.Controls.OfType<Button>().First(t => t.Text == "OK").PerformClick());

                FormLoginConsole login = Shown<FormLoginConsole>(t => true);
                s.OnConsoleThread(() =>
                {
                    login.Controls.Find("TextBoxCustomerID", true)[0].Text = "10001";
                    login.Controls.Find("TextBoxUsername", true)[0].Text = "alice";
                    login.Controls.Find("TextBoxPassword", true)[0].Text = "alice1";
                    ((Button)login.Controls.Find("ButtonLogin", true)[0]).PerformClick();
                });
            }))
            {
                Assert.Equal("alice1", session.Ui(() => ClassMain.gPassword));
                var skills = session.Ui(() => ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Concat(ClassMain.gObjOperatorLogin.operator_secondary_skill_ids).ToList());
                Assert.Equal(skills.Distinct(), skills);
            }
        }
    }
}
