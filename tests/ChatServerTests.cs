using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Web.Script.Serialization;
using ChatServer;
using Xunit;

namespace Tests
{
    // The chat server stand-in, driven the way the launcher and the console call it.
    public class ChatServerTests : IDisposable
    {
        private readonly string FilesFolder = Path.Combine(Path.GetTempPath(), "chatserver-files-" + Guid.NewGuid().ToString("N"));
        private readonly ChatServerHost Server;

        public ChatServerTests()
        {
            Directory.CreateDirectory(FilesFolder);
            File.Copy(typeof(ChatServerHost).Assembly.Location, Path.Combine(FilesFolder, "ChatServer.exe"));
            Server = ConsoleSession.StartStandIn(FilesFolder);
        }

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(FilesFolder, true);
        }

        private static Dictionary<string, object> Parse(string aJson)
        {
            return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(aJson);
        }

        // As the console's ClassServerCommuniation.DownloadData(url, body): raw form body.
        private string Post(string aEndpoint, string aParameters)
        {
            return ConsoleSession.Post(Server.AppUrl + aEndpoint, aParameters);
        }

        private string Get(string aUrl)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString(aUrl);
            }
        }

        private string Ping(Dictionary<string, object> aLogin, long aVisitorMark, long aChatMark)
        {
            return Post("OperatorPing?", "operatorparams={\"partner_id\":1,\"operator_id\":" + aLogin["operator_id"] + ",\"session_id\":" + aLogin["operator_sessionId"]
                + ",\"skill_ids\":\"(0,3)\",\"localSkillIds\":\"(3)\",\"globalSkillIds\":\"(5)\",\"longVisitorPing\":" + aVisitorMark
                + ",\"longChatPing\":" + aChatMark + ",\"longMessagePing\":" + aLogin["longMessagePing"] + ",\"longNavigationPing\":" + aLogin["longNavigationPing"] + "}");
        }

        [Fact]
        public void LauncherLookupGivesTheStandInsAddressesAndFileVersions()
        {
            Assembly launcher = typeof(JallaTro.OperatorLogin).Assembly;
            MethodInfo download = launcher.GetType("JallaTro.ClassPreLogin").GetMethod("DownloadData", BindingFlags.Public | BindingFlags.Static);
            Type appsDetails = launcher.GetType("JallaTro.ClassAppsDetails");
            // The URL as ClassPreLogin.CheckWithServer builds it.
            string lookup = Server.WhoAmIUrl + "find={\"partner_code\":\"10001\",\"tstamp\":" + DateTime.Now.ToString("yyyyMMddHHmmss") + "}";

            object details = new JavaScriptSerializer().Deserialize((string)download.Invoke(null, new object[] { lookup }), appsDetails);

            Assert.Equal(Server.AppUrl, appsDetails.GetField("app_url").GetValue(details));
            var files = (List<JallaTro.FilesDetail>)appsDetails.GetField("app_version").GetValue(details);
            Assert.Equal("ChatServer.exe", files[0].destination_url);
            Assert.Equal(FileVersionInfo.GetVersionInfo(Path.Combine(FilesFolder, "ChatServer.exe")).FileVersion, files[0].version_no);
            Assert.True(Get(files[0].source_url).Length > 0);

            string unknown = (string)download.Invoke(null, new object[] { Server.WhoAmIUrl + "find={\"partner_code\":\"99999\",\"tstamp\":1}" });
            Assert.ThrowsAny<Exception>(() => new JavaScriptSerializer().Deserialize(unknown, appsDetails));
            Assert.Equal(5, new JavaScriptSerializer().Deserialize<JallaTro.OperatorLogin>(unknown).login_status);
        }

        [Fact]
        public void LoginAndPingHandOverTheAddedVisitorAndItsMessage()
        {
            Assert.Equal(9, Parse(Post("OperatorLogin?", "operatorparams={\"partner_code\":\"10001\",\"username\":\"alice\",\"password\":\"nope\",\"status\":1}"))["response_status"]);
            var login = Parse(Post("OperatorLogin?", "operatorparams={\"partner_code\":\"10001\",\"username\":\"alice\",\"password\":\"alice1\",\"status\":1}"));
            Assert.Equal(1, login["response_status"]);
            long mark = Convert.ToInt64(login["longVisitorPing"]);

            var visitor = (Dictionary<string, object>)Parse(Get(Server.BaseUrl + "control/visitor?{\"first_name\":\"Vera\",\"skill_id\":3}"))["visitor"];
            Get(Server.BaseUrl + "control/request?{\"visitor_id\":" + visitor["visitor_id"] + ",\"message\":\"Do you ship?\"}");
            var ping = Parse(Ping(login, mark, mark));
            var seen = (Dictionary<string, object>)((object[])ping["visitor_list"])[0];
            Assert.Equal(7, seen["visitor_status"]);

            Get(Server.AppUrl + "OperatorAcceptChat?operatorparams={\"partner_id\":1,\"operator_id\":2,\"visitor_id\":" + visitor["visitor_id"] + ",\"visitorSessionId\":" + visitor["session_id"] + "}");
            Get(Server.BaseUrl + "control/message?{\"visitor_id\":" + visitor["visitor_id"] + ",\"message\":\"a+b=c\"}");
            var after = Parse(Ping(login, Convert.ToInt64(ping["longVisitorPing"]), mark));
            var messages = (object[])after["chatmessage_list"];
            var last = (Dictionary<string, object>)messages[messages.Length - 1];
            Assert.Equal(new object[] { "Do you ship?", "a+b=c" }, Array.ConvertAll(messages, t => ((Dictionary<string, object>)t)["message"]));
            Assert.Equal(visitor["visitor_id"], last["sender_id"]);
            Assert.Equal(1, last["senderType"]);

            // Nothing new: the marks come back as sent.
            var idle = Parse(Ping(login, Convert.ToInt64(after["longVisitorPing"]), Convert.ToInt64(after["longChatPing"])));
            Assert.Empty((object[])idle["chatmessage_list"]);
            Assert.Equal(after["longChatPing"], idle["longChatPing"]);
        }

        [Fact]
        public void ReloginTakesOverTheSessionAndTellsTheOldOne()
        {
            string credentials = "operatorparams={\"partner_code\":\"10001\",\"username\":\"bob\",\"password\":\"bob123\",\"status\":1}";
            var first = Parse(Post("OperatorLogin?", credentials));
            var again = Parse(Post("OperatorLogin?", credentials));
            Assert.Equal(11, again["response_status"]);

            var relogin = Parse(Post("OperatorRelogin?", "operatorparams={\"partner_id\":1,\"status\":2,\"session_id\":" + again["operator_sessionId"] + ",\"operator_id\":" + again["operator_id"] + "}"));
            Assert.Equal(1, relogin["response_status"]);
            Assert.NotEqual(first["operator_sessionId"], relogin["operator_sessionId"]);

            var oldPing = Parse(Ping(first, 0, 0));
            var notice = (Dictionary<string, object>)((object[])oldPing["commonMessageList"])[0];
            Assert.Equal(704, notice["service_id"]);
            Assert.Equal(12, notice["status"]);
            Assert.Empty((object[])Parse(Ping(relogin, 0, 0))["commonMessageList"]);
        }
    }
}
