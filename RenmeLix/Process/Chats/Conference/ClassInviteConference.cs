/*
 * Lets the operator invite other operators into a conference on the visitor selected in the list
 * panel. ConferenceInvite first checks that the visitor's data exists and that at least one
 * operator detail entry is present. It then asks the main window for an invitation: target
 * operator IDs, a message and whether the message is shared. The invitation goes to SendToServer
 * together with the chat's skill and chat IDs. SendToServer builds the request with the logged-in
 * operator's partner and operator IDs, logs the request and response, and hands the reply to
 * ParseData, which records the conference as initiated only on an "OK" confirmation.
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


namespace RenmeLix.Process.Chats.Conference
{
    class ClassInviteConference
    {
        internal void ConferenceInvite()
        {
            // ListPanelSelectedVisitorID is read again at each later step, including after the
            // server replies, so every step assumes the same visitor stays selected throughout.
            Data.Visitors.visitor_list Pobj_Visitor_list = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);
            if (Pobj_Visitor_list == null)
            {
                ClassErrorLog.ToInformationAllLog("InviteForward-Called. Failed  - No visitor Data.", ClassCommon.MESSAGE_COUNSTER_11);
                return;
            }

            // With no operator details there is no one to invite, so the operator is alerted and
            // nothing is sent.
            if (ClassDataContainer.GetOperatorDetails().Count < 1)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("Could not invite conference now, because operators are un-available !.");
                return;
            }

            // The dialog receives the skill IDs and names for the visitor's skill plus the
            // operator details for this visitor's conference; a null result is treated as a
            // cancel.
            ConferenceInvitationData Pobj_ConferenceInvitation = ClassMain.G_OBJ_MAIN_WINDOW.ConferenceInvitation(ClassDataContainer.GetSkillIDs(Pobj_Visitor_list.skill_id), ClassDataContainer.GetSkillNames(Pobj_Visitor_list.skill_id), ClassDataContainer.GetOperatorDetailsForConference(ClassMain.ListPanelSelectedVisitorID));
            if (Pobj_ConferenceInvitation == null)
            {
                ClassMain.CHECK_POINT1("Conference Chat :", " Canceled. ");
                return;
            }

            // Skill and chat IDs are taken from the chat record, not from the visitor record
            // fetched above.
            ChatInfo Pobj_ChatInfo = ClassVisitorChatMain.GetChatInformationForThisVisitor(ClassMain.ListPanelSelectedVisitorID);            
            this.ConferenceInitiate(ClassMain.ListPanelSelectedVisitorID, Pobj_ConferenceInvitation.OperatorIDs, Pobj_ChatInfo.skill_id, Pobj_ChatInfo.chat_id, Pobj_ConferenceInvitation.Message, Pobj_ConferenceInvitation.IsSharedMessage);
        }
        /// <summary>
        /// A pass-through with no logic of its own; all the work is in SendToServer.
        /// </summary>
        private void ConferenceInitiate(int aVisitorID,string aReceiverIDs, short aSkillID, int aChatID, string aInvitationMessage, bool IsNeedToShare)
        {
            SendToServer(aVisitorID, aReceiverIDs, aSkillID, aChatID, aInvitationMessage, IsNeedToShare);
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
        /// Any message other than exactly "OK" leaves state unchanged; no alert is shown and
        /// nothing is logged from here.
        /// </summary>
        private void ParseData(string TempData)
        {      
          
            ClassServerConfirmation Pobj_ClassServerConfirmation = new ClassJSONParser().JSONParseDataForServerConfirmation(TempData);

            if (Pobj_ClassServerConfirmation.message == "OK")
            {
                // Records the conference on the currently selected visitor, with the logged-in
                // operator as the initiator.
                ClassConferenceMain.InitiatedCoference(ClassMain.ListPanelSelectedVisitorID, ClassMain.gObjOperatorLogin.operator_id);
            }
        }
        private void GetOperatorName()
        {

        }
        private void GetSubmitReason()
        {
            OpenReasonWindow();
        }
        private void OpenReasonWindow()
        {

        }
        /// <summary>
        /// Runs a synchronous round trip on the caller's thread: build the parameters, log them,
        /// download the reply, log it, then parse it.
        /// </summary>
        private void SendToServer(int aVisitorID, string aReceiverIDs, short aSkillID, int aChatID, string aInvitationMessage, bool IsNeedToShare)
        {
            string SendParameter = string.Empty;
            string TempData = string.Empty;
            // The shared-message flag chosen in the invitation dialog is passed through unchanged.
            SendParameter = new ParamForConference().ConferenceInivte(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aReceiverIDs, aVisitorID, aChatID, aInvitationMessage,IsNeedToShare);
            ClassErrorLog.ToInformationAllLog("Conference Invite : REQ : " + SendParameter, ClassCommon.MESSAGE_COUNSTER_07163);
            TempData = new ClassServerCommuniation().DownloadData(SendParameter);
            ClassErrorLog.ToInformationAllLog("Conference Invite : RES : " + TempData, ClassCommon.MESSAGE_COUNSTER_07169);
            ParseData(TempData);
        }
    }

}
