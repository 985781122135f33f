/*
 * Accepts a chat forwarded from another operator and builds monitor requests, keeping track of
 * which visitors are in the logged-in operator's own chat list. AcceptForwardChat first ends any
 * monitoring of the chat. It then works out the chat ping through CheckChatMessagePing and sends
 * the forward-accept request. The parsed reply goes to ClassInitiateChat as a server confirmation,
 * and any messages it carries go on to ClassReceiveChatMessage. The ping depends on shared state:
 * the MyChatDetails list on the login object, which AddThisVisitorToMyChat and
 * RemoveThisVisitorToMyChat keep keyed by visitor ID, and the stored operator ping values in
 * ProcessPing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Visitors;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.AppParser;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Chats.Monitor;

namespace RenmeLix.Process.Chats
{
    class ClassAcceptChat1_V2
    {
        private void AcceptChat()
        {
        }

        internal string MonitorRequest(int aChatOperatorID, int aChatID)
        {
            // The ping is worked out for the visitor selected in the list panel; aChatOperatorID
            // and aChatID only go into the request string.
            long vChatPing = CheckChatMessagePing(ClassMain.ListPanelSelectedVisitorID);

            string vRequest = new ParamForMonitor().MonitorChatRequestV2(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aChatOperatorID, aChatID, vChatPing);

            return vRequest;
        }

        internal void AcceptForwardChat(int aReceiverID, int aVisitorID, int aChatID)
        {
            // If this chat is in the monitor list, monitoring is ended before the accept request
            // is built and sent.
            DoThisVisitorIsChattingWithMe(aVisitorID, aChatID);

            long vChatPing = CheckChatMessagePing(aVisitorID);

            try
            {
                // vServerData first holds the full request URL only for the log line; it is
                // overwritten with the server's reply below.
                string vServerData = ServerAddress.ServerBasePath + "OperatorForwardAccept?" + GetForwardChatQueryString(aReceiverID, aVisitorID, aChatID, vChatPing);

                if (ClassMain.IsNeedToLog)
                {
                    ClassErrorLog.ToInformationAllLog("Forward Accept Param : " + vServerData, 701250);
                }

                // The query string is built again with the same arguments and ping, so the request
                // sent matches the one logged.
                vServerData = SendToServer(ServerAddress.ServerBasePath + "OperatorForwardAccept?", GetForwardChatQueryString(aReceiverID, aVisitorID, aChatID, vChatPing));

                if (ClassMain.IsNeedToLog)
                {
                    ClassErrorLog.ToInformationAllLog("Forward Accept Res : " + vServerData, 701251);
                }

                // Parsing, the copy into the confirmation and AcceptChat all sit inside the try
                // block, so a failure in any of them shows the message box and no forwarded
                // messages are processed.
                ClassForwardChatAccept aForwardChatAccept = ParseServerResponseData(vServerData);

                // AcceptChat takes a ClassServerConfirmation rather than the forward reply type,
                // so the seven identity and status fields are copied across one by one.
                ClassServerConfirmation aServerConfirmation = new ClassServerConfirmation();

                aServerConfirmation.visitor_id = aForwardChatAccept.visitor_id;
                aServerConfirmation.chat_id = aForwardChatAccept.chat_id;
                aServerConfirmation.message = aForwardChatAccept.message;
                aServerConfirmation.operator_id = aForwardChatAccept.operator_id;
                aServerConfirmation.partner_id = aForwardChatAccept.partner_id;
                aServerConfirmation.session_id = aForwardChatAccept.session_id;
                aServerConfirmation.status = aForwardChatAccept.status;

                new ClassInitiateChat().AcceptChat(aServerConfirmation, 15, true, InitiateChatMode.ForwardAccept);

                // Forwarded messages are processed only after AcceptChat has set the chat up; an
                // empty list skips ProcessReceivedMessage.
                if (aForwardChatAccept.chatmessage_list.Count > 0)
                {
                    ClassReceiveChatMessage.ProcessReceivedMessage(aForwardChatAccept.chatmessage_list);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Problem in Forward Chat Accept has failed !!.");
            }
        }

        internal static void DoThisVisitorIsChattingWithMe(int aVisitorID, int aChatID)
        {
            // ALMonitorChats holds chat IDs, so the check uses aChatID while EndMonitorChat is
            // given the visitor ID.
            if (ClassDataContainer.ALMonitorChats.Contains(aChatID))
            {
                new ClassEndMonitoring().EndMonitorChat(aVisitorID, true);
            }
        }

        internal static long CheckChatMessagePing(int aVisitorID)
        {
            // With no chats of the operator's own, the visitor's last-update time becomes the ping
            // and the ping timestamps are rebound with it; otherwise the stored chat ping is
            // reused. Example: an empty MyChatDetails and a visitor with longUpdatedOn 500 gives
            // 500, while one existing chat gives longChatPing whatever the visitor.
            int vMyChatCount = GetMyChatCount();

            if (vMyChatCount < 1)
            {
                new ParamForApplicationPing().BindDateTimes(ProcessPing.gObjOperatorPingTmp.longVisitorPing,
                    VisitorData.GetThisVisitor(aVisitorID).longUpdatedOn,
                    ProcessPing.gObjOperatorPingTmp.longMessagePing,
                    ProcessPing.gObjOperatorPingTmp.longNavigationPing);

                return ChangeChatMessagePing(VisitorData.GetThisVisitor(aVisitorID).longUpdatedOn);
            }

            return ProcessPing.gObjOperatorPingTmp.longChatPing;
        }

        private static int GetMyChatCount()
        {
            StringBuilder vChatList = new StringBuilder();

            // Each chat is written as one line such as "VID:7,CHATID:12,MODE:" followed by the
            // mode name, and the list goes to the ping log before the count is returned; with no
            // chats an empty list is logged.
            foreach (MyChatDetails aMyChat in ClassMain.gObjOperatorLogin.MyChatDetails)
            {
                vChatList.AppendLine("VID:" + aMyChat.VisitorID + ",CHATID:" + aMyChat.ChatID + ",MODE:" + aMyChat.ThisChatMode.ToString());
            }

            ClassErrorLog.ToErrorPingLog("MyChatList :" + vChatList.ToString(), 642319);

            return ClassMain.gObjOperatorLogin.MyChatDetails.Count;
        }

        /// <summary>
        /// Returns the given update time unchanged, so CheckChatMessagePing ends up using the
        /// visitor's longUpdatedOn as the chat ping.
        /// </summary>
        private static long ChangeChatMessagePing(long aThisVisitorUpdatedOn)
        {
            return aThisVisitorUpdatedOn;
        }

        private void RequestMonitorChat()
        {
        }

        private void AcceptConferenceChat()
        {
        }

        internal static void AddThisVisitorToMyChat(InitiateChatMode aChatMode, int aVisitorID, int aChatID)
        {
            // Entries are keyed by visitor ID alone: a second call for the same visitor is ignored
            // even with a different chat ID or mode.
            if (!ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == aVisitorID))
            {
                ClassMain.gObjOperatorLogin.MyChatDetails.Add(new MyChatDetails() { VisitorID = aVisitorID, ChatID = aChatID, ThisChatMode = aChatMode });
            }
        }

        internal static void RemoveThisVisitorToMyChat(InitiateChatMode aChatMode, int aVisitorID, int aChatID)
        {
            // Matching goes by visitor ID only; aChatMode and aChatID are not compared, and Find
            // removes just the first matching entry.
            if (ClassMain.gObjOperatorLogin.MyChatDetails.Exists(t => t.VisitorID == aVisitorID))
            {
                ClassMain.gObjOperatorLogin.MyChatDetails.Remove(ClassMain.gObjOperatorLogin.MyChatDetails.Find(t => t.VisitorID == aVisitorID));
            }
        }

        private string SendToServer(string aURL, string aQueryString)
        {
            // URL and query string are joined as given, so aURL has to end with the '?' separator
            // already, as the forward-accept caller supplies it.
            return new ClassServerCommuniation().DownloadData(aURL + aQueryString);
        }

        private void GetChatMessage(int aChatID)
        {
            SendToServer(aChatID);
        }

        private void SendToServer(int aChatID)
        {
            // This fetch uses the stored longChatPing directly, unlike the accept path, which may
            // use the visitor's update time from CheckChatMessagePing.
            string vRequest = new ParamForForward().GetChatMessage(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aChatID, ProcessPing.gObjOperatorPingTmp.longChatPing);

            if (ClassMain.IsNeedToLog)
            {
                ClassErrorLog.ToInformationAllLog("Forward Get REQ : " + vRequest, 702251);
            }

            string vServerData = new ClassServerCommuniation().DownloadData(vRequest);

            if (ClassMain.IsNeedToLog)
            {
                ClassErrorLog.ToInformationAllLog("Forward Get RES : " + vServerData, 703251);
            }

            ParseDataForGetMessage(vServerData);
        }

        private void ParseDataForGetMessage(string TempServerData)
        {
            List<ChatMessage> aChatMessageList = new ClassJSONParser().JSONParseDataForGetMessage(TempServerData);

            // The chat panel is cleared before the fetched messages are processed, so earlier text
            // does not stay alongside the fetched list.
            ClassChatCommon.ClearMessageInChatPanel("ParseDataForGetMessage");

            ClassReceiveChatMessage.ProcessReceivedMessage(aChatMessageList);
        }

        private void GetAcceptChatQueryString()
        {
        }

        private string GetForwardChatQueryString(int aReceiverID, int aVisitorID, int aChatID, long aChatPing)
        {
            return new ParamForForward().ForwardAccept(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aReceiverID, aVisitorID, aChatID, aChatPing);
        }

        private void GetMonitorChatQueryString()
        {
        }

        private void GetConferenceChatQueryString()
        {
        }

        private ClassForwardChatAccept ParseServerResponseData(string aServerResponse)
        {
            return new ClassJSONParser().JSONParseDataForAcceptForwardChat(aServerResponse);
        }
    }
}
