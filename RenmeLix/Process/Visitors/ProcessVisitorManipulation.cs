/*
 * Merges visitor records from server batches into the shared ClassDataContainer.HashVisitors store
 * and keeps the list panel's rows in step with them. ProcessVisitorList is the batch entry point:
 * CheckAndAddToTheList sends each visitor to UpdateVisitor or AddVisitor, and the counts,
 * selection, sounds and waiting-message total are refreshed once the batch is done. Whether a
 * visitor gets a row is decided by the filter flags in ClassMain.ObjFilterData, checked against
 * the logged-in operator. Rows are built by the injected ProcessVisitorStatus and pushed through
 * the static ProcessVisitorWithUI, which the constructor creates, so a constructor must run before
 * any other method. Other methods refresh single rows after navigation, skill changes, chat
 * actions, message waiting and response-time (ART) changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Settings;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.Operators;
using RenmeLix.Data.Navigation;

namespace RenmeLix.Process.Visitors
{
    class ProcessVisitorManipulation
    {
        /// <summary>
        /// Static queue of pending notification kinds. ProcessVisitorList clears it before a batch,
        /// and PlaySound raises one notification per entry and then clears it again.
        /// </summary>
        static internal List<SoundPlay> ListSoundPlay = new List<SoundPlay>();
        /// <summary>
        /// Status helper given to the constructor; it analyses status changes and fills each
        /// visitor's ToVisitorList row values before they are sent to the panel.
        /// </summary>
        private ProcessVisitorStatus gProcessVisitorStatus;

        /// <summary>
        /// Static, so one UI adapter is shared by all instances, and each new instance replaces it
        /// and adds the columns again. Until a constructor has run it is null, and any method that
        /// updates the panel through it would throw.
        /// </summary>
        internal static ProcessVisitorWithUI ObjProcessVisitorWithUI;
        /// <summary>
        /// Lists a newly stored visitor when the filters accept it. With all filters removed the
        /// row is always built and added, and the method returns before any per-status flag is
        /// tested. Otherwise the enabled flags are ORed: with IsBrowsing and IsQCR both on, a
        /// browsing visitor and a queued visitor are both listed. The decision matches
        /// IsAddVisitorToVisitorList, so any new filter rule has to be added to both.
        /// </summary>
        internal void AddVisitorToVisitorList(visitor_list aVisitor)
        {
            bool IsAdd = false;
            if (ClassMain.ObjFilterData.IsRemoveAllFilter)
            {
                // Row values have to be built before ToVisitorList is handed to the panel; the
                // filtered path below keeps the same order.
                gProcessVisitorStatus.BuildValuesForList(aVisitor);
                ObjProcessVisitorWithUI.AddVisitorToList(aVisitor.ToVisitorList);
                aVisitor.IsNeedIndication = false;
                if (aVisitor.IsNeedIndication)
                {
                    if (aVisitor.visitor_status == VisitorStatus.DCR || aVisitor.visitor_status == VisitorStatus.REQUESTED)
                    {
                        TimeSpan objTimeDif = ClassMain.G_OBJ_LISTPANEL.GetRequestTimeDifference(aVisitor.visitor_id);
                        if (objTimeDif.TotalSeconds > 0)
                        {
                            ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(aVisitor.visitor_id), ClassMain.G_OBJ_LISTPANEL.GetRequestColor(objTimeDif));
                        }
                    }
                    else
                    {
                        TimeSpan objTimeDif = (TimeSpan)ClassProcessVisitorIndicator.GetMessageWaitTimeIndication(aVisitor.visitor_id);
                        if (objTimeDif.TotalSeconds > 0)
                        {
                            ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(aVisitor.visitor_id), ClassMain.G_OBJ_LISTPANEL.GetChatColor(objTimeDif));
                        }
                    }
                }
                // Returning here skips every per-flag test, so with all filters removed each
                // visitor is listed whatever its status.
                return;
            }
            if (ClassMain.ObjFilterData.IsBrowsing && aVisitor.visitor_status == VisitorStatus.BROWSING)
            {
                IsAdd = true;
            }

            if (ClassMain.ObjFilterData.IsPrivileged && aVisitor.previlage_visitor)
            {
                IsAdd = true;
            }

            // My Chat accepts visitors in these cases: chats owned by this operator (chatting or
            // ended), ids in the operator's conference or own-chat sets, monitored visitors, ended
            // chats whose last operator was this one, and visitors whose conference operator list
            // contains this operator.
            if (ClassMain.ObjFilterData.IsMyChat)
            {
                if ((aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.CHAT_END) && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    IsAdd = true;
                }
                else if (ClassMain.gObjOperatorLogin.ConferenceChatIDs.Contains(aVisitor.visitor_id) || ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Contains(aVisitor.visitor_id) || aVisitor.IsMonitoring)
                {
                    IsAdd = true;
                }
                else if (aVisitor.visitor_status == VisitorStatus.CHAT_END && aVisitor.last_operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    IsAdd = true;
                }

                if (aVisitor.OperatorIDsConference.Contains(ClassMain.gObjOperatorLogin.operator_id))
                {
                    IsAdd = true;
                }
            }
            // Invited, assigned and DCR visitors count only when their operator_id is this
            // operator. Chat requests and queued visitors are shown to any operator who has that
            // flag on.
            if (ClassMain.ObjFilterData.IsInvited && aVisitor.visitor_status == VisitorStatus.INVITED && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                IsAdd = true;
            }

            if (ClassMain.ObjFilterData.IsChatRequest && aVisitor.visitor_status == VisitorStatus.REQUESTED)
            {
                IsAdd = true;
            }

            if (ClassMain.ObjFilterData.IsAssigned && aVisitor.visitor_status == VisitorStatus.ASSIGNED && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                IsAdd = true;
            }

            if (ClassMain.ObjFilterData.IsDCR && aVisitor.visitor_status == VisitorStatus.DCR && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                IsAdd = true;
            }

            if (ClassMain.ObjFilterData.IsQCR && aVisitor.visitor_status == VisitorStatus.QUEUING)
            {
                IsAdd = true;
            }

            if (IsAdd)
            {
                gProcessVisitorStatus.BuildValuesForList(aVisitor);
                ObjProcessVisitorWithUI.AddVisitorToList(aVisitor.ToVisitorList);
            }
        }

        /// <summary>
        /// Filter check without side effects: it returns true at the first enabled filter that
        /// matches and false when none do. Updates, navigation, skill changes and the toolbar
        /// visitor count all use it, so a change here also changes the count. When IsMyChat is on,
        /// OperatorIDsConference must not be null by the time its test is reached, or Contains
        /// throws.
        /// </summary>
        internal static bool IsAddVisitorToVisitorList(visitor_list aVisitor)
        {
            if (ClassMain.ObjFilterData.IsRemoveAllFilter)
            {
                return true;
            }
            if (ClassMain.ObjFilterData.IsBrowsing && aVisitor.visitor_status == VisitorStatus.BROWSING)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsPrivileged && aVisitor.previlage_visitor)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsMyChat)
            {
                if ((aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.CHAT_END) && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    return true;
                }
                else if (ClassMain.gObjOperatorLogin.ConferenceChatIDs.Contains(aVisitor.visitor_id) || ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Contains(aVisitor.visitor_id) || aVisitor.IsMonitoring)
                {
                    return true;
                }
                else if (aVisitor.visitor_status == VisitorStatus.CHAT_END && aVisitor.last_operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    return true;
                }
                else if (aVisitor.visitor_status == VisitorStatus.CHATTING && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    return true;
                }

                if (aVisitor.OperatorIDsConference.Contains(ClassMain.gObjOperatorLogin.operator_id))
                {
                    return true;
                }
            }

            if (ClassMain.ObjFilterData.IsInvited && aVisitor.visitor_status == VisitorStatus.INVITED && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsChatRequest && aVisitor.visitor_status == VisitorStatus.REQUESTED)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsAssigned && aVisitor.visitor_status == VisitorStatus.ASSIGNED && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsDCR && aVisitor.visitor_status == VisitorStatus.DCR && aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                return true;
            }

            if (ClassMain.ObjFilterData.IsQCR && aVisitor.visitor_status == VisitorStatus.QUEUING)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Merges a fresh server record into a visitor that is already stored, then syncs its row.
        /// Status analysis runs first on the new data. A visitor that has left stops there, and the
        /// stored record is not touched. Otherwise the stored record is updated, and the new object
        /// is the one that is filtered and rendered.
        /// </summary>
        private void UpdateVisitor(visitor_list aNewVisitorData, visitor_list aExistingVisitorData)
        {
            ClassMain.CHECK_POINT1("UpdateVisitor : ", aNewVisitorData.visitor_status.ToString());
            gProcessVisitorStatus.AnalyzeVisitorStatusAndUpdateOnList(aNewVisitorData);
            if (aNewVisitorData.visitor_status == VisitorStatus.VISITOR_HAS_LEFT)
                return;
            gProcessVisitorStatus.UpdateVisitorData(aExistingVisitorData, aNewVisitorData);

            // A visitor the filters now reject is removed from the panel only if it is there; it
            // stays in HashVisitors. The server's copy carries no conference list, so the stored one
            // is taken over for the filter.
            aNewVisitorData.OperatorIDsConference = aExistingVisitorData.OperatorIDsConference;
            // Rows the filters accept are added or updated. Rejected visitors lose their row, but
            // only if the panel has one.
            if (IsAddVisitorToVisitorList(aNewVisitorData))
            {
                gProcessVisitorStatus.BuildValuesForList(aNewVisitorData);
                // IsAvailable decides between update and add, so an existing row is replaced in
                // place and no second row is created for the same visitor.
                if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aNewVisitorData.visitor_id))
                {
                    ObjProcessVisitorWithUI.UpdateVisitorToList(aNewVisitorData.visitor_id, aNewVisitorData.ToVisitorList);
                }
                else
                {
                    ObjProcessVisitorWithUI.AddVisitorToList(aNewVisitorData.ToVisitorList);
                }
            }
            else
            {
                if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aNewVisitorData.visitor_id))
                {
                    ObjProcessVisitorWithUI.RemoveVisitorFromList(aNewVisitorData.visitor_id);
                }
            }
        }

        /// <summary>
        /// Refreshes a row after a chat action. Unlike UpdateVisitor it neither touches
        /// HashVisitors nor removes the row of a visitor the filters now reject. An existing row
        /// gets the chat values from BuildValuesForListChat; a new row gets the full set from
        /// BuildValuesForList.
        /// </summary>
        internal void UpdateVisitorForChatAction(visitor_list aNewVisitorData)
        {
            gProcessVisitorStatus.AnalyzeVisitorStatusAndUpdateOnList(aNewVisitorData);

            if (IsAddVisitorToVisitorList(aNewVisitorData))
            {
                if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aNewVisitorData.visitor_id))
                {
                    gProcessVisitorStatus.BuildValuesForListChat(aNewVisitorData);
                    ObjProcessVisitorWithUI.UpdateVisitorToList(aNewVisitorData.visitor_id, aNewVisitorData.ToVisitorList);
                }
                else
                {
                    gProcessVisitorStatus.BuildValuesForList(aNewVisitorData);
                    ObjProcessVisitorWithUI.AddVisitorToList(aNewVisitorData.ToVisitorList);
                }
            }
        }

        internal void UpdateVisitorForChatEnd(visitor_list aNewVisitorData)
        {
            int TempVisitorStatus = aNewVisitorData.visitor_status;

        }

        /// <summary>
        /// For each navigation record whose visitor is stored, copies its skill_id onto the stored
        /// visitor, rebuilds the navigation columns and adds or updates the row if the filters
        /// accept it. Records for unknown visitors are ignored. A rejected visitor keeps any row it
        /// already has, and the counts are not refreshed here.
        /// </summary>
        internal void UpdateVisitorForNavigation(List<navigation_list> aNavigationList)
        {
            visitor_list objVisitor;
            foreach (navigation_list objNavigation in aNavigationList)
            {
                if (ClassDataContainer.HashVisitors.ContainsKey(objNavigation.visitor_id))
                {
                    if (ClassDataContainer.HashVisitors.ContainsKey(objNavigation.visitor_id))
                        ClassDataContainer.HashVisitors[objNavigation.visitor_id].skill_id = objNavigation.skill_id;
                    objVisitor = ClassDataContainer.HashVisitors[objNavigation.visitor_id];

                    // The stored object itself is rebuilt, so its ToVisitorList now carries the
                    // navigation values that are sent below.
                    gProcessVisitorStatus.BuildNavigationValuesForList(objVisitor);

                    if (IsAddVisitorToVisitorList(objVisitor))
                    {
                        if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(objVisitor.visitor_id))
                        {
                            ObjProcessVisitorWithUI.UpdateVisitorToList(objVisitor.visitor_id, objVisitor.ToVisitorList);
                        }
                        else
                        {
                            ObjProcessVisitorWithUI.AddVisitorToList(objVisitor.ToVisitorList);
                        }
                    }
                }//if visitor id available
            }//for eah
        }

        /// <summary>
        /// Sorts a batch of chat messages by sender. A visitor message or response (senderType 1)
        /// marks the sender as waiting and records its query time. An operator message or response
        /// (senderType 0) checks the chat id and records a response time. Other sender or message
        /// types are skipped.
        /// </summary>
        internal void UpdateVisitorForMessageWaiting(List<ChatMessage> aChatMessages)
        {
            foreach (ChatMessage objChatMessage in aChatMessages)
            {
                if (objChatMessage.senderType == 1)
                {
                    if (objChatMessage.message_type == (int)MessageTypeLive.VisitorMessage ||
                        objChatMessage.message_type == (int)MessageTypeLive.VisitorResponse)
                    {
                        new ClassMessageWaiting().DoMessageWaiting(objChatMessage.sender_id);
                        ClassART.AddVisitorQueryTime(objChatMessage.sender_id, objChatMessage.added_on);
                    }
                }
                if (objChatMessage.senderType == 0)
                {
                    if (objChatMessage.message_type == (int)MessageTypeLive.OperatorMessage ||
                        objChatMessage.message_type == (int)MessageTypeLive.OperatorResponse)
                    {
                        new ClassMessageWaiting().CheckChatID(objChatMessage.chat_id);
                        // The ART text this returns is not used on this path; ShowART is the path
                        // that displays it.
                        ClassART.AddResponseTime(objChatMessage.sender_id, objChatMessage.added_on);
                    }
                }
            }
            // Recounted once after the whole batch, not once per message.
            ClassMessageWaiting.UpdateMessageCount();
        }
        /// <summary>
        /// Records a response time and shows the resulting ART text. An empty result means there is
        /// nothing to display, so the row is left as it is.
        /// </summary>
        internal void ShowART(int aVisitorID, DateTime aDateTime)
        {
            string TempART = ClassART.AddResponseTime(aVisitorID, aDateTime);
            if (TempART == string.Empty)
            {
                return;
            }
            ShowArt(aVisitorID, TempART);
        }

        /// <summary>
        /// Builds the ART values for the visitor returned by VisitorData.GetThisVisitor and sends
        /// them as an update only. No row is added when the panel has none for this id.
        /// </summary>
        internal void ShowArt(int aVisitorID, string TempString)
        {
            ObjProcessVisitorWithUI.UpdateVisitorToList(aVisitorID, gProcessVisitorStatus.BuildMyART(VisitorData.GetThisVisitor(aVisitorID), TempString));
        }

        /// <summary>
        /// Ends ART tracking in ClassART; the visitor's panel row is not changed here.
        /// </summary>
        internal void RemoveART(int aVisitorID)
        {
            ClassART.CloseART(aVisitorID);
        }

        /// <summary>
        /// Refreshes the ART text of visitors in chatting, conference or monitoring status.
        /// Repeated entries are dropped first; Contains uses visitor_list equality, which is by
        /// reference unless the type overrides Equals. Returns the id of the last visitor in list
        /// order that had ART text, or -1 when none did. For example, if A and B both have ART, B's
        /// id is returned.
        /// </summary>
        internal int CheckAndUpdateArt(List<visitor_list> aVisitorList)
        {
            List<visitor_list> TobeCheckVisitors = new List<visitor_list>();
            int ActiveVisitorID = -1;
            foreach ( visitor_list objVisitorList in aVisitorList)
            {
                if (objVisitorList.visitor_status == VisitorStatus.CHATTING || objVisitorList.visitor_status == VisitorStatus.CONFERENCE || objVisitorList.visitor_status == VisitorStatus.MONITORING)
                {
                    if (!TobeCheckVisitors.Contains(objVisitorList))
                    {
                        TobeCheckVisitors.Add(objVisitorList);
                    }
                }
            }
            foreach ( visitor_list objVisitorList in TobeCheckVisitors)
            {
                string ArtString = ClassART.GetART(objVisitorList.visitor_id);
                // With no ART text the visitor is skipped, so neither its row nor the return value
                // changes.
                if (ArtString == string.Empty)
                {
                }
                else
                {
                    objVisitorList.LiveART = ArtString;
                    // Cleared first so that values from an earlier build are not sent again with
                    // this ART update.
                    objVisitorList.ToVisitorList.Clear();
                    gProcessVisitorStatus.BuildMyART(objVisitorList.ToVisitorList, ArtString);
                    ObjProcessVisitorWithUI.UpdateVisitorToList(objVisitorList.visitor_id, objVisitorList.ToVisitorList);
                    ActiveVisitorID = objVisitorList.visitor_id;
                }
            }
            return ActiveVisitorID;
        }
        private void ClearList()
        {
            ClassMain.G_OBJ_LISTPANEL.ClearAllData();
        }

        /// <summary>
        /// Shows how many stored visitors pass the current filters, which is not necessarily the
        /// number of rows in the panel.
        /// </summary>
        internal void UpdateVisitorCount()
        {
            ClassApplicationInterface.ObjToolStripButtonVisitorCount.Text = "       " + GetListedVisitorCount();
        }

        /// <summary>
        /// Raises the notifications in queue order and then empties the queue. A kind queued twice
        /// notifies twice, and values the switch does not list are skipped.
        /// </summary>
        internal void PlaySound()
        {
            ClassErrorLog.ToInformationAllLog("PlaySound : " + ProcessVisitorManipulation.ListSoundPlay.Count, 50157);
            foreach(SoundPlay objSoundPlay in ListSoundPlay)
            {
                switch (objSoundPlay)
                {
                    case SoundPlay.VisitorOnline:
                        new ClassNotificationMain().Notify(AlertNotification.VisitorOnline, "-Online.");
            break;
                    case SoundPlay.VisitorRequest:
                        new ClassNotificationMain().Notify(AlertNotification.VisitorRequested, "-Request.");
                        break;
                    case SoundPlay.VisitorDCR:
                        new ClassNotificationMain().Notify(AlertNotification.VisitorDCR, "-Direct Request.");
                        break;
                    case SoundPlay.VisitorAssigned:
                        new ClassNotificationMain().Notify(AlertNotification.VisitorRequested, "-Assigned.");
                        break;
                    case SoundPlay.VisitorRedirect:
                        new ClassNotificationMain().Notify(AlertNotification.VisitorRedirected, "-Redirected");
                        break;
                    case SoundPlay.VisitorNewTicket:
                        new ClassNotificationMain().Notify(AlertNotification.TicketNew, "-New Ticket.");
                        break;
                }
            }
            ListSoundPlay.Clear();
        }
        /// <summary>
        /// Counts stored visitors in REQUESTED or DCR status, ignoring the filters, shows the count
        /// on the toolbar and refreshes the request wait-time indication. OfType skips null or
        /// other-typed values. An exception is logged, not rethrown, and the toolbar keeps its
        /// previous text.
        /// </summary>
        private void UpdateRequestCount()
        {
            try
            {
                var lstRequest =
                    (from a in ClassDataContainer.HashVisitors.Values.OfType<visitor_list>()
                     where a.visitor_status == VisitorStatus.REQUESTED || a.visitor_status == VisitorStatus.DCR
                     select a.visitor_id).Count();
                ClassApplicationInterface.ObjToolStripButtonRequestCount.Text = "       " + lstRequest;
                ClassWaitTimeIndication.DoRequestWaitTime();
            }
            catch (Exception ErrorResult)
            {
                ClassErrorLog.ToErrorAllLog("UpdateRequestCount:" + ErrorResult.Message, 403214);
            }
        }

        /// <summary>
        /// Handles a visitor moving to another skill. A new skill of zero or a visitor that is not
        /// stored means nothing is done. If this operator has the new skill mapped, the row is
        /// rebuilt subject to the filters. Otherwise a listed visitor's row is removed through
        /// VisitorRemove.
        /// </summary>
        internal void SkillChange(int aVisitorID, int aSkillID, int aNewSkillID)
        {
            if (aNewSkillID == 0)
            {
                return;
            }
            if (!ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                return;
            }
            if (ClassOperatorDataManipulation.IsThisSkillMapped(aNewSkillID.ToString()))
            {
                UpdateVisitorForSkillChange(ClassDataContainer.HashVisitors[aVisitorID]);
            }
            else
            {
                if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aVisitorID))
                {
                    ProcessVisitorStatus.VisitorRemove(ClassDataContainer.HashVisitors[aVisitorID]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the skill-change values, then adds or updates the row when the filters accept
        /// the visitor. As in the other refresh paths, a rejected visitor keeps any row it already
        /// has.
        /// </summary>
        internal void UpdateVisitorForSkillChange(visitor_list aVisitor)
        {
            gProcessVisitorStatus.BuildSkillChangeValuesForList(aVisitor);
            if (IsAddVisitorToVisitorList(aVisitor))
            {
                if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aVisitor.visitor_id))
                {
                    ObjProcessVisitorWithUI.UpdateVisitorToList(aVisitor.visitor_id, aVisitor.ToVisitorList);
                }
                else
                {
                    ObjProcessVisitorWithUI.AddVisitorToList(aVisitor.ToVisitorList);
                }
            }
        }

        /// <summary>
        /// Runs the filter check over every stored visitor. Values that OfType skips (null or of
        /// another type) are never counted.
        /// </summary>
        private int GetListedVisitorCount()
        {
            int myData =
                (from a in ClassDataContainer.HashVisitors.Values.OfType<visitor_list>()
                 where IsAddVisitorToVisitorList(a) == true
                 select a.visitor_id).Count();
            return myData;
        }

        /// <summary>
        /// Stores the status helper, replaces the shared UI adapter and adds the list columns,
        /// which must exist before any row is added.
        /// </summary>
        internal ProcessVisitorManipulation(ProcessVisitorStatus aProcessVisitorStatus)
        {
            gProcessVisitorStatus = aProcessVisitorStatus;
            ObjProcessVisitorWithUI = new ProcessVisitorWithUI();
            ObjProcessVisitorWithUI.AddVisitorListColumns();
        }
        /// <summary>
        /// The sound queue is emptied first, so only kinds queued while this batch is handled are
        /// played at the end. Counts, selection, sounds and the message total are refreshed after
        /// all merges, so they reflect the whole batch.
        /// </summary>
        internal void ProcessVisitorList(List<visitor_list> aVisitorList)
        {
            ListSoundPlay.Clear();
            foreach (visitor_list objVisitor in aVisitorList)
            {
                CheckAndAddToTheList(objVisitor);
            }
            UpdateVisitorCount();
            UpdateRequestCount();
            ClassMain.G_OBJ_LISTPANEL.ForSelectedThisVisitor();
            ClassMain.ObjVisitorDataManipulation.PlaySound();
            ClassMessageWaiting.UpdateMessageCount();
        }

        /// <summary>
        /// Known ids go to UpdateVisitor along with their stored record; ids not yet stored go to
        /// AddVisitor.
        /// </summary>
        private void CheckAndAddToTheList(visitor_list aVisitor)
        {
            visitor_list ExistingVisitorData;
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitor.visitor_id))
            {
                ExistingVisitorData = ClassDataContainer.HashVisitors[aVisitor.visitor_id];
                UpdateVisitor(aVisitor, ExistingVisitorData);
            }
            else
            {
                AddVisitor(aVisitor);
            }
        }
        /// <summary>
        /// Stores and lists a visitor that has not been seen before. A visitor already marked as
        /// left is not stored at all. The record goes into HashVisitors before analysis and
        /// listing. Add throws if the id is already stored, which is why callers check ContainsKey
        /// first, as CheckAndAddToTheList does.
        /// </summary>
        internal void AddVisitor(visitor_list aVisitor)
        {
            if (aVisitor.visitor_status == VisitorStatus.VISITOR_HAS_LEFT)
                return;
            aVisitor.IsAdd = true;
            ClassDataContainer.HashVisitors.Add(aVisitor.visitor_id, aVisitor);
            gProcessVisitorStatus.AnalyzeVisitorStatusAndUpdateOnList(aVisitor);
            AddVisitorToVisitorList(aVisitor);
        }
    }
}
