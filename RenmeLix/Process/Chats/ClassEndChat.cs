/*
 * Ends chats for the logged-in operator: the chat selected in the visitor list, every chat in
 * ClassDataContainer.HashChats, or a chat the visitor left. Each path reaches EndThisVisitorChat.
 * That method copies ART values, optionally drops the chat from the operator's chat and ping
 * lists, refreshes the UI, then acts by visitor status: it sends an end request to the server,
 * updates ART, ends monitoring or ends a conference. IsNeedToRemove carries the removal choice
 * from the entry point into that method and is cleared once used. When no chats are left and
 * login_status is 5, logout follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;

using RenmeLix.Data.Chats;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Visitors;


using RenmeLix.Process.AppParser;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Logout;
using RenmeLix.Process.Login;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.UserInterfaces;

using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats
{
    class ClassEndChat
    {
        /// <summary>
        /// Set by the entry point and read by EndThisVisitorChat to decide whether to call
        /// RemoveChatInfo, which clears it, so each setting covers one chat. A new instance starts
        /// with it false.
        /// </summary>
        private bool IsNeedToRemove;

        private void EndAllChat()
        {            

        }

        private void EndThisVisitorChat(int aVisitorID)
        {
           


        }
        internal void EndMyAllChat()
        {
            // Each chat is ended with the flag cleared, so it stays in my_chatting_visitor_ids and
            // the ping chat list. EndChat(int) skips visitors missing from HashVisitors or already
            // at CHAT_END.
            foreach (ChatInfo lChatDetails in ClassDataContainer.HashChats.Values)
            {
                IsNeedToRemove = false;
                this.EndChat(lChatDetails.visitor_id);
            }
        }

        internal void EndChat()
        {
           

            ClassMain.IsClosed = true;

           if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat)
            {
                new ClassNotificationMain().Notify(AlertNotification.VisitorChatEnd, "Are you want to close chat.");
            }
            else
            {
                ClassMain.IsClosed = true;
            }

            // Returns early when ClassMain.IsClosed is false after the alert step.
            if (!ClassMain.IsClosed)
            {
                return;
            }

            // The selected chat is ended with removal, so its visitor and chat ID leave the
            // operator's lists.
            IsNeedToRemove = true;

            this.EndChat(ClassMain.ListPanelSelectedVisitorID);
        }

        private void EndChat(int aVisitorID)
        {
            if (!ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                return;
            }

            visitor_list lVisitor = ClassDataContainer.HashVisitors[aVisitorID];

            if (lVisitor.visitor_status == Data.Visitors.VisitorStatus.CHAT_END)
            {
                return;
            }

            VisitorChatEnd(lVisitor);

            EndThisVisitorChat(lVisitor);

        }

        internal void VisitorChatEnd(visitor_list aObjVisitor)
        {
            if (aObjVisitor == null)
            {
                return;
            }
            ChatInfo lObjChatInfo = ClassVisitorChatMain.GetChatInformationForThisVisitor(aObjVisitor.visitor_id);

            if (lObjChatInfo != null)
            {
                // Nothing is queued when there is no chat information for this visitor.
                if (new ClassLogin().IsThisSkill_IsLocal(lObjChatInfo.skill_id))
                {
                    // Records the queuing time; only chats whose skill passes IsThisSkill_IsLocal
                    // are queued.
                    aObjVisitor.remove_time = DateTime.Now;
                    ClassDataContainer.WaitToRemoveVisitors.Add(aObjVisitor);
                }
            }
        }

        internal void LeftVisitorChatEnd(visitor_list aObjVisitor)
        {
            // Forces removal so the departed visitor leaves my_chatting_visitor_ids and the ping
            // list. EndThisVisitorChat returns early for VISITOR_HAS_LEFT and CONFERENCE_END, so
            // for those statuses the chat-end update and ART removal below are done here instead.
            IsNeedToRemove = true;

            this.EndThisVisitorChat(aObjVisitor);

            ClassMain.ObjVisitorDataManipulation.UpdateVisitorForChatEnd(aObjVisitor);

            ClassMain.ObjVisitorDataManipulation.RemoveART(aObjVisitor.visitor_id);


            ClassAcceptChat1_V2.RemoveThisVisitorToMyChat(InitiateChatMode.Nothing, aObjVisitor.visitor_id, aObjVisitor.chat_id);
        }

        private void EndThisVisitorChat(visitor_list aObjVisitor)
        {
            ChatInfo lObjChatInfo = ClassVisitorChatMain.GetChatInformationForThisVisitor(aObjVisitor.visitor_id);

            ClassErrorLog.ToInformationAllLog("CHAT END : VID:" + aObjVisitor.visitor_id, 95);

            if (lObjChatInfo == null)
            {
                ClassErrorLog.ToInformationAllLog("No CHAT DATA. CHAT END : VID:" + aObjVisitor.visitor_id, 96);
                return;
            }

           

            // Copied before the removal and status checks, so they are set even for visitors that
            // return early below.
            aObjVisitor.LiveART = ClassART.GetART(aObjVisitor.visitor_id);
            aObjVisitor.art = lObjChatInfo.art;

            if (IsNeedToRemove)
            {
                RemoveChatInfo(lObjChatInfo.chat_id, aObjVisitor.visitor_id);
            }

            if (!ClassMain.IsApplicationLogoutCalled)
            {
                new ClassEnableDisableItems().ChatEndOwn();

                new ClassMessageWaiting().InicationForThisVisitor(aObjVisitor.visitor_id);
            }

            // Visitors who left or whose conference ended stop here, with no server call.
            if (aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.VISITOR_HAS_LEFT || aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.CONFERENCE_END)
            {                
                return;
            }

            if (aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.CHATTING
                    || aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.FORWARDING)
            {
                // Only the operator who owns the chat sends the end request; other operators on a
                // chatting or forwarding visitor fall through to the logout check without
                // contacting the server.
                if (aObjVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    lObjChatInfo.EndByOperator = true;

                    string lServerData = SendToServer(aObjVisitor.visitor_id, lObjChatInfo.chat_id,
                                        lObjChatInfo.query, lObjChatInfo.response, lObjChatInfo.art);

                    ClassErrorLog.ToInformationAllLog("CHAT END : RES :" + lServerData, 159);

                    ClassServerConfirmation lObjServerData = new ClassJSONParser().JSONParseDataForServerConfirmation(lServerData);

                    if (lObjServerData.message == "OK")
                    {
                        // The numeric status 19 and list marker "N" are set only on an OK reply;
                        // any other message leaves the status as it was, though the ART and
                        // visitor-list updates below still run.
                        aObjVisitor.visitor_status = 19;

                        aObjVisitor.VisitorStatusOnList = "N";
                    }

                    if (!ClassMain.IsApplicationLogoutCalled)
                    {
                        // When ClassART.IsVisitorQuery is true for this visitor, the current UTC
                        // time is recorded as a response time and the recalculated ART is shown
                        // before the visitor record is updated.
                        if (ClassART.IsVisitorQuery(aObjVisitor.visitor_id))
                        {
                            ClassART.AddResponseTime(aObjVisitor.visitor_id, DateTime.Now.ToUniversalTime());
                            ClassMain.ObjVisitorDataManipulation.ShowArt(aObjVisitor.visitor_id, ClassART.GetART(aObjVisitor.visitor_id));
                        }

                        ClassMain.ObjVisitorDataManipulation.UpdateVisitorForChatEnd(aObjVisitor);

                        ClassMain.ObjVisitorDataManipulation.RemoveART(aObjVisitor.visitor_id);
                    }
                }

            }
            else if (aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.CHAT_END
                     && aObjVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                // A chat already at CHAT_END and owned by this operator only gets its ART figures
                // updated from the chat record; nothing is sent.
                new ClassART().ARTUpdate(lObjChatInfo);
            }
            else if (aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.MONITORING
                     && aObjVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                new ClassEndMonitoring().EndMonitorChat(lObjChatInfo.visitor_id, true);
            }
            else if (aObjVisitor.visitor_status == Data.Visitors.VisitorStatus.CONFERENCE)
            {
                // The conference ends when this operator owns it or appears in the comma-separated
                // confOperatorIds. Example: "12,34" with operator ID 34 splits into "12" and "34",
                // and "34" matches. The match is exact, so an entry such as " 34" with a space
                // does not match.
                if(aObjVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id || 
                   (aObjVisitor.confOperatorIds != null && aObjVisitor.confOperatorIds.Split(',').Contains(ClassMain.gObjOperatorLogin.operator_id.ToString()))){
                    new ClassConferenceEnd().EndConference();
                }
            }


            ClassErrorLog.ToInformationAllLog("CHAT END : Finished:" + aObjVisitor.visitor_id, 156);

            // Reached by every path except the early returns. When the operator has no chats left
            // and login_status equals 5, logout runs with OperatorTermination.
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count < 1 
                && ClassMain.gObjOperatorLogin.login_status == 5)
            {
                new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, ApplicationCloseMode.OperatorTermination);
            }
            

        }

        private void RemoveChatInfo(int aChatID, int aVisitorID)
        {
            IsNeedToRemove = false;

            // The chat timer is stopped only when the visitor was in the chatting list; the chat
            // ID is removed from the ping list either way.
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Contains(aVisitorID))
            {

                ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Remove(aVisitorID);

                ClassMain.ObjApplicationPing.StopTimerChat();
            }

            ProcessPing.gObjOperatorPingTmp.ListChatIDs.Remove(aChatID);
        }

        private void ChangesInUI()
        {

        }

        private void UpdateOnVisitorList()
        {

        }


        private void FormInputParameter()
        {

        }

        private void GetChattingText()
        {

        }

        private void FormWithPingChatIDParameter()
        {

        }

        private void RemoveMessageStack()
        {

        }

        private void AgentComment()
        {

        }

        private void QualityAnalzer()
        {

        }

        private string SendToServer(int aVisitorID, int aChatID, int aQuery, int aResponse, int aArt)
        {
            // The operator ID fills two argument positions, and query, art and response are passed
            // in that order, which differs from this method's parameter order. The raw reply is
            // returned unparsed.
            string ServerData = new ClassServerCommuniation()
                                    .DownloadData(new ParamForChats().EndChat(ClassMain.gObjOperatorLogin.partner_id,
                                                                                ClassMain.gObjOperatorLogin.operator_id, aChatID, aVisitorID,
                                                                                ClassMain.gObjOperatorLogin.operator_id, aQuery, aArt, aResponse, 1));


            return ServerData;
        }

        private void ValidateServerResponse(string aServerReponse)
        {
        }

        internal void VisitorEndedChatSendACK(visitor_list aVisitor)
        {
            try
            {
                // A null visitor is logged and ignored. Any exception, including a failed download
                // or parse, is logged by message only and leaves the visitor's status unchanged.
                if (aVisitor == null)
                {
                    ClassErrorLog.ToInformationAllLog("ENDED CHAT ACK : CK1 :", 501501);
                    return;
                }

                string ServerData = SendToServer(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aVisitor.chat_id);

                ClassErrorLog.ToInformationAllLog("ENDED CHAT ACK : RES :" + ServerData, 50150);

                ClassServerConfirmation lObjServerData = new ClassJSONParser().JSONParseDataForServerConfirmation(ServerData);

                if (lObjServerData.message == "OK")
                {
                    aVisitor.visitor_status = 19;
                }
            }
            catch (Exception lEx)
            {
                ClassErrorLog.ToErrorAllLog(lEx.Message, 50150);
            }

        }

        private string SendToServer(int aPartnerID, int aOperatorID, int aChatID)
        {
            string ServerRequest = new ParamForChats().EndedChatSendACK(aPartnerID, aOperatorID, aChatID);

            ClassErrorLog.ToInformationAllLog("ENDED CHAT ACK : REQ :" + ServerRequest, 50151);




            string ServerData = new ClassServerCommuniation().DownloadData(ServerRequest);
            return ServerData;
        }
    }
}
