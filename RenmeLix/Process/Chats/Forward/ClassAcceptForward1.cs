/*
 * Accepts a chat forwarded to this operator. AcceptForward sends the accept request, which
 * includes the current chat ping value. ParseData copies the reply's identity and status fields
 * into a ClassServerConfirmation, so the common chat-acceptance routine can open the chat in
 * forward-accept mode. Any messages returned with the reply are then fed into normal message
 * processing. A separate path, GetChatMessage, fetches a chat's messages, clears the chat panel
 * and replays them.
 */
using System.Collections.Generic;

using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Skills;
using RenmeLix.Data.Navigation;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Visitors;



namespace RenmeLix.Process.Chats.Forward
{
    class ClassAcceptForward1
    {
        /// <summary>
        /// aReceiverID is sent in the request alongside the logged-in operator's own ID.
        /// </summary>
        internal void AcceptForward(int aReceiverID, int aVisitorID, int aChatID)
        {
            SendToServer(aReceiverID, aVisitorID, aChatID);
        }

        private void SendToServer(int aReceiverID, int aVisitorID, int aChatID)
        {
            string SendParameter = string.Empty;
            string ServerData = string.Empty;
            // longChatPing is read from the ping state at the moment the request is built.
            SendParameter = new ParamForForward().ForwardAccept(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aReceiverID, aVisitorID, aChatID, ProcessPing.gObjOperatorPingTmp.longChatPing);
            ClassErrorLog.ToInformationAllLog("Forward Accept Param : " + SendParameter, ClassCommon.MESSAGE_COUNSTER_701250);
            ServerData = new ClassServerCommuniation().DownloadData(SendParameter);
            ClassErrorLog.ToInformationAllLog("Forward Accept : " + ServerData, ClassCommon.MESSAGE_COUNSTER_701251);
            ParseData(ServerData);
        }
        private void ParseData(string aServerData)
        {
            ClassForwardChatAccept Pobj_ClassForwardChat = new ClassJSONParser().JSONParseDataForAcceptForwardChat(aServerData);
            // AcceptChat expects a ClassServerConfirmation, so the forward reply is adapted field
            // by field; a reply field that is not copied here never reaches AcceptChat.
            ClassServerConfirmation Pobj_ClassServerConfirmation = new ClassServerConfirmation();
            Pobj_ClassServerConfirmation.visitor_id = Pobj_ClassForwardChat.visitor_id;
            Pobj_ClassServerConfirmation.chat_id = Pobj_ClassForwardChat.chat_id;
            Pobj_ClassServerConfirmation.message = Pobj_ClassForwardChat.message;
            Pobj_ClassServerConfirmation.operator_id = Pobj_ClassForwardChat.operator_id;
            Pobj_ClassServerConfirmation.partner_id = Pobj_ClassForwardChat.partner_id;
            Pobj_ClassServerConfirmation.session_id = Pobj_ClassForwardChat.session_id;
            Pobj_ClassServerConfirmation.status = Pobj_ClassForwardChat.status;

            ClassInitiateChat ClassInitiateChat = new ClassInitiateChat();
            // The chat is accepted before its messages are processed below, so the chat is set up
            // when they arrive.
            ClassInitiateChat.AcceptChat(Pobj_ClassServerConfirmation, 15, true, InitiateChatMode.ForwardAccept);

            // Count is read without a null check, so the parser must return a list, possibly
            // empty.
            if (Pobj_ClassForwardChat.chatmessage_list.Count > 0)
            {
                ClassReceiveChatMessage.ProcessReceivedMessage(Pobj_ClassForwardChat.chatmessage_list);
            }
            ClassErrorLog.ToInformationAllLog("Forward Accept Finished : ", ClassCommon.MESSAGE_COUNSTER_92);
        }
        /// <summary>
        /// Goes through the single-argument SendToServer overload, which fetches messages rather
        /// than accepting.
        /// </summary>
        private void GetChatMessage(int aChatID)
        {
            SendToServer(aChatID);
        }
        private void SendToServer(int aChatID)
        {
            string ServerData = string.Empty;
            string SendParameter = new ParamForForward().GetChatMessage(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aChatID, ProcessPing.gObjOperatorPingTmp.longChatPing);
            ServerData = new ClassServerCommuniation().DownloadData(SendParameter);
            ParseDataForGetMessage(ServerData);
        }
        private void ParseDataForGetMessage(string TempServerData)
        {
            List<ChatMessage> arlMessages = new ClassJSONParser().JSONParseDataForGetMessage(TempServerData);
            // Clearing first makes the fetched list replace what the panel shows instead of adding
            // to it.
            ClassChatCommon.ClearMessageInChatPanel("ParseDataForGetMessage");
            ClassReceiveChatMessage.ProcessReceivedMessage(arlMessages);
        }
    }
}
