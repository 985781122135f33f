/*
 * Keeps a shared list of visitors in REQUESTED or DCR status in step with the visitor data, and
 * marks their list-panel rows with a wait-time value and colour. DoRequestWaitTime rebuilds the
 * current set of such visitors into TempVisitorList. CheckAndUpdate then removes stale IDs from
 * WaitTimeIndicatorRequestedVisitorList and adds new ones, after which the list panel timer starts
 * if anyone is waiting. Adding and removing go through AddThisVisitorToRequestWaitTime and
 * RemoveThisVisitorToRequestWaitTime, which set the visitor's TSWaitTimer, row values and row
 * colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;

using RenmeLix.Data;
using RenmeLix.Common;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.ApplicationPing;


namespace RenmeLix.Process.Chats
{
    class ClassWaitTimeIndication
    {
        /// <summary>
        /// Scratch list shared by DoRequestWaitTime and CheckAndUpdate; it is cleared at the start
        /// of each run, so it holds only the latest set.
        /// </summary>
        private static readonly List<int> TempVisitorList = new List<int>();
        internal static void DoRequestWaitTime()
        {
            try
            {
                TempVisitorList.Clear();

                IEnumerable<int> TempEnum;

                // A visitor counts only if it passes IsAddVisitorToVisitorList and has status
                // REQUESTED or DCR.
                TempEnum = from a in ClassDataContainer.HashVisitors.Values.OfType<visitor_list>()
                            where ProcessVisitorManipulation.IsAddVisitorToVisitorList(a)
                            && (a.visitor_status == Data.Visitors.VisitorStatus.REQUESTED || a.visitor_status == Data.Visitors.VisitorStatus.DCR)
                            select a.visitor_id;
                
                foreach (int vVisitorID in TempEnum)
                {
                    TempVisitorList.Add(vVisitorID);
                }

                // Example: an indicator list of {1, 2} and a current set of {2, 3} ends as {2, 3},
                // with visitor 1 reset and visitor 3 added.
                CheckAndUpdate();

                StartVisitorToRequestWaitTimer();
            }
            catch (Exception aException)
            {
                ClassErrorLog.ToErrorAllLog(aException.Message, 45092);
            }
        }

        /// <summary>
        /// Unlike DoRequestWaitTime, this only adds missing visitors: stale entries stay in the
        /// list and the timer is not started.
        /// </summary>
        internal static void DoQueryWaitTime()
        {

            IEnumerable<int> TempEnum;

            TempEnum = from a in ClassDataContainer.HashVisitors.Values.OfType<visitor_list>()
                        where ProcessVisitorManipulation.IsAddVisitorToVisitorList(a)
                        && (a.visitor_status == Data.Visitors.VisitorStatus.REQUESTED || a.visitor_status == Data.Visitors.VisitorStatus.DCR)
                        select a.visitor_id;

            foreach (int vVisitorID in TempEnum)
            {
                AddThisVisitorToRequestWaitTime(vVisitorID);
            }

        }

        internal static void ClearVisitorToRequestWaitTime()
        {
            ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Clear();
        }

        internal static void StartVisitorToRequestWaitTimer()
        {
            if (ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Count > 0)
            {
                ClassMain.G_OBJ_LISTPANEL.TimerStart();
            }
        }

        private static void CheckAndUpdate()
        {
            // Stale IDs are collected first and removed afterwards, because removing from
            // WaitTimeIndicatorRequestedVisitorList while enumerating it would throw
            // InvalidOperationException.
            List<int> TempRemoveList = new List<int>();

            foreach (int TempVisitorID in ClassDataContainer.WaitTimeIndicatorRequestedVisitorList)
            {
                if (!TempVisitorList.Contains(TempVisitorID))
                {
                    TempRemoveList.Add(TempVisitorID);
                }
            }

            RemoveSelectedItems(TempRemoveList);

            foreach (int vVisitorID in TempVisitorList)
            {
                if (!ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Contains(vVisitorID))
                {
                    AddThisVisitorToRequestWaitTime(vVisitorID);
                }
            }

        }

        private static void RemoveSelectedItems(List<int> TempRemoveList)
        {
            // Removes one ID from the front per call and recurses, so the recursion depth equals
            // the number of stale IDs and the caller's list is empty afterwards.
            if (TempRemoveList.Count > 0)
            {
                RemoveThisVisitorToRequestWaitTime(TempRemoveList[0]);
                TempRemoveList.RemoveAt(0);

                // To Re-Call used for Recursion function
                RemoveSelectedItems(TempRemoveList);
            }
        }

        internal static void AddThisVisitorToRequestWaitTime(int aVisitorID)
        {
            // A visitor already in the list returns early, so its TSWaitTimer is computed once
            // when it enters and is not refreshed by this method.
            if (ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Contains(aVisitorID))
            {
                // ALready Indictated
                return;
            }

            ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Add(aVisitorID);

            visitor_list aVisitor = VisitorData.GetThisVisitor(aVisitorID);

            aVisitor.TSWaitTimer = ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(aVisitor);

            ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(aVisitor.visitor_id, new ProcessVisitorStatus().AddIndicatorValuesForListRequestWaitTime(aVisitor));

            // The row colour is set only for a positive wait time and only when the list panel
            // holds a row for this visitor; the row values are updated either way.
            if (aVisitor.TSWaitTimer.TotalSeconds > 0)
            {
                if (!ClassMain.G_OBJ_LISTPANEL.IsAvailable(aVisitorID))
                {
                    return;
                }
                ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(aVisitor.visitor_id), ClassMain.G_OBJ_LISTPANEL.GetRequestColor(aVisitor.TSWaitTimer));
            }
        }

        internal static void RemoveThisVisitorToRequestWaitTime(int aVisitorID)
        {
            // The reset below runs even when the ID was not in the list, so a call for any known
            // visitor clears its wait time, row values and colour.
            if (ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Contains(aVisitorID))
            {
                ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Remove(aVisitorID);
            }

            visitor_list aVisitor = VisitorData.GetThisVisitor(aVisitorID);

            aVisitor.TSWaitTimer = TimeSpan.FromSeconds(0);

            new ProcessVisitorStatus().BuildRemoveIndicatorValuesForList(aVisitor);
            ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(aVisitor.visitor_id, aVisitor.ToVisitorList);

            if (!ClassMain.G_OBJ_LISTPANEL.IsAvailable(aVisitorID))
            {
                return;
            }

            ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(aVisitor.visitor_id), ClassMain.G_OBJ_LISTPANEL.GetDefaultColor());

        }
    }
}
