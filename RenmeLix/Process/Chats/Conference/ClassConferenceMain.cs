/*
 * Tracks which operators are in a conference on a visitor's chat by keeping their IDs in the
 * visitor's OperatorIDsConference list, and updates the visitor's status and list row when
 * operators join or leave. JoinedTheCoference and LeftTheCoference map a chat ID to its visitor
 * and change the list through the add and remove helpers. Only after that do they set status
 * values and rebuild the row through ProcessVisitorStatus and ProcessVisitorManipulation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Data.Chats;
using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.Chats.Conference
{
    class ClassConferenceMain
    {
        /// <summary>
        /// Add List
        /// </summary>
        /// <param name="aVisitorID"></param>
        /// <param name="aOperatorID"></param>
        internal static short AddThisOperatorToConfernceList(int aVisitorID, int aOperatorID)
        {
            // No path returns 2, and an operator ID is stored at most once; callers compare
            // against 3 to tell a missing visitor from a new or repeated add.
            if (VisitorData.GetThisVisitor(aVisitorID) != null)
            {
                if (!VisitorData.GetThisVisitor(aVisitorID).OperatorIDsConference.Contains(aOperatorID))
                {
                    VisitorData.GetThisVisitor(aVisitorID).OperatorIDsConference.Add(aOperatorID);
                    return 1; // Add
                }
                else
                {
                    return 0; // Alredy Added
                }
            }
            return 3; // Vistor Not Avialble
        }

        internal static bool RemoveThisOperatorFromConferenceList(int aVisitorID, int aOperatorID)
        {
            if (VisitorData.GetThisVisitor(aVisitorID) != null)
            {

                // False covers both a missing visitor and an operator not in the list, so callers
                // cannot tell these apart.
                if (VisitorData.GetThisVisitor(aVisitorID).OperatorIDsConference.Contains(aOperatorID))
                {
                    VisitorData.GetThisVisitor(aVisitorID).OperatorIDsConference.Remove(aOperatorID);
                    return true; // removed
                }
                else { return false; } // Not in list.
            }
            return false;
        }
        /// <summary>
        /// Initiated Conference
        /// </summary>
        /// <param name="aVisitorID"></param>
        /// <param name="aOperatorID"></param>
        internal static void InitiatedCoference(int aVisitorID, int aOperatorID)
        {
            // The add result is discarded, so a missing visitor or a repeated ID is ignored
            // without notice.
            AddThisOperatorToConfernceList(aVisitorID, aOperatorID);
        }
        /// <summary>
        /// When Received from the Server.
        /// </summary>
        /// <param name="aChatID"></param>
        /// <param name="aOperatorID"></param>
        internal static void JoinedTheCoference(int aChatID, int aOperatorID)
        {
            int TempTargetVisitorID = ClassChatData.GetVisitorIDForThisChatID(aChatID);

            // A visitor ID of 0 means no visitor is tied to this chat, and the join is ignored.
            if (TempTargetVisitorID == 0) return;

            // Any result but 3 counts as success, so a repeated join (0) still rewrites the status
            // and the row.
            int TempCount = AddThisOperatorToConfernceList(TempTargetVisitorID, aOperatorID);

            // Add Status
            if (TempCount != 3)
            {
                visitor_list TempVisitor = VisitorData.GetThisVisitor(TempTargetVisitorID);

                TempVisitor.visitor_status = 17;

                // The list code depends on whether the visitor's chat belongs to the logged-in
                // operator or to another operator.
                if (TempVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    TempVisitor.VisitorStatusOnList = "E";
                }
                else
                {
                    TempVisitor.VisitorStatusOnList = "G";
                }
                TempVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE;

                    new ProcessVisitorStatus().BuildValuesForListConference(TempVisitor);
                    ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(TempTargetVisitorID, TempVisitor.ToVisitorList);
            }
        }

        internal static void LeftTheCoference(int aChatID, int aOperatorID)
        {
            int TempTargetVisitorID = ClassChatData.GetVisitorIDForThisChatID(aChatID);

            if (TempTargetVisitorID == 0) return;


            // Status and row change only when the operator was actually in the list, so a repeated
            // leave message does nothing.
            if (RemoveThisOperatorFromConferenceList(TempTargetVisitorID, aOperatorID))
            {
                visitor_list TempVisitor = VisitorData.GetThisVisitor(TempTargetVisitorID);

                // The visitor moves to the ended-conference status only when the leaving operator
                // is this one or the chat's owner; otherwise the row is rebuilt with the status
                // unchanged.
                if ((aOperatorID == ClassMain.gObjOperatorLogin.operator_id) || (aOperatorID == TempVisitor.operator_id))
                {
                    TempVisitor.visitor_status = 22;
                    TempVisitor.VisitorStatusOnList = "O";
                    TempVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE_END;
                }
                    
                new ProcessVisitorStatus().BuildValuesForListConference(TempVisitor);
                ProcessVisitorManipulation.ObjProcessVisitorWithUI.UpdateVisitorToList(TempTargetVisitorID, TempVisitor.ToVisitorList);
            }
        }

        /// <summary>
        /// Only the ID list is cleared; the visitor's status and list row are left as they are.
        /// </summary>
        internal static void RemoveAllOperatorFromConferenceList(visitor_list TempVisitor)
        {
            // Remove List
            TempVisitor.OperatorIDsConference.Clear();
        }

        #region ::: PRIVATE :::

        private void GetChatInformation()
        {
        }


        #endregion
    }
}
