using System;
using RenmeLix.Common.Input;
using RenmeLix.ServerCommunication;

namespace RenmeLix.Process.Chats
{
    class ClassSendEmail
    {
        internal string SendEmail(string aToID, string aFromID, string aSubject, string aMessage)
        {
            return SendToServer(aToID, aFromID, aSubject, aMessage);
        }

        void FormInputParameter()
        { }

        void GetResponseFromServer()
        { }

        void ParseData()
        { }

        /// <summary>
        /// Logs the request and the response. On any failure it logs the error and returns an empty
        /// string, so callers can't tell a failure from an empty reply.
        /// </summary>
        string SendToServer(string aToID, string aFromID, string aSubject, string aMessage)
        { 
            try 
            {
                string aInputParamter = new ParamForChats().SendChatAsEmail(aToID, aFromID, aSubject, aMessage);
                ClassErrorLog.ToInformationAllLog("EmailCHAT :" + aInputParamter, 50047);
                string at = new ClassServerCommuniation().DownloadData(aInputParamter);
                ClassErrorLog.ToInformationAllLog("EmailCHAT RES :" + at, 50053);
                return at;
            } 
            catch (Exception ex) 
            {
                ClassErrorLog.ToInformationAllLog("EmailCHAT ERR :" + ex.Message, 50057);
                return string.Empty;
            }
        }
    }
}
