extern alias RenmeLixExe;
using System.Linq;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using Xunit;

namespace Tests
{
    // C1: the console's start through ClassMain with the launcher's seven arguments (the shared
    // ConsoleSession) against the stand-in.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class ConsoleStartTests
    {
        private readonly ConsoleSession Session;

        public ConsoleStartTests(ConsoleSession aSession)
        {
            Session = aSession;
        }

        // The login reply's operators and skills fill the operator panel, and a visitor added at
        // the stand-in comes in with the ping and shows its data in the partner's columns.
        [Fact]
        public void StartShowsTheStandInsOperatorsSkillsAndVisitors()
        {
            Assert.True(Session.Ui(() => ClassDataContainer.HashOperators.ContainsKey(3) && ClassDataContainer.HashOperators.ContainsKey(7)));
            Assert.Equal(new[] { "Sales", "Support" }, Session.Ui(() => ClassMain.ObjComboOperatorPanel.Items.Cast<object>().Skip(1).Select(t => t.ToString()).ToArray()));

            var visitor = (System.Collections.Generic.Dictionary<string, object>)Session.Control("visitor", "{\"first_name\":\"Stella\",\"last_name\":\"Start\",\"city\":\"Oslo\",\"skill_id\":3,\"url\":\"http://shop.example/start\"}")["visitor"];

            DataGridView grid = Session.Ui(() => ClassMain.G_OBJ_MAIN_WINDOW.GetThisListViewPanel());
            Assert.True(Session.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(t => "Stella Start".Equals(t.Cells["full_name"].Value)
                && "Oslo".Equals(t.Cells["city"].Value) && "Sales".Equals(t.Cells["skill_id"].Value) && "Browsing".Equals(t.Cells["visitor_status"].Value))));
            Session.Control("leave", "{\"visitor_id\":" + visitor["visitor_id"] + "}");
        }
    }
}
