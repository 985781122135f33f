extern alias RenmeLixExe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Process;
using Xunit;

namespace Tests
{
    // C11 (info panel) and C12 (block a visitor), through the console's own handlers.
    [Collection("Console")]
    [Trait("Session", "Console")]
    public class InfoPanelTests : IDisposable
    {
        private readonly ConsoleSession Session;
        private readonly InfoBrowser Browser;

        public InfoPanelTests(ConsoleSession aSession)
        {
            Session = aSession;
            Browser = Session.Ui(() => InfoBrowser.Attach(ClassMain.TempInfoWebBrowser));
        }

        public void Dispose()
        {
            Session.Ui(() => Browser.Detach());
        }

        private int NewVisitor(string aJson)
        {
            var visitor = (Dictionary<string, object>)Session.Control("visitor", aJson)["visitor"];
            int id = Convert.ToInt32(visitor["visitor_id"]);
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashVisitors.ContainsKey(id)));
            return id;
        }

        // The person clicks the visitor's row, then a tab of the info panel.
        private void SelectVisitorAndTab(int aVisitorID, InfoPanelTabPage aTab)
        {
            Session.Ui(() =>
            {
                ClassMain.G_OBJ_LISTPANEL.SelectThisRow(aVisitorID);
                TabControl tabs = ClassApplicationInterface.ObjTabControlInfoPanel;
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Tag.Equals(aTab));
            });
        }

        // The person clicks a cell of the visitor's row in the list.
        private void ClickCell(int aVisitorID, string aColumn)
        {
            Session.Ui(() =>
            {
                ClassMain.G_OBJ_LISTPANEL.SelectThisRow(aVisitorID);
                var grid = (DataGridView)typeof(RenmeLixExe::RenmeLix.ClassListPanel).GetField("DataGridViewListPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ClassMain.G_OBJ_LISTPANEL);
                int row = grid.Rows.Cast<DataGridViewRow>().First(t => t.Cells[0].Value.Equals(aVisitorID)).Index;
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[aColumn].Index, row) });
            });
        }

        private void ClickVisitorMenu(MenuVisitor aItem)
        {
            Session.Ui(() => ClassApplicationInterface.gMainMenus.OfType<ToolStripMenuItem>()
                .SelectMany(t => t.DropDownItems.OfType<ToolStripMenuItem>()).First(t => aItem.Equals(t.Tag)).PerformClick());
        }

        [Fact]
        public void InformationAndNavigationTabsShowTheVisitor()
        {
            int id = NewVisitor("{\"first_name\":\"Ina\",\"skill_id\":3,\"local_time\":333,\"city\":\"Lyon\",\"country\":\"France\",\"ip_address\":\"10.1.2.3\",\"url\":\"http://shop.example/home\",\"refered_url\":\"http://www.google.com/search?q=red+shoes\"}");
            Session.Control("navigate", "{\"visitor_id\":" + id + ",\"url\":\"http://shop.example/cart\"}");
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashNavigations.ContainsKey(id) && ClassDataContainer.HashNavigations[id].Count == 2));

            SelectVisitorAndTab(id, InfoPanelTabPage.InfoPanelInformation);
            string page = Browser.LastPage;
            Assert.Contains("10.1.2.3", page);
            Assert.Contains("Lyon", page);
            Assert.Contains("France", page);
            Assert.Contains("red+shoes", page);

            ClickVisitorMenu(MenuVisitor.Navigation);
            page = Browser.LastPage;
            Assert.Contains("Navigation Details", page);
            Assert.Contains("http://shop.example/home", page);
            Assert.Contains("http://shop.example/cart", page);
        }

        [Fact]
        public void ContactsAreEditedAndSavedAtTheServer()
        {
            int id = NewVisitor("{\"first_name\":\"Cora\",\"email_id\":\"cora@mail.example\",\"skill_id\":3,\"contact_id\":501}");
            Session.Ui(() => ClassMain.G_OBJ_LISTPANEL.SelectThisRow(id));
            ClickVisitorMenu(MenuVisitor.Contacts);
            Assert.Contains("cora@mail.example", Browser.LastPage);

            Session.Ui(() => Browser.ClickButton("ID_EDIT"));
            Assert.Contains("id=\"ID_UPDATE\"", Browser.LastPage);
            Session.Ui(() =>
            {
                Browser.Fill("first_name", "Corinna");
                Browser.Fill("admin_Comments", "Prefers e-mail");
                Browser.ClickButton("ID_UPDATE");
            });

            Dictionary<string, object> visitor = StandInVisitor(id);
            Assert.Equal("Corinna", visitor["first_name"]);
            Assert.Equal("cora@mail.example", visitor["email_id"]);
            Assert.Contains(Session.State("contact_notes"), t => (string)t["adminNotes"] == "Prefers e-mail");

            // The ping brings the change; the contacts view then shows the new name and the note.
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashVisitors[id].admin_note));
            ClickVisitorMenu(MenuVisitor.Contacts);
            Assert.Contains("Corinna", Browser.LastPage);
            Assert.Contains("Prefers e-mail", Browser.LastPage);

            // The notes cell of the row opens the contacts with the note.
            SelectVisitorAndTab(id, InfoPanelTabPage.InfoPanelInformation);
            ClickCell(id, "notes");
            Assert.Equal(InfoPanelTabPage.InfoPanelContacts, Session.Ui(() => ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag));
            Assert.Contains("Prefers e-mail", Browser.LastPage);
        }

        [Fact]
        public void HistoryListsTheVisitorsChatsAndOpensOne()
        {
            int id = NewVisitor("{\"first_name\":\"Hal\",\"skill_id\":3}");
            int chatID = Convert.ToInt32(Session.Control("request", "{\"visitor_id\":" + id + ",\"message\":\"Where is my parcel?\"}")["chat_id"]);
            Session.Control("close", "{\"visitor_id\":" + id + "}");

            ClickCell(id, "history");
            Assert.True(SpinWait.SpinUntil(() => Browser.LastPage.Contains("<a href=\"" + chatID + "\">Yes</a>"), 10000));

            // The person clicks the chat's "Yes" link.
            Action<string> click = aUrl => Session.Ui(() => typeof(WebBrowser).GetMethod("OnNavigating", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(ClassMain.TempInfoWebBrowser, new object[] { new WebBrowserNavigatingEventArgs(new Uri(aUrl), string.Empty) }));
            click("about:" + chatID);
            Assert.Contains("Hal(", Browser.LastPage);
            Assert.Contains("Where is my parcel?", Browser.LastPage);

            // Another visitor is picked: the panel turns to his information, whose referrer link
            // is then no history link.
            int other = NewVisitor("{\"first_name\":\"Ivo\",\"skill_id\":3,\"city\":\"Graz\",\"refered_url\":\"http://www.example.com/search?q=shoes\"}");
            Session.Ui(() => ClassMain.G_OBJ_LISTPANEL.SelectThisRow(other));
            Assert.Equal(InfoPanelTabPage.InfoPanelInformation, Session.Ui(() => ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag));
            Assert.Contains("Graz", Browser.LastPage);
            click("http://www.example.com/search?q=shoes");
            Assert.Contains("Graz", Browser.LastPage);
        }

        [Fact]
        public void SurveyAndGeoMapShowTheVisitorsAnswersAndPlace()
        {
            int id = NewVisitor("{\"first_name\":\"Sam\",\"skill_id\":5,\"city\":\"Porto\",\"country\":\"Portugal\"}");
            Session.Control("survey", "{\"visitor_id\":" + id + ",\"survey_id\":1,\"answers\":[{\"question_id\":1,\"choice\":2}]}");
            Session.Ui(() => ClassMain.G_OBJ_LISTPANEL.SelectThisRow(id));

            ClickVisitorMenu(MenuVisitor.Survey);
            Assert.True(SpinWait.SpinUntil(() => Browser.LastPage.Contains("After chat"), 10000));
            Assert.Contains("Was your question answered?", Browser.LastPage);
            Assert.Contains("Partly", Browser.LastPage);

            ClickVisitorMenu(MenuVisitor.GeoMap);
            Assert.True(SpinWait.SpinUntil(() => Browser.Addresses.Any(t => t.EndsWith("Map.html")), 10000));
            string map = System.IO.File.ReadAllText(Browser.Addresses.Last(t => t.EndsWith("Map.html")));
            Assert.Contains("LoadGMap('Porto,,Portugal')", map);
        }

        [Fact]
        public void VisitorDetailsBringInAVisitorTheConsoleDoesNotHold()
        {
            // As when a forward names a visitor the list does not hold yet: on the UI thread, so
            // the ping cannot bring the visitor first.
            int id = Session.Ui(() =>
            {
                var visitor = (Dictionary<string, object>)Session.Control("visitor", "{\"first_name\":\"Dora\",\"skill_id\":5,\"url\":\"http://shop.example/faq\"}")["visitor"];
                Assert.True(RenmeLixExe::RenmeLix.Process.Visitors.ClassProcessThisVisitorData.AddVisitor(Convert.ToInt32(visitor["visitor_id"])));
                return Convert.ToInt32(visitor["visitor_id"]);
            });
            Assert.Equal("Dora", ClassDataContainer.HashVisitors[id].first_name);
            Assert.Equal("http://shop.example/faq", ClassDataContainer.HashNavigations[id].Single().url);
        }

        // The person picks Block Session or Block IP, fills in the window and sends it; sent first
        // with no reason, the window says so and stays open with what was typed. Once the console
        // shows the visitor blocked, the window (which owns Mono's message box) is disposed here,
        // so that neither is left to the finalizer at the process's end.
        private void Block(int aVisitorID, ToolBarMainButton aItem, string aIP)
        {
            Session.Ui(() => ClassMain.G_OBJ_LISTPANEL.SelectThisRow(aVisitorID));
            ClassMain.G_OBJ_MAIN_WINDOW.BeginInvoke((Action)(() => ClassApplicationInterface.gMainMenus
                .OfType<ToolStripMenuItem>().First(t => aItem.Equals(t.Tag)).PerformClick()));
            Assert.True(Session.WaitFor(() => Application.OpenForms.OfType<RenmeLixExe::RenmeLix.WINDOW.FormIgnoreIP>().Any(t => t.Visible)));
            Form form = Session.Ui(() => Application.OpenForms.OfType<RenmeLixExe::RenmeLix.WINDOW.FormIgnoreIP>().First());
            Button send = (Button)form.Controls.Find("ButtonSend", true)[0];
            Session.Ui(() =>
            {
                form.Controls.Find("TextBoxIP", true)[0].Text = aIP;
                form.Controls.Find("RichTextBoxMessage", true)[0].Text = "Abusive language";
            });
            form.BeginInvoke((Action)send.PerformClick);
            Session.AnswerMessageBox("OK");
            Assert.True(Session.WaitFor(() => form.Visible && form.Controls.Find("RichTextBoxMessage", true)[0].Text == "Abusive language"));
            Session.Ui(() =>
            {
                ((ComboBox)form.Controls.Find("ComboBoxReasonCode", true)[0]).SelectedIndex = 1;
                send.PerformClick();
            });
            Assert.True(Session.WaitFor(() => ClassDataContainer.HashVisitors[aVisitorID].VisitorStatusText == "Blocked"));
            Session.Ui(form.Dispose);
        }

        [Fact]
        public void BlockSessionBlocksTheVisitor()
        {
            int id = NewVisitor("{\"first_name\":\"Bo\",\"skill_id\":3}");
            Block(id, ToolBarMainButton.BlockSession, string.Empty);
            Assert.Equal(2, Convert.ToInt32(StandInVisitor(id)["visitor_status"]));
        }

        [Fact]
        public void BlockIPBlocksTheAddress()
        {
            int id = NewVisitor("{\"first_name\":\"Ike\",\"skill_id\":3,\"ip_address\":\"10.9.8.7\"}");
            Block(id, ToolBarMainButton.BlockIP, "10.9.8.7");
            Assert.Contains("10.9.8.7", ((object[])Session.Control("state")["blocked_ips"]).Cast<string>());
        }

        private Dictionary<string, object> StandInVisitor(int aVisitorID)
        {
            return Session.State("visitors").First(t => Convert.ToInt32(t["visitor_id"]) == aVisitorID);
        }
    }

    // Mono's WebBrowser has no engine here: it hands pages to a null engine that keeps nothing.
    // This engine stands in for it under the console's info-panel browser: it keeps each page the
    // console hands over, the page's form fields (for a person to fill in and click) and the
    // addresses the browser is sent to.
    public sealed class InfoBrowser
    {
        public readonly List<string> Pages = new List<string>();
        public readonly List<string> Addresses = new List<string>();
        public readonly List<Field> Fields = new List<Field>();
        private readonly WebBrowser Owner;
        private readonly Assembly Engine;
        private object Document, Root, Collection, Inner;

        public sealed class Field
        {
            public readonly Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public Delegate Click;
            public object Node;
        }

        private InfoBrowser(WebBrowser aOwner, Assembly aEngine)
        {
            Owner = aOwner;
            Engine = aEngine;
        }

        public string LastPage
        {
            get { lock (Pages) { return Pages.LastOrDefault() ?? string.Empty; } }
        }

        public static InfoBrowser Attach(WebBrowser aBrowser)
        {
            FieldInfo host = typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic);
            object inner = host.GetValue(aBrowser);
            var browser = new InfoBrowser(aBrowser, host.FieldType.Assembly) { Inner = inner };
            browser.Document = Fake.Make(browser, "Mono.WebBrowser.DOM.IDocument", (m, a) => m == "get_DocumentElement" ? browser.Root : null);
            browser.Root = Fake.Make(browser, "Mono.WebBrowser.DOM.IElement", browser.OnRoot);
            browser.Collection = Fake.Make(browser, "Mono.WebBrowser.DOM.IElementCollection", browser.OnCollection);
            object navigation = host.FieldType.GetProperty("Navigation").GetValue(inner, null);
            object fakeNavigation = Fake.Make(browser, "Mono.WebBrowser.DOM.INavigation", (m, a) =>
            {
                if (m == "Go" && a.Length == 1)
                {
                    lock (browser.Pages) { browser.Addresses.Add((string)a[0]); }
                }
                return null;
            });
            host.SetValue(aBrowser, Fake.Make(browser, host.FieldType.FullName, (m, a) =>
                m == "get_Document" ? browser.Document : m == "get_Navigation" ? fakeNavigation : Fake.Forward(inner, m, a)));
            typeof(WebBrowserBase).GetField("documentReady", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aBrowser, true);
            typeof(WebBrowser).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aBrowser, null);
            return browser;
        }

        // Puts the null engine back (Mono's Windows Forms does not close down over this one).
        public void Detach()
        {
            typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Owner, Inner);
            typeof(WebBrowser).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Owner, null);
        }

        // A person types into a field of the page, or ticks it.
        public void Fill(string aName, string aValue)
        {
            Fields.First(t => t.Attributes.ContainsKey("name") && t.Attributes["name"] == aName).Attributes["value"] = aValue;
        }

        public void ClickButton(string aID)
        {
            Field button = Fields.First(t => t.Attributes.ContainsKey("id") && t.Attributes["id"] == aID);
            Assert.NotNull(button.Click);
            button.Click.DynamicInvoke(button.Node, EventArgs.Empty);
        }

        private object OnRoot(string aMethod, object[] aArgs)
        {
            switch (aMethod)
            {
                case "set_OuterHTML":
                    string html = (string)aArgs[0];
                    lock (Pages)
                    {
                        Pages.Add(html);
                        Fields.Clear();
                        foreach (Match tag in Regex.Matches(html, "<(input|textarea)\\b([^>]*)>", RegexOptions.IgnoreCase))
                        {
                            var field = new Field();
                            foreach (Match attribute in Regex.Matches(tag.Groups[2].Value, "([\\w-]+)=\"([^\"]*)\""))
                            {
                                field.Attributes[attribute.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(attribute.Groups[2].Value);
                            }
                            if (field.Attributes.ContainsKey("checked"))
                            {
                                field.Attributes["checked"] = "True";
                            }
                            field.Node = Fake.Make(this, "Mono.WebBrowser.DOM.IElement", (m, a) => OnField(field, m, a));
                            Fields.Add(field);
                        }
                    }
                    // The page loads (also after a Navigate): the browser tells the console, as a real engine does.
                    typeof(WebBrowserBase).GetField("documentReady", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Owner, true);
                    MethodInfo completed = typeof(WebBrowser).GetMethod("OnDocumentCompleted", BindingFlags.Instance | BindingFlags.NonPublic);
                    int loaded = Pages.Count;
                    Owner.BeginInvoke(new Action(() =>
                    {
                        if (loaded == Pages.Count) // a page replaced before it loaded completes no more
                        {
                            completed.Invoke(Owner, new object[] { new WebBrowserDocumentCompletedEventArgs(new Uri("about:blank")) });
                        }
                    }));
                    return null;
                case "get_All":
                    return Collection;
                default:
                    return null;
            }
        }

        private object OnCollection(string aMethod, object[] aArgs)
        {
            List<object> nodes;
            lock (Pages) { nodes = Fields.Select(t => t.Node).ToList(); }
            switch (aMethod)
            {
                case "GetEnumerator": return nodes.GetEnumerator();
                case "get_Count": return nodes.Count;
                case "get_Item": return nodes[(int)aArgs[0]];
                default: return null;
            }
        }

        private object OnField(Field aField, string aMethod, object[] aArgs)
        {
            string value;
            switch (aMethod)
            {
                case "GetAttribute": return aField.Attributes.TryGetValue((string)aArgs[0], out value) ? value : string.Empty;
                case "HasAttribute": return aField.Attributes.ContainsKey((string)aArgs[0]);
                case "SetAttribute": aField.Attributes[(string)aArgs[0]] = (string)aArgs[1]; return null;
                case "add_Click": aField.Click = Delegate.Combine(aField.Click, (Delegate)aArgs[0]); return null;
                default: return null;
            }
        }

        // One interface of the engine, answered by a function of the method's name.
        private sealed class Fake : RealProxy
        {
            private readonly Func<string, object[], object> Answer;
            private readonly Type Interface;

            private Fake(InfoBrowser aBrowser, Type aInterface, Func<string, object[], object> aAnswer) : base(aInterface)
            {
                Interface = aInterface;
                Answer = aAnswer;
            }

            public static object Make(InfoBrowser aBrowser, string aInterface, Func<string, object[], object> aAnswer)
            {
                return new Fake(aBrowser, aBrowser.Engine.GetType(aInterface, true), aAnswer).GetTransparentProxy();
            }

            public static object Forward(object aInner, string aMethod, object[] aArgs)
            {
                MethodInfo method = aInner.GetType().GetInterfaces().SelectMany(t => t.GetMethods())
                    .First(t => t.Name == aMethod && t.GetParameters().Length == aArgs.Length
                        && t.GetParameters().Select(p => p.ParameterType).Zip(aArgs, (p, a) => a == null || p.IsInstanceOfType(a)).All(b => b));
                return method.Invoke(aInner, aArgs);
            }

            public override IMessage Invoke(IMessage aMessage)
            {
                var call = (IMethodCallMessage)aMessage;
                var method = (MethodInfo)call.MethodBase;
                object result;
                if (method.DeclaringType == typeof(object))
                {
                    result = method.Name == "GetHashCode" ? GetHashCode() : method.Name == "Equals" ? (object)ReferenceEquals(GetTransparentProxy(), call.Args[0]) : Interface.Name;
                }
                else
                {
                    result = Answer(method.Name, call.Args);
                    if (result == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                    {
                        result = Activator.CreateInstance(method.ReturnType);
                    }
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
