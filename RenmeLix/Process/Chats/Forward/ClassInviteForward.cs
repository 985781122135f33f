/*
 * Forwards the visitor selected in the list panel to one other operator. InviteForward first
 * checks that the visitor is known and that at least one operator exists, then opens the forward
 * dialog; a null result ends the call. ForwardInitiate sends the invite through SendToServer and
 * ParseData, and on an "OK" reply switches the UI into forwarding mode. InviteForward then stores
 * the chosen receiver on the cached visitor, where ClassCancelForward reads it later. It also
 * starts a timer with the forward-cancel interval for that visitor.
 */
using System;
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
    /// Hands the selected visitor's chat over to one other operator, and starts a timer that
    /// cancels the forward if it goes unanswered.
    /// </summary>
    class ClassInviteForward
    {
        internal void InviteForward()
        {
            ClassErrorLog.ToInformationAllLog("InviteForward-Called.", ClassCommon.MESSAGE_COUNSTER_11);
            // ListPanelSelectedVisitorID is read again at each later step rather than kept in a
            // local, so every step assumes the selection stays the same while the dialog is open.
            Data.Visitors.visitor_list Pobj_Visitor_list = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);
            if (Pobj_Visitor_list == null)
            {
                ClassErrorLog.ToInformationAllLog("InviteForward-Called. Failed  - No visitor Data.", ClassCommon.MESSAGE_COUNSTER_11);
                return;
            }

            // With no operators known, the forward dialog is never shown and nothing is sent.
            if (ClassDataContainer.GetOperatorDetails().Count < 1)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("Could not forward now, because operators are un-available !.");
                return;
            }

            // Every operator is offered here, whereas conference uses a list filtered for this
            // visitor.
            ForwardInvitationData Pobj_ForwardInvitation = ClassMain.G_OBJ_MAIN_WINDOW.ForwardChat(ClassDataContainer.GetSkillIDs(Pobj_Visitor_list.skill_id), ClassDataContainer.GetSkillNames(Pobj_Visitor_list.skill_id), ClassDataContainer.GetOperatorDetails());
            // A null result means the dialog was closed without choosing an operator, so nothing
            // is sent and no timer starts.
            if (Pobj_ForwardInvitation == null)
            {
                ClassErrorLog.ToInformationAllLog("InviteForward - Empty ", ClassCommon.MESSAGE_COUNSTER_12);
                ClassMain.CHECK_POINT1("Forward Chat :", " Canceled. ");
                return;
            }

            // The skill and chat IDs for the request come from this chat information, not from the
            // visitor record checked above.
            ChatInfo Pobj_ChatInfo = ClassVisitorChatMain.GetChatInformationForThisVisitor(ClassMain.ListPanelSelectedVisitorID);
            // The chat ID goes in where other calls pass a log counter.
            ClassErrorLog.ToInformationAllLog("InviteForward - Chat Info ", Pobj_ChatInfo.chat_id);
            this.ForwardInitiate(ClassMain.ListPanelSelectedVisitorID, Pobj_ForwardInvitation.OperatorID, Pobj_ChatInfo.skill_id, Pobj_ChatInfo.chat_id, Pobj_ForwardInvitation.Message);
            // The receiver is saved even when the server rejected the forward, and the cancel
            // timer starts whatever the reply was.
            ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID].ForwardChatReceiverID = Pobj_ForwardInvitation.OperatorID;
            new ClassTimerForApplicationEvents(ClassCommon.TimerIntervalForwardCancel, ClassMain.ListPanelSelectedVisitorID);            
        }


        private void ForwardInitiate(int aVisitorID,int aReceiverID, short aSkillID, int aChatID, string aMessage)
        {
            // Only an "OK" reply switches the UI into forwarding mode.
            ClassServerConfirmation Pobj_ClassServerConfirmation = this.ParseData(this.SendToServer(aVisitorID, aReceiverID, aSkillID, aChatID, aMessage));
            if (Pobj_ClassServerConfirmation.message == "OK")
            {
                new ClassEnableDisableItems().ForwardingOwn();
            }
        }
        private void ChangesInUI()
        {

        }
        private void EnableItems()
        {

        }
        private void DisableItems()
        {

        }
        private void UpdateOnVisitorList()
        {

        }
        private void FormInputParameter()
        {

        }
        private void GetResponseFromServer()
        {

        }
        /// <summary>
        /// Returns the parsed confirmation as it is; ForwardInitiate reads only its message field.
        /// </summary>
        private ClassServerConfirmation ParseData(string aServerData)
        {
            return new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);
        }
        private void GetOperatorName()
        {

        }
        private void GetSubmitReason()
        {
            this.OpenReasonWindow();
        }
        private void OpenReasonWindow()
        {

        }
        /// <summary>
        /// This blocks the calling thread for the whole server round trip, logs both the request
        /// and the reply, and returns the raw reply text.
        /// </summary>
        private string SendToServer(int aVisitorID, int aReceiverID, short aSkillID, int aChatID, string aMessage)
        {
            string SendParameter = string.Empty;
            string ServerData = string.Empty;
            // The partner and operator IDs come from the login object, so callers pass only the
            // chat-specific values.
            SendParameter = new ParamForForward().ForwardInivte(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
            ClassErrorLog.ToInformationAllLog("FORWARD REQ : " + SendParameter, ClassCommon.MESSAGE_COUNSTER_01015);
            ServerData = new ClassServerCommuniation().DownloadData(SendParameter);
            ClassErrorLog.ToInformationAllLog("FORWARD RES : " + ServerData, ClassCommon.MESSAGE_COUNSTER_01016);
            return ServerData;
        }
    }
}
