using System;
using System.Collections.Generic;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Tracks visitors with an unanswered message in QWaitingMessage and marks them in the visitor
    /// panel. The list holds each visitor ID at most once, because every add first checks Contains.
    /// </summary>
    class ClassMessageWaiting
    {
        /// <summary>
        /// Round-robin cursor into QWaitingMessage, shared by all instances. It is clamped before
        /// use, so a stale value after removals only lands on the last entry.
        /// </summary>
        internal static int VisitorIndex = 0;

        /// <summary>
        /// Adds the visitor only on first arrival. The count and panel refresh happen only then, so
        /// repeated calls for the same visitor cost nothing.
        /// </summary>
        internal void DoMessageWaiting(int aVisitorID)
        {
            if (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Contains(aVisitorID) == false)
            {
                RenmeLix.Data.ClassDataContainer.QWaitingMessage.Add(aVisitorID);
                UpdateMessageCount();
                IndiacateIntheVisitorPanel(aVisitorID);
            }
        }

        /// <summary>
        /// Same dedup rule as DoMessageWaiting, but with no count update and no panel refresh.
        /// Callers must refresh the display themselves.
        /// </summary>
        internal void AddThisVisitorForMessageWaiting(int aVisitorID)
        {
            if (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Contains(aVisitorID) == false)
            {
                RenmeLix.Data.ClassDataContainer.QWaitingMessage.Add(aVisitorID);
            }
        }

        /// <summary>
        /// A chat ID missing from HashChats is ignored. Otherwise the waiting flag for that chat's
        /// visitor is cleared.
        /// </summary>
        internal void CheckChatID(int aChatID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashChats.ContainsKey(aChatID)) //Now it has to be removed
            {
                InicationForThisVisitor(RenmeLix.Data.ClassDataContainer.HashChats[aChatID].visitor_id);
            }
        }

        internal static void UpdateMessageCount()
        {
            // The leading spaces pad the text to leave room for the toolbar button's image.
            ClassApplicationInterface.ObjToolStripButtonMessageCount.Text = "       " + GetMessageCountV2();
        }

        /// <summary>
        /// The real count shows only with all filters removed or in "my chat" view. In any other
        /// filtered view it shows "0".
        /// </summary>
        static string GetMessageCountV2()
        {
            if ((ClassMain.ObjFilterData.IsRemoveAllFilter) || (ClassMain.ObjFilterData.IsMyChat))
            {
                return (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Count.ToString());
            }
            
            return "0";
        }

        /// <summary>
        /// Cycles through waiting visitors one per call. Example: with 3 waiting and VisitorIndex
        /// 2, this call picks entry 2 and wraps the index back to 0.
        /// </summary>
        internal void ShowWaitingMessage(bool IsSelectedByOperator)
        {
            // Returns unless all filters are removed, so "my chat" view alone never gets here.
            if (ClassMain.ObjFilterData.IsRemoveAllFilter == false)
            {
                return;
            }

            if ((ClassMain.ObjFilterData.IsRemoveAllFilter == false)&&(ClassMain.ObjFilterData.IsMyChat == false))
            {
                return;
            }

            if (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Count < 1)
            {
                VisitorIndex = 0;
                return;
            }

            // Entries may have been removed since the last call, so the index is pulled back into
            // range before it is read.
            if (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Count <= VisitorIndex)
            {
                VisitorIndex = RenmeLix.Data.ClassDataContainer.QWaitingMessage.Count - 1;
            }

            int VisitorID = RenmeLix.Data.ClassDataContainer.QWaitingMessage[VisitorIndex];

            if ((RenmeLix.Data.ClassDataContainer.QWaitingMessage.Count - 1) == VisitorIndex)
            {
                VisitorIndex = 0;
            }
            else
            {
                VisitorIndex++;
            }

            // When the operator did not trigger the call, the cursor still advances but nothing is
            // focused or shown.
            if (IsSelectedByOperator == true)
            {
                ClassMain.ListPanelSelectedVisitorID = VisitorID;
            }
            else
            {
                return;
            }

            ShowWaitingMessage(VisitorID, IsSelectedByOperator);
        }

        /// <summary>
        /// Errors, including a visitor ID missing from HashVisitors, are logged and swallowed. They
        /// never reach the caller.
        /// </summary>
        internal void ShowWaitingMessage(int aVisitorID, bool IsSelecteByOperator)
        {
            try
            {
                // If the chat panel can't select this visitor, the stale waiting entry is dropped
                // and nothing else happens.
                if ((ClassVisitorChatMain.SelectedThisVisitorMessage(aVisitorID) == false) && (RenmeLix.Data.ClassDataContainer.QWaitingMessage.Contains(aVisitorID) == true))
                {
                    RenmeLix.Data.ClassDataContainer.QWaitingMessage.Remove(aVisitorID);
                    return;
                }

                // This indexer runs before the ContainsKey check below, so an unknown ID throws
                // here and lands in the catch.
                if (RenmeLix.Process.Visitors.ProcessVisitorManipulation.IsAddVisitorToVisitorList(RenmeLix.Data.ClassDataContainer.HashVisitors[aVisitorID]) == false)
                {
                    return;
                }

                if (ClassVisitorChatMain.CheckVisitorIsChatting(aVisitorID) == false)
                {
                    return;
                }

                if (IsSelecteByOperator == true)
                {
                    FocusThisVisitor(aVisitorID);
                }

                if (RenmeLix.Data.ClassDataContainer.HashVisitors.ContainsKey(aVisitorID) == true)
                {
                    visitor_list ObjVisitorList = RenmeLix.Data.ClassDataContainer.HashVisitors[aVisitorID];

                    // Each status code switches the enabled UI items to own chat, monitoring or
                    // conference mode. Any other status leaves the items as they are.
                    switch (ObjVisitorList.visitor_status)
                    {
                        case 15: // chat
                            new RenmeLix.Process.UserInterfaces.ClassEnableDisableItems().ChattingOwn();
                            break;
                        case 18: // monitor
                            new RenmeLix.Process.UserInterfaces.ClassEnableDisableItems().MonitoringOwn();
                            break;
                        case 17: // conference
                            new RenmeLix.Process.UserInterfaces.ClassEnableDisableItems().ConferenceOther();
                            break;
                    }
                }                
            }
            catch(Exception Obj)
            {
                ClassErrorLog.ToErrorAllLog(Obj.Message, 45092);
            }
        }

        internal void RemoveMessageCount(int aVisitorID)
        {
            if(RenmeLix.Data.ClassDataContainer.QWaitingMessage.Contains(aVisitorID) == true)
            {
                RenmeLix.Data.ClassDataContainer.QWaitingMessage.Remove(aVisitorID);
            }
        }

        private void FocusThisVisitor(int aVisitorID)
        {
            RenmeLix.Process.Visitors.ProcessVisitorManipulation.ObjProcessVisitorWithUI.SelectThisRow(aVisitorID);
        }

        /// <summary>
        /// Rebuilds the visitor's indicator values and updates the row in place, without sorting
        /// the list. Visitors not shown in the list only get their indicator values rebuilt.
        /// </summary>
        private void IndiacateIntheVisitorPanel(int aVisitorID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashVisitors.ContainsKey(aVisitorID) == true)
            {
                visitor_list ObjVisitorList = RenmeLix.Data.ClassDataContainer.HashVisitors[aVisitorID];
                Visitors.ProcessVisitorStatus ObjProcessVisitorStatus = new Visitors.ProcessVisitorStatus();
                ObjProcessVisitorStatus.BuildIndicatorValuesForList(ObjVisitorList);

                if (RenmeLix.Process.Visitors.ProcessVisitorManipulation.IsAddVisitorToVisitorList(RenmeLix.Data.ClassDataContainer.HashVisitors[aVisitorID]) == true)
                {
                    
                    RenmeLix.Process.Visitors.ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToListNoSort(aVisitorID, ObjVisitorList.ToVisitorList);
                }
            }
        }

        /// <summary>
        /// Order matters: the wait-time entry and the count are cleared before the row is
        /// repainted, so the repaint shows the cleared state.
        /// </summary>
        internal void InicationForThisVisitor(int aVisitorID)
        {
            ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitorID); 
            RemoveMessageCount(aVisitorID);
            RemoveIndicationIntheVisitorPanel(aVisitorID);
        }

        internal void RemoveIndicationIntheVisitorPanel(int aVisitorID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashVisitors.ContainsKey(aVisitorID) == true)
            {
                visitor_list ObjVisitorList = RenmeLix.Data.ClassDataContainer.HashVisitors[aVisitorID];
                Visitors.ProcessVisitorStatus ObjProcessVisitorStatus = new Visitors.ProcessVisitorStatus();
                ObjProcessVisitorStatus.BuildRemoveIndicatorValuesForList(ObjVisitorList);

                // The row's background is reset before the list check, so a custom highlight is
                // removed either way.
                ClassMain.G_OBJ_LISTPANEL.BackColorChange(ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(ObjVisitorList.visitor_id), ClassMain.G_OBJ_LISTPANEL.GetDefaultColor());

                if (RenmeLix.Process.Visitors.ProcessVisitorManipulation.IsAddVisitorToVisitorList(ObjVisitorList) == true)
                {
                    // The row is updated only if it is still present in the list panel.
                    if (ClassMain.G_OBJ_LISTPANEL.IsAvailable(aVisitorID) == true)
                    {
                        RenmeLix.Process.Visitors.ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToListNoSort(aVisitorID, ObjVisitorList.ToVisitorList);
                    }
                }
            }
        }
    }
}
