using RenmeLix.Common.Input;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.AppParser;

namespace RenmeLix.Process.Chats.Monitor
{
    class ClassQARatings
    {
        internal void QARating(int aVisitorID, int aChatID, int aQARating, string aComment)
        { }

        internal void QARating(string aQString)
        {
            SendToServer(aQString);
        }

        /// <summary>
        /// Sends the prebuilt rating query, logs the request and the response, and passes the reply
        /// to the confirmation parser.
        /// </summary>
        void SendToServer(string aQString)
        { 
            string ServerData = string.Empty;
            string QueryString = new ParamForChats().OperatorQARatingV3(aQString);
            ClassErrorLog.ToInformationAllLog("QA : REQ:" + QueryString, 50);
            ServerData = new ClassServerCommuniation().DownloadData(QueryString);
            ClassErrorLog.ToInformationAllLog("QA : RES:" + ServerData, 52);
            ParseData(ServerData);
        }

        internal void QARating(int aChatID, int aQARating, string aComment)
        {
            SendToServer(aChatID, aQARating, aComment);
        }

        /// <summary>
        /// Builds the rating request from the logged-in operator's partner and operator IDs and
        /// sends it. This overload does not log anything.
        /// </summary>
        void SendToServer(int aChatID, int aQARating, string aComment)
        {
            string ServerData = new ClassServerCommuniation().DownloadData(new ParamForChats().OperatorQARating(ClassMain.gObjOperatorLogin.partner_id, aChatID, aQARating, ClassMain.gObjOperatorLogin.operator_id, aComment));
            ParseData(ServerData);
        }

        void ParseData(string aServerData)
        {
            new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);
        }
    }
}
