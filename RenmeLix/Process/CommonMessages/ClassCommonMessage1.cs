/*
 * Receives a batch of server notifications and routes each to a handler chosen by its numeric
 * service id. Handlers update the shared operator, visitor, skill and alert data in
 * ClassDataContainer and ClassMain, and refresh the main window. Most chat-related handlers first
 * drop messages this operator sent, and some also drop messages addressed to another operator.
 * Shutdown is deferred: DoCloseApplication only sets the static IsStopApplication flag, and
 * ParseCommonMessage calls Application.Exit once the whole batch has been handled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Skills;
using RenmeLix.Data.Visitors;
using RenmeLix.DATASTRUCTURE.COMMON;
using RenmeLix.Process.CannedMessage;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Forward;
using RenmeLix.Process.Chats.Operators;
using RenmeLix.Process.Login;
using RenmeLix.Process.Logout;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Settings;
using RenmeLix.Process.Skills;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Visitors.InfoPanel;

namespace RenmeLix.Process.CommonMessages
{
    partial class ClassCommonMessage1
    {
        /// <summary>
        /// Static, so it is shared by every instance. It is set by DoCloseApplication and read
        /// after each batch in ParseCommonMessage.
        /// </summary>
        private static bool IsStopApplication;

        /// <summary>
        /// Handlers without their own try block let exceptions escape this loop, which skips the
        /// rest of the batch and the exit check.
        /// </summary>
        internal void ParseCommonMessage(List<ClassCommonMessageList> aCommonMessageList)
        {
            // Iterates a ToList snapshot, so changes to the passed list while messages are handled
            // cannot invalidate the enumerator.
            foreach (ClassCommonMessageList CommonMessage in aCommonMessageList.ToList())
                ParseMessageString(CommonMessage);

            // Checked only after the loop, so messages that follow a close request in the same
            // batch are still handled before the exit.
            if (IsStopApplication)
            {
                aCommonMessageList = new List<ClassCommonMessageList>();
                Application.Exit();
            }
        }

        private void ParseMessageString(ClassCommonMessageList aCommonMessage)
        {
            // Service ids 703 and 506 share the OperatorUpdate handler. Ids with no case are
            // ignored, because there is no default branch.
            switch (aCommonMessage.service_id)
            {
                case 701:
                    OperatorForceLogoff(aCommonMessage);
                    break;
                case 702:
                    OperatorTermination(aCommonMessage);
                    break;
                case 703:
                    OperatorUpdate(aCommonMessage);
                    break;
                case 506:
                    OperatorUpdate(aCommonMessage);
                    break;
                case 704:
                    OperatorStatusIndicator(aCommonMessage);
                    break;
                case 705:
                    ForwardChatRequest(aCommonMessage);
                    break;
                case 706:
                    ForwardChatResponse(aCommonMessage);
                   break;
                case 717:
                    ForwardChatDecline(aCommonMessage);
                    break;
                case 707:
                    ConferenceRequest(aCommonMessage);
                    break;
                case 708:
                    ConferenceResponse(aCommonMessage);
                    break;
                case 709:
                    OperatorChatMessage(aCommonMessage);
                    break;
                case 710:
                    VisitorSkillChange(aCommonMessage);
                    break;
                case 711:
                    RoleUpdate(aCommonMessage);
                    break;
                case 712:
                    SkillUpdate(aCommonMessage);
                    break;
                case 713:
                    LiveAlerts(aCommonMessage);
                    break;
                case 714:
                    SettingsUpdated(aCommonMessage);
                    break;

                case 715:
                    CannedMessageUpdated(aCommonMessage);
                    break;
                case 716:
                    TicketAlert(aCommonMessage);
                    break;

            }

        }

        /// <summary>
        /// Echoes of this operator's own decline are skipped. The alert is shown only when the
        /// visitor entry is non-null.
        /// </summary>
        private void ForwardChatDecline(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                return;

            if (ClassDataContainer.HashVisitors[aCommonMessage.visitor_id]!=null)
            {
                // Closes any alert box still open for this visitor before reporting the decline,
                // for example "<first name> - Forward Request has declined  by <operator first
                // name>".
                ClassMain.G_OBJ_MAIN_WINDOW.CloseThisMessageBoxAlert(aCommonMessage.visitor_id);

                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage(ClassDataContainer.HashVisitors[aCommonMessage.visitor_id].first_name+" - Forward Request has declined  by " + OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id));
            }
        }

        /// <summary>
        /// The message is delivered to the operator-to-operator chat first. The popup notification
        /// then shows the sender's first name and the message text with its HTML converted to plain
        /// text.
        /// </summary>
        private void OperatorChatMessage(ClassCommonMessageList aCommonMessage)
        {
            new ClassOperator2OperatorChatMain().ReceiveMessage(aCommonMessage);
           
            new ClassNotificationMain().Notify(AlertNotification.OperatorMessaged, OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id) +" : "+ ClassChatCommon.ConvertHTMLtoPlainText(aCommonMessage.message));
        }

        /// <summary>
        /// Reloads the canned messages. Failures are logged under 40134 and not rethrown, so the
        /// rest of the batch still runs.
        /// </summary>
        private void CannedMessageUpdated(ClassCommonMessageList aCommonMessage)
        {
            try
            {
                new ClassCannedMessage().GetCannedMessageV2();
            }
            catch (System.Exception z)
            {
                ClassErrorLog.ToErrorAllLog("Canned Message Update : "+z.Message + System.Environment.NewLine + z.StackTrace, 40134);
            }
        }

        /// <summary>
        /// The steps run in order. If one step throws, the steps after it are skipped and the error
        /// is logged under 40135.
        /// </summary>
        private void SettingsUpdated(ClassCommonMessageList aCommonMessage)
        {
            try
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("Setting Has Updated ");
                new ClassSettingsMain().ApplicationSettings();
                new ClassSettingsMain().ProcessOperatorStatusMenuSettings();
                new ClassModuleSettingsMain().DoModuleSettings();
                ClassMain.G_OBJ_LISTPANEL.UpdateVisitorColumns();
                new ClassSettingsMain().ApplySettings();
                
            }
            catch (System.Exception z)
            {
                ClassErrorLog.ToErrorAllLog("Settings Update : "+z.Message + System.Environment.NewLine + z.StackTrace, 40135);
            }
        }

        /// <summary>
        /// Stores the alert with the sender's name and its server time converted to local time. The
        /// time is formatted as a 12-hour clock with an AM/PM marker, and the toolbar counter is
        /// then refreshed.
        /// </summary>
        private void LiveAlerts(ClassCommonMessageList aCommonMessage)
        {
            ClassDataContainer.CollectionLiveAlerts.Add(new DATASTRUCTURE.ClassLiveAlert1{
                sender_id = aCommonMessage.sender_id,
                alert_title = aCommonMessage.alert_title,
                message = aCommonMessage.message,
                added_on = ClassCommonProcess.ServerTimeToLocal(aCommonMessage.added_on).ToString("MMM dd,yyyy hh:mm tt"),
                agentName = ClassOperatorDetails.GetOperatorName(aCommonMessage.sender_id)
            });

            UpdateAlertCount();
        }

        private void SkillUpdate(ClassCommonMessageList aCommonMessage)
        {

            try
            {
                // Created before the duplicate check, so it is built even when the method returns
                // early.
                ProcessSkillData objProcessSkillData = new ProcessSkillData(ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent);

                // A skill id that already exists is ignored, so repeated notifications do not add
                // the same skill twice.
                if (ClassDataContainer.HashSkills.ContainsKey((short)aCommonMessage.new_skill_id))
                {
                    return;
                }
                skill_list objSkillList = new skill_list();
                objSkillList = new skill_list
                {
                    skill_id = (short)aCommonMessage.new_skill_id,
                    skill_email = aCommonMessage.skill_email,
                    skill_name = aCommonMessage.skill_name
                };

                // The skill is added to the login's skill list before it is parsed into the agent
                // control.
                ClassMain.gObjOperatorLogin.skill_list.Add(objSkillList);

                objProcessSkillData.ParseSkillFromSkillListTemp(objSkillList);
            }
            catch (System.Exception exception)
            {
                ClassErrorLog.ToErrorPingLog(exception.Message, 7165);
            }
        }

        /// <summary>
        /// Passes the visitor id with both the old skill id and the new skill id, so the visitor
        /// can be moved from one skill to the other.
        /// </summary>
        private void VisitorSkillChange(ClassCommonMessageList aCommonMessage)
        {
            ClassMain.ObjVisitorDataManipulation.SkillChange(aCommonMessage.visitor_id, aCommonMessage.skill_id, aCommonMessage.new_skill_id);
        }

        private void ConferenceResponse(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                return;

            // A decline is reported only for known visitors, and only when the message text is
            // exactly "CONF_LEFT". Any other response is ignored silently.
            if (ClassDataContainer.HashVisitors.ContainsKey(aCommonMessage.visitor_id))
                if(aCommonMessage.message.Equals("CONF_LEFT"))
                   ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage(ClassDataContainer.HashVisitors[aCommonMessage.visitor_id].first_name + " - Conference Request has declined  by " + OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id));
              
        }

        /// <summary>
        /// Acts only on invitations addressed to this operator and sent by someone else. If the
        /// operator is not in an OK state, the invitation is dropped with no reply, unlike a
        /// forward request, which is declined.
        /// </summary>
        private void ConferenceRequest(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                return;
            else if (aCommonMessage.reciver_id != ClassMain.gObjOperatorLogin.operator_id)
                return;

            if (OperatorData.IsThisOperatorOK())
                new ClassInConferencing().ConferenceShowingInvitation(aCommonMessage);
        }

        private void ForwardChatResponse(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                return;
            else if (aCommonMessage.reciver_id != ClassMain.gObjOperatorLogin.operator_id)
                return;

            // A visitor missing from local data ends the handling.
            visitor_list objThisVisitor = VisitorData.GetThisVisitor(aCommonMessage.visitor_id);
            if (objThisVisitor==null)
              return;
            
            // Continues only when the visitor belongs to another operator, or when its status is
            // 16. A visitor still owned by this operator in any other status is left alone.
            if (objThisVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id 
                && objThisVisitor.visitor_status != 16)
                return;

            // The chat info is read before the visitor is removed from this operator's chats, so
            // its skill id is still available for the local-skill check.
            ChatInfo objChatInfo = ClassVisitorChatMain.GetChatInformationForThisVisitor(objThisVisitor.visitor_id);

            ClassAcceptChat1_V2.RemoveThisVisitorToMyChat(InitiateChatMode.Nothing,objThisVisitor.visitor_id,objThisVisitor.chat_id);

            // Only visitors on a local skill are queued for removal, acknowledged and removed from
            // the visitor lists.
            if (new ClassLogin().IsThisSkill_IsLocal(objChatInfo.skill_id))
            {                
                objThisVisitor.remove_time = System.DateTime.Now;
                ClassDataContainer.WaitToRemoveVisitors.Add(objThisVisitor);
                new ClassEndChat().VisitorEndedChatSendACK(objThisVisitor);
                ProcessVisitorStatus.VisitorRemove(objThisVisitor);

                // The chat panel, info tab and counters are cleared only when the removed visitor
                // is the one selected in the list panel.
                if (ClassMain.ListPanelSelectedVisitorID == objThisVisitor.visitor_id)
                {
                    ClassChatCommon.ClearMessageInChatPanel("ForwardChatResponse");
                    new ClassInfoPanelMain().InfoPanelSelectTab(false);
                    ClassMain.ObjVisitorDataManipulation.UpdateVisitorCount();
                    new ClassMessageWaiting().RemoveMessageCount(objThisVisitor.visitor_id);
                    ClassMessageWaiting.UpdateMessageCount();
                }
            }
        }

        /// <summary>
        /// A request addressed to this operator is accepted when the operator is in an OK state and
        /// declined otherwise. Both calls get the same skill, visitor, sender, chat and message
        /// values.
        /// </summary>
        private void ForwardChatRequest(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                return;
            else if (aCommonMessage.reciver_id != ClassMain.gObjOperatorLogin.operator_id)
                return;

             if (OperatorData.IsThisOperatorOK())
                 new ClassForwarding().Forwarding(aCommonMessage.skill_id, aCommonMessage.visitor_id, aCommonMessage.sender_id, aCommonMessage.chat_id, aCommonMessage.message);
             else
                 new ClassDeclineForward().DeclineForward(aCommonMessage.skill_id, aCommonMessage.visitor_id, aCommonMessage.sender_id, aCommonMessage.chat_id, aCommonMessage.message);
        }
       

        private void OperatorStatusIndicator(ClassCommonMessageList aCommonMessage)
        {
            // Every status message is logged before any filtering, including messages about this
            // operator.
            ClassErrorLog.ToInformationAllLog("MSG : " + aCommonMessage.message + " , SENDER : "+aCommonMessage.sender_id
                + " ,LSTS:" + aCommonMessage.login_status +" , SESID : "
                + ClassMain.gObjOperatorLogin.operator_sessionId,5230);

            try
            {
                if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    // Status 3 is applied for this one call and then undone. For example, with an
                    // own status of 1: temp is 1, the status is set to 3,
                    // ThisOperatorStatusChange(1, true) runs, and the status is restored to 1.
                    if (aCommonMessage.login_status == 3)
                    {
                        int temp = ClassMain.gObjOperatorLogin.login_status;
                        ClassMain.gObjOperatorLogin.login_status = 3;
                        new ProcessOperatorStatusChange().ThisOperatorStatusChange(temp, true);
                        ClassMain.gObjOperatorLogin.login_status = (short)temp;
                    }
                    // Status 12 shuts the application down; status 13 marks a restart and creates
                    // a connection reset. Either way, the method returns without treating the
                    // message as another operator's change.
                    if (aCommonMessage.status == 12)
                        DoCloseApplication(ClassMain.gAppsResource.GetString("ALLOTHERs.LOGIN_ANOTHER_PLACE"), ApplicationCloseMode.OperatorLoginAnother);
                    else if (aCommonMessage.status == 13)
                    {
                        ClassMain.IsApplicationRestarts = true;
                        new ClassConnectionReset();
                    }

                    ClassErrorLog.ToErrorPingLog("STATUS UPDATED SUCESS.", 567);
                    return;
                }
                // For other operators, both the operator data and the operator list are updated
                // before the notification is considered.
                ClassMain.ObjOperatorData.ChangeOperatorStatus(aCommonMessage.sender_id, aCommonMessage.login_status);
                new ClassOperatorDataManipulation().OperatorStatusUpdate(aCommonMessage.sender_id, aCommonMessage.login_status);

                // Status 7 updates the data but raises no notification.
                if(aCommonMessage.login_status== 7)
                    return;                

                // The notification text is "<first name>-<status text>". A status missing from
                // HashOperatorStatus throws, and the exception is logged under 5325.
                if (OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id) != null)
                   new ClassNotificationMain().Notify(AlertNotification.OperatorLoggedIn, OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id) + "-" + ClassDataContainer.HashOperatorStatus[aCommonMessage.login_status]);
            }
            catch (System.Exception exception)
            {
                ClassErrorLog.ToErrorPingLog(exception.Message + System.Environment.NewLine + exception.StackTrace, 5325);
            }           
        }

        /// <summary>
        /// Sets the login status to 0 before logging out. MessageBox.Show blocks until the user
        /// dismisses it, and only then is the flag set that makes ParseCommonMessage exit after the
        /// batch.
        /// </summary>
        private void DoCloseApplication(string aMessage, ApplicationCloseMode aApplicationCloseMode)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage(aMessage);
            ClassMain.gObjOperatorLogin.login_status = 0;
            new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, aApplicationCloseMode);
            MessageBox.Show(aMessage+"  \n\n Application is Closed.");
            IsStopApplication = true;
        }
        /// <summary>
        /// Used for both service ids 703 and 506. It adds the operator when unknown and updates it
        /// otherwise.
        /// </summary>
        private void OperatorUpdate(ClassCommonMessageList aCommonMessage)
        {
          new ClassOperatorDataManipulation().AddOrUpdateOperator(aCommonMessage);
        }

        private void OperatorForceLogoff(ClassCommonMessageList aCommonMessage)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : YOU ARE LOGGED IN ANOTHER APPLICATION :-() ");
            // Unlike DoCloseApplication, this stops threads and closes operator chats but does not
            // set IsStopApplication, so the window stays open. The logout flag is set first, as
            // ProcessLogout does, so the aborted send thread returns instead of suspending again.
            ClassMain.IsApplicationLogoutCalled = true;
            new ClassLogout().StopAllThread();
            new ClassOperator2OperatorChat().CloseAllOperatorsChat();
        }
        /// <summary>
        /// Internal, so it can be called after any change to CollectionLiveAlerts. The count is
        /// written after seven leading spaces.
        /// </summary>
        internal void UpdateAlertCount()
        {
            ClassApplicationInterface.ObjToolStripButtonAlertCount.Text = "       " + ClassDataContainer.CollectionLiveAlerts.Count.ToString();
        }
    }
}
