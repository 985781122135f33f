/*
 * Accepts a conference invitation for a visitor's chat. AcceptConference marks the visitor as
 * chatting with this operator, sends a conference-accept request with the visitor's session ID,
 * and parses the confirmation. From it the chat is opened, the conference chat ID is recorded and
 * each listed operator is registered. When messages are shared, it then fetches the chat's
 * messages and passes them to ClassReceiveChatMessage. Exceptions are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common.Input;
using RenmeLix.DATASTRUCTURE.Chats;
using RenmeLix.Process.ApplicationPing;

namespace RenmeLix.Process.Chats.Conference
{
    class ClassAcceptConference
    {
        internal void AcceptConference(int aVisitorID, int aChatID, bool IsSharedMessage)
        {
            try
            {
                // Runs before any server contact, so it stays in effect even if the request or
                // parsing fails.
                ClassAcceptChat1_V2.DoThisVisitorIsChattingWithMe(aVisitorID, aChatID);

                // A null result from GetThisVisitor throws here and lands in the catch below.
                string ServerData = SendToServer(aVisitorID, VisitorData.GetThisVisitor(aVisitorID).session_id, aChatID, IsSharedMessage);

                ParseData(ServerData, IsSharedMessage);

                if (IsSharedMessage)
                {
                    GetChatMessage(aChatID);
                }
            }
            catch (Exception lEx)
            {
                ClassErrorLog.ToErrorAllLog("CONF AT : " + lEx.Message, 40111);
            }

        }


        private string SendToServer(int aVisitorID, int aSessionID, int aChatID, bool IsSharedMessage)
        {
            string ServerRequest = new ParamForConference().ConferenceAcceptV3(
                                    ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id,
                                    aVisitorID, aSessionID, aChatID, 9,
                                    ClassMain.gObjOperatorLogin.operator_fname, ClassMain.gObjOperatorLogin.operator_lname);

            string ServerData = new ClassServerCommuniation().DownloadData(ServerRequest);

            ClassErrorLog.ToInformationAllLog("CONF AT : REQ : " + ServerRequest + ",RES : " + ServerData, 38);


            return ServerData;
        }

        private void ParseData(string aServerData, bool IsSharedMessage)
        {
            try
            {
                ClassServerConfirmation lObjServerConfirmation =
                                                      new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);

                // Parse or setup failures are logged with the stack trace and not passed on, so
                // AcceptConference still goes on to fetch shared messages.
                InitiateChatForAcceptedConference(lObjServerConfirmation);
            }
            catch (Exception lEx)
            {
                ClassErrorLog.ToErrorAllLog(lEx.Message + "\n" + lEx.StackTrace, 40150);
            }

        }

        private void InitiateChatForAcceptedConference(ClassServerConfirmation obj1)
        {           

            ClassAcceptChat1_V2.CheckChatMessagePing(obj1.visitor_id);

            new ClassInitiateChat().AcceptChat(obj1, 32, true, InitiateChatMode.ConferenceAccept);

            ClassMain.gObjOperatorLogin.ConferenceChatIDs.Add(obj1.chat_id);

            // operatorIds is a comma-separated list read with int.Parse: "7,9" adds operators 7
            // and 9. An empty or non-numeric entry throws FormatException, which ParseData
            // catches, leaving the later steps undone.
            foreach (string operatoId in obj1.operatorIds.Split(','))
            {
                ClassConferenceMain.AddThisOperatorToConfernceList(obj1.visitor_id, int.Parse(operatoId));
            }

            // This operator is recorded as joined after the other operators are added.
            ClassConferenceMain.JoinedTheCoference(obj1.chat_id, ClassMain.gObjOperatorLogin.operator_id);

            ClassErrorLog.ToInformationAllLog("Conference Accept Finished : ", 64);

        }

        private void GetChatMessage(int aChatID)
        {
            SendToServer(aChatID);
        }

        private void SendToServer(int aChatID)
        {
            // Requests the chat's messages using the ping's longChatPing value, logs the raw reply
            // and processes the parsed list.
            string ServerData = new ClassServerCommuniation()
                                .DownloadData(new ParamForForward().GetChatMessage(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id,
                                                                        aChatID, ProcessPing.gObjOperatorPingTmp.longChatPing));

            ClassErrorLog.ToInformationAllLog("Get-Message:" + ServerData, 70001);

            ParseDataForGetMessage(ServerData);
        }

        private void ParseDataForGetMessage(string TempServerData)
        {
            List<ChatMessage> lSCObjVisitorMsgs = new ClassJSONParser().JSONParseDataForGetMessage(TempServerData);

            ClassReceiveChatMessage.ProcessReceivedMessage(lSCObjVisitorMsgs);
        }
    }

}
