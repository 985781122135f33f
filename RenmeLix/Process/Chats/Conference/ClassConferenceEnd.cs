/*
 * Ends or leaves a conference on a visitor's chat through a server request. On an "OK" reply, it
 * updates local conference state and the UI. EndConference shows an optional confirmation and
 * hands the selected visitor to EndSelectedVisitorConference. That method chooses between the end
 * request and the leave request from the visitor's operator fields, and looks up the chat ID in
 * ClassDataContainer.HashGetChatID by visitor ID. Each reply passes through ParseData, which
 * changes this operator's chat list before the caller checks the result.
 */
using System;
using System.Collections.Generic;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

using RenmeLix.DATASTRUCTURE.Chats;

using RenmeLix.Process.AppParser;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.UserInterfaces;

using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats.Conference
{
    /// <summary>
    /// Ends or leaves a conference for the visitor selected in the list panel.
    /// </summary>
    class ClassConferenceEnd
    {
        /// <summary>
        /// IsClosed starts true, so without the popup the conference always ends.
        /// </summary>
        internal void EndConference()
        {
            ClassMain.IsClosed = true;

            if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat)
            {
                // The check below reads ClassMain.IsClosed after Notify returns, so ending depends
                // on whatever value it holds at that point.
                new ClassNotificationMain().Notify(AlertNotification.VisitorChatEnd, "Are you want to close the Conference ?.");
            }
            else
            {
                ClassMain.IsClosed = true;
            }

            if (!ClassMain.IsClosed)
            {
                return;
            }

            EndSelectedVisitorConference(ClassMain.ListPanelSelectedVisitorID);
        }

        internal void EndSelectedVisitorConference(int aVisitorID)
        {
            try
            {
                // A null visitor ends the call before any server request or log entry.
                visitor_list lObjVisitor = VisitorData.GetThisVisitor(aVisitorID);

                if (lObjVisitor == null)
                {
                    return;
                }

                // The owner ends the conference and any other listed operator leaves it. Both
                // requests use the selected visitor ID rather than aVisitorID.
                if (lObjVisitor.visitor_status == Data.Visitors.VisitorStatus.CONFERENCE)
                {
                    ClassServerConfirmation lObjEndConferenceData = null;

                    if (lObjVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                    {
                        // The chat ID is found with the visitor's own ID, but the visitor ID sent
                        // is the list panel selection; the two match only when aVisitorID is the
                        // selected visitor.
                        lObjEndConferenceData = ParseData(SendToServerEnd(ClassMain.ListPanelSelectedVisitorID, ClassDataContainer.HashGetChatID[lObjVisitor.visitor_id]));
                    } else if(lObjVisitor.OperatorIDsConference.Contains(ClassMain.gObjOperatorLogin.operator_id))
                    {
                        lObjEndConferenceData = ParseData(SendToServerLeft(ClassMain.ListPanelSelectedVisitorID, lObjVisitor.session_id, ClassDataContainer.HashGetChatID[lObjVisitor.visitor_id]));
                    }


                    // If this operator is neither owner nor listed, lObjEndConferenceData is still
                    // null and this throws; the exception is caught and logged below.
                    if (lObjEndConferenceData.message == "OK")
                    {
                        // This reuses ClassEndChat's queuing, so the visitor is put on the
                        // delayed-removal list only when its chat's skill is local.
                        new ClassEndChat().VisitorChatEnd(lObjVisitor);

                        // Called twice: first for the operator ID in the reply, then for this
                        // operator.
                        ClassConferenceMain.LeftTheCoference(lObjEndConferenceData.chat_id, lObjEndConferenceData.operator_id);
                        // The reply's chat_id is removed here, matching the ID that
                        // AcceptConference added from its own reply.
                        ClassMain.gObjOperatorLogin.ConferenceChatIDs.Remove(lObjEndConferenceData.chat_id);
                        // The UI switches to its conference-ended state between the two
                        // LeftTheCoference calls.
                        new ClassEnableDisableItems().ConferenceEndOwn();
                        ClassConferenceMain.LeftTheCoference(lObjEndConferenceData.chat_id, ClassMain.gObjOperatorLogin.operator_id);
                    }
                }

                // This check runs for any non-null visitor, whatever its status, and only writes a
                // log entry because nothing follows it.
                if (ClassVisitorChatMain.GetThisVisitorChatID(ClassMain.ListPanelSelectedVisitorID) == -1)
                {
                    ClassErrorLog.ToInformationAllLog("No-Conference", 6003);
                    return;
                }
            }
            catch (Exception lEx)
            {
                // Exceptions from the lookup, the requests or the parsing are logged with code
                // 40112 and not rethrown, so a caller such as ClassEndChat carries on after this
                // returns.
                ClassErrorLog.ToErrorAllLog(lEx.Message, 40112);
            }

        }

        private string SendToServerEnd(int aVisitorID, int aChatID)
        {
            string ServerRequest = new ParamForConference().ConferenceEnd(
                                        ClassMain.gObjOperatorLogin.partner_id,
                                        ClassMain.gObjOperatorLogin.operator_id,
                                        aVisitorID, aChatID);

            // Both requests log with codes 7443 and 7448, so in the log only the request text
            // tells an end from a leave.
            ClassErrorLog.ToInformationAllLog("Conference-End : REQ : " + ServerRequest, 7443);

            string ServerData = new ClassServerCommuniation().DownloadData(ServerRequest);

            ClassErrorLog.ToInformationAllLog("Conference-End : RES : " + ServerData, 7448);

            return ServerData;
        }

        private string SendToServerLeft(int aVisitorID, int aSessionID, int aChatID)
        {
            // Unlike the end request, the leave request carries the session ID and the reason
            // "CONF_LEFT", the same reason a decline sends.
            string ServerRequest = new ParamForConference().ConferenceLeaveV2(
                                        ClassMain.gObjOperatorLogin.partner_id,
                                        ClassMain.gObjOperatorLogin.operator_id,
                                        aVisitorID, aSessionID, aChatID, "CONF_LEFT");

            ClassErrorLog.ToInformationAllLog("Conference-End : REQ : " + ServerRequest, 7443);

            string ServerData = new ClassServerCommuniation().DownloadData(ServerRequest);

            ClassErrorLog.ToInformationAllLog("Conference-End : RES : " + ServerData, 7448);

            return ServerData;
        }

        /// <summary>
        /// Only aVisitorID, aChatID and aMessage reach the request; aSkillID and aReceiverID are
        /// accepted but not used.
        /// </summary>
        private void EndConferenceV1(Int16 aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {
            SendToServerV1(aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
        }
        private void SendToServerV1(Int16 aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
        {
            // aMessage goes into both text parameters of this six-argument ConferenceEnd overload.
            string ServerData = new ClassServerCommuniation().DownloadData(
                                    new ParamForConference().ConferenceEnd(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aVisitorID, aChatID,
                                    aMessage, aMessage)
            );

            // The confirmation returned here is discarded, but ParseData still removes the reply's
            // visitor from this operator's chats.
            ParseData(ServerData);
        }

        /// <summary>
        /// Every parsed reply removes the visitor from this operator's chats, even if the message
        /// is not "OK".
        /// </summary>
        private ClassServerConfirmation ParseData(string aServerData)
        {
            ClassServerConfirmation lObjServerConfirmation =
                new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);

            ClassAcceptChat1_V2.RemoveThisVisitorToMyChat(InitiateChatMode.Nothing, lObjServerConfirmation.visitor_id, lObjServerConfirmation.chat_id);


            return lObjServerConfirmation;
        }

    }

}
