/*
 * Withdraws a pending chat forward for a visitor. The visitor's skill, forward receiver and chat
 * IDs are read from the shared visitor table. They are sent as a forward-decline request with an
 * empty message. The reply is logged and parsed, but the parsed result is not kept, so no local
 * state changes here.
 */
using System.Windows.Forms;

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
    class ClassCancelForward
    {
        internal void CancelForardChat(int aVisitorID)
        {
            // HashVisitors is indexed without a presence check, so the visitor ID must already be
            // in the table.
            this.CancelForward(ClassDataContainer.HashVisitors[aVisitorID].skill_id, ClassDataContainer.HashVisitors[aVisitorID].ForwardChatReceiverID, aVisitorID, ClassDataContainer.HashVisitors[aVisitorID].chat_id, string.Empty);
        }

        private void CancelForward(int aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {         
            SendToServer(aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
        }
        private void SendToServer(int aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {
            // Cancellation uses the ForwardDecline request, passing the receiver ID stored on the
            // visitor record.
            string ServerData = new ClassServerCommuniation().DownloadData(new ParamForForward().ForwardDecline(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aSkillID, aReceiverID, aVisitorID, aChatID, aMessage));
            ClassErrorLog.ToInformationAllLog("Forward Cancelled : " + ServerData, ClassCommon.MESSAGE_COUNSTER_37);
            this.ParseData(ServerData);
        }
        private void ParseData(string aServerData)
        {
            new ClassJSONParser().JSONParseDataForAcceptForwardChat(aServerData);
        }
    }
}
