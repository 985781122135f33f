using RenmeLix.Common;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Opens a visitor chat on this console once the server has confirmed it: an accepted
    /// request, an accepted forward or an accepted conference.
    /// </summary>
    class ClassInitiateChat
    {
        /// <summary>
        /// On an "OK" confirmation the visitor takes aVisitorStatus (15 chatting, 32 in another
        /// operator's conference), the chat is kept in memory and in this operator's chat list,
        /// and the row is rebuilt. An accepted or forwarded chat becomes this operator's own; a
        /// conference stays with its owner. The chat panel shows the chat when the visitor is the
        /// selected one or aIsNeedFocus asks to select it.
        /// </summary>
        internal void AcceptChat(ClassServerConfirmation aServerConfirmation, int aVisitorStatus, bool aIsNeedFocus, InitiateChatMode aChatMode)
        {
            if (aServerConfirmation.message != "OK")
            {
                ClassErrorLog.ToInformationAllLog("ACCEPT CHAT : NOT OK : " + aServerConfirmation.message + " , VID:" + aServerConfirmation.visitor_id, 50163);
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : ACCEPT CHAT : " + aServerConfirmation.message);
                return;
            }

            visitor_list lVisitor = VisitorData.GetThisVisitor(aServerConfirmation.visitor_id);

            if (lVisitor == null)
            {
                ClassErrorLog.ToInformationAllLog("ACCEPT CHAT : No Visitor : VID:" + aServerConfirmation.visitor_id, 50164);
                return;
            }

            lVisitor.chat_id = aServerConfirmation.chat_id;
            lVisitor.visitor_status = (short)aVisitorStatus;

            if (aChatMode != InitiateChatMode.ConferenceAccept)
            {
                lVisitor.operator_id = ClassMain.gObjOperatorLogin.operator_id;

                if (!ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Contains(lVisitor.visitor_id))
                {
                    ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Add(lVisitor.visitor_id);
                }
            }

            ClassAcceptChat1_V2.AddThisVisitorToMyChat(aChatMode, lVisitor.visitor_id, lVisitor.chat_id);

            if (aIsNeedFocus)
            {
                ClassMain.ListPanelSelectedVisitorID = lVisitor.visitor_id;
            }

            bool lIsSelected = (ClassMain.ListPanelSelectedVisitorID == lVisitor.visitor_id);

            new ClassVisitorChatMain().InitiateChatVT(lVisitor.visitor_id, lVisitor.chat_id, lVisitor.skill_id,
                                                      ClassMain.gObjOperatorLogin.partner_id, lVisitor.operator_id,
                                                      lIsSelected, aChatMode);

            ClassMain.ObjVisitorDataManipulation.UpdateVisitorForChatAction(lVisitor);

            if (aIsNeedFocus)
            {
                ProcessVisitorManipulation.ObjProcessVisitorWithUI.SelectThisRow(lVisitor.visitor_id);
            }
        }

        /// <summary>
        /// Starts the response time of a newly accepted chat. A pre-chat query is the visitor's
        /// first question, waiting since the request.
        /// </summary>
        internal void StartART(int aVisitorID)
        {
            ClassART.CloseART(aVisitorID);

            visitor_list lVisitor = VisitorData.GetThisVisitor(aVisitorID);

            if (lVisitor != null && lVisitor.prechat_query != string.Empty)
            {
                ClassART.AddVisitorQueryTime(aVisitorID, lVisitor.request_time);
            }
        }
    }
}
