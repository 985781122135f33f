/*
 * Reads visitor records from ClassDataContainer.HashVisitors and moves a visitor into a chat
 * state. It does this by passing the chat ID, the operator ID and a status chosen from the chat
 * mode to the record's AcceptedChat.
 */
using System.Windows.Forms;
using RenmeLix.Process;
using RenmeLix.Data.Navigation;

namespace RenmeLix.Data.Visitors
{
    class ClassGetSetVisitorInformation
    {
        /// <summary>
        /// Checks the key first and returns null for an unknown ID, so callers must handle null.
        /// </summary>
        internal static visitor_list GetThisVisitorInformation(int aVisitorID)
        {
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                return ClassDataContainer.HashVisitors[aVisitorID];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Indexes without a ContainsKey check, so callers should pass an ID already present in
        /// HashVisitors.
        /// </summary>
        internal visitor_list GetVisitorInformation(int aVisitorID)
        {
            return ClassDataContainer.HashVisitors[aVisitorID];
        }

        internal void ForVisitorChatStart(int aVisitorID, int aChatID, int aOperatorID, VisitorChatMode aChatMode)
        {
            visitor_list _visitorInformation = GetVisitorInformation(aVisitorID);
            // Accepted, invite-accepted and forwarded chats all set CHATTING (15); conference sets
            // CONFERENCE (17) and monitor sets MONITORING (18). Any other mode matches no case and
            // leaves the record unchanged.
            switch (aChatMode)
            {
                case VisitorChatMode.ChatAccepted:
                    _visitorInformation.AcceptedChat(aChatID, aOperatorID, VisitorStatus.CHATTING);
                    break;
                case VisitorChatMode.ChatInviteAccepted:
                    _visitorInformation.AcceptedChat(aChatID, aOperatorID, VisitorStatus.CHATTING);
                    break;
                case VisitorChatMode.ChatForwarded:
                    _visitorInformation.AcceptedChat(aChatID, aOperatorID, VisitorStatus.CHATTING);
                    break;
                case VisitorChatMode.ChatConference:
                    _visitorInformation.AcceptedChat(aChatID, aOperatorID, VisitorStatus.CONFERENCE);
                    break;
                case VisitorChatMode.ChatMonitor:
                    _visitorInformation.AcceptedChat(aChatID, aOperatorID, VisitorStatus.MONITORING);                    
                    break;
            }
        }
    }
}
