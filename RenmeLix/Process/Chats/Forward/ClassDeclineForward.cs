/*
 * Sends the receiving operator's refusal of a forwarded chat to the server. DeclineForward passes
 * its arguments straight to SendToServer, which builds the request from the logged-in operator's
 * partner and operator IDs plus the given skill, receiver, visitor, chat and message. It waits for
 * the reply, logs it and hands it to ParseData. ClassCancelForward builds this same decline
 * request with an empty message to withdraw a forward.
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
    /// <summary>
    /// Sends the receiving operator's refusal of a forwarded chat.
    /// </summary>
    class ClassDeclineForward
    {
        internal void DeclineForward(int aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {
            SendToServer(aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
        }
        private void SendToServer(int aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {
            string SendParameter = string.Empty;
            string ServerData = string.Empty;
            SendParameter = new ParamForForward().ForwardDecline(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
            ServerData = new ClassServerCommuniation().DownloadData(SendParameter);
            // Only the reply is logged here, not the request string.
            ClassErrorLog.ToInformationAllLog("Forward Declined : " + ServerData, ClassCommon.MESSAGE_COUNSTER_33);
            this.ParseData(ServerData);
        }
        private void ParseData(string aServerData)
        {
            // The confirmation is parsed and not checked, so a refused decline goes unnoticed.
            new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);
        }
    }
}
