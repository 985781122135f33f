/*
 * Scans chat messages to record visitor query times and operator response times in ClassART, then
 * walks every entry in ClassDataContainer.HashARTCalculator to refresh each visitor's live ART and
 * wait timer. Entries flagged IsVisitorMessage get a wait-time indication and join the shared
 * query-wait list and message-waiting tracking. All other entries have their timer zeroed and
 * their row colour reset, and are removed from both. Rows on the list panel are touched only when
 * the visitor is present there. Message times are recorded before the refresh pass runs, and the
 * message count is updated last.
 */
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Visitors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenmeLix.Process.Chats
{
    class ClassMessageWaitTimeIndication
    {
        /// <summary>
        /// Key of the last calculator entry handled by MessageWaitingInVisitorList; stays -1 until
        /// that loop has processed an entry.
        /// </summary>
        internal static int TempVisitorID = -1;
        internal static void DoVisitorForMessageWaiting(List<ChatMessage> aChatMessages)
        {
            List<int> lVisitorList = new List<int>();
            foreach (ChatMessage item in aChatMessages)
            {
                // A visitor message of type 1 or 7 records its query time every time it appears,
                // before the duplicate check, so repeated messages from one sender are all
                // recorded.
                if (item.senderType == 1 && (item.message_type == 1 || item.message_type == 7)) //visitor 
                {
                    ClassART.AddVisitorQueryTime(item.sender_id, item.added_on);

                    if (lVisitorList.Contains(item.sender_id))
                    {
                        continue;
                    }

                    lVisitorList.Add(item.sender_id);
                }
                else if (item.senderType == 0 && (item.message_type == 3 || item.message_type == 1)) //operator
                {
                    // Operator messages carry a chat id, so it is mapped to the visitor id; this
                    // files the response time under the same key as that visitor's query times.
                    ClassART.AddResponseTime(ClassChatData.GetVisitorIDForThisChatID(item.chat_id), item.added_on);
                }
            }
            MessageWaitingInVisitorList();

            ClassMessageWaiting.UpdateMessageCount();
        }

        internal static void MessageWaitingInVisitorList()
        {
            // Every calculator key is visited, including visitors whose messages were not in the
            // current batch.
            foreach (int item in ClassDataContainer.HashARTCalculator.Keys.OfType<int>())
            {
                ClassARTData lClassARTData = ClassDataContainer.HashARTCalculator[item];

                visitor_list lvisitor_list = VisitorData.GetThisVisitor(item);

                lvisitor_list.LiveART = ClassART.GetART(lClassARTData.ART);

                if (lClassARTData.IsVisitorMessage)
                {
                    // The wait timer is derived from when the visitor's query was recorded, not
                    // from the current message.
                    lvisitor_list.TSWaitTimer = ClassProcessVisitorIndicator.GetMessageWaitTimeIndicationV2(lClassARTData.VisitorQueriedOn);
                    AddThisVisitorToQueryWaitTime(item);
                    // Only a positive wait time repaints the row, with a colour chosen from the
                    // wait duration by GetChatColor.
                    if (lvisitor_list.TSWaitTimer.TotalSeconds > 0)
                    {
                        if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(lvisitor_list.visitor_id))
                        {
                            ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(lvisitor_list.visitor_id, new ProcessVisitorStatus().AddIndicatorValuesForListRequestWaitTime(lvisitor_list));
                            ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(item), ClassMain.G_OBJ_LISTPANEL.GetChatColor(lvisitor_list.TSWaitTimer));
                        }
                    }
                    new ClassMessageWaiting().AddThisVisitorForMessageWaiting(item);
                }
                else
                {
                    if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(lvisitor_list.visitor_id))
                    {
                        // Zeroing the timer first makes the indicator values built on the next
                        // line show no waiting.
                        lvisitor_list.TSWaitTimer = new TimeSpan(0);
                        ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(lvisitor_list.visitor_id, new ProcessVisitorStatus().AddIndicatorValuesForListRequestWaitTime(lvisitor_list));
                        ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(item), ClassMain.G_OBJ_LISTPANEL.GetDefaultColor());
                    }

                    RemoveThisVisitorQueryWaitTime(item);
                    new ClassMessageWaiting().RemoveMessageCount(item);
                }

                TempVisitorID = item;
            }
        }

        /// <summary>
        /// Adding is idempotent, and the panel timer is started only when a visitor is newly added
        /// to the list.
        /// </summary>
        internal static void AddThisVisitorToQueryWaitTime(int aVisitorID)
        {
            if (ClassDataContainer.WaitTimeIndicatorQueryWaitingList.Contains(aVisitorID))
            {
                return;
            }

            ClassDataContainer.WaitTimeIndicatorQueryWaitingList.Add(aVisitorID);
            ClassMain.G_OBJ_LISTPANEL.TimerStart();
        }
        /// <summary>
        /// Does nothing when the visitor is not in the list.
        /// </summary>
        internal static void RemoveThisVisitorQueryWaitTime(int aVisitorID)
        {
            if (ClassDataContainer.WaitTimeIndicatorQueryWaitingList.Contains(aVisitorID))
            {
                ClassDataContainer.WaitTimeIndicatorQueryWaitingList.Remove(aVisitorID);
            }
        }

        /// <summary>
        /// Each chat is passed on separately, so the full refresh pass and the message-count update
        /// run once per chat.
        /// </summary>
        internal static void DoVisitorForMessageWaiting(IEnumerable<ChatInfo> enumerable)
        {
            foreach (var item in enumerable)
            {
                DoVisitorForMessageWaiting(item.ListChaMessage);
            }
        }
    }
}
