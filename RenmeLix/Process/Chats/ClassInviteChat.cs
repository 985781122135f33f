using System.Linq;

using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.WINDOW;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Invites a browsing visitor to a chat, or takes the longest-queued visitor out of the queue.
    /// </summary>
    class ClassInviteChat
    {
        /// <summary>
        /// Invites the visitor selected in the list with the message typed in the invite window.
        /// A cancelled window sends nothing. On an "OK" reply the visitor is remembered as invited
        /// by this operator, so the chat that follows opens here (ProcessVisitorStatus).
        /// </summary>
        internal void InviteChat()
        {
            int lVisitorID = ClassMain.ListPanelSelectedVisitorID;

            if (VisitorData.GetThisVisitor(lVisitorID) == null)
            {
                return;
            }

            string lMessage = new FormInviteChat(ClassMain.gAppsCulture, ClassMain.gAppsResource).ShowForm();

            if (lMessage == string.Empty)
            {
                return;
            }

            string lRequest = new ParamForChats().InviteChat(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id,
                                                             lVisitorID, ClassChatCommon.ConvertMessage(lMessage));

            string lServerData = new ClassServerCommuniation().DownloadData(lRequest);

            ClassErrorLog.ToInformationAllLog("INVITE CHAT : REQ : " + lRequest + ",RES : " + lServerData, 50165);

            ClassServerConfirmation lServerConfirmation = new ClassJSONParser().JSONParseDataForServerConfirmation(lServerData);

            if (lServerConfirmation.message != "OK")
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : INVITE CHAT : " + lServerConfirmation.message);
                return;
            }

            if (!ClassMain.gObjOperatorLogin.my_invited_visitor_ids.Contains(lVisitorID))
            {
                ClassMain.gObjOperatorLogin.my_invited_visitor_ids.Add(lVisitorID);
            }
        }

        /// <summary>
        /// Pulls the visitor who has waited longest in the queue (status 9, oldest updated_on
        /// first, as the queue filters sort it) into a chat with this operator.
        /// </summary>
        internal void InviteChatFromQueue()
        {
            visitor_list lVisitor = ClassDataContainer.HashVisitors.Values
                                        .Where(t => t.visitor_status == VisitorStatus.QUEUING)
                                        .OrderBy(t => t.updated_on)
                                        .FirstOrDefault();

            if (lVisitor == null)
            {
                return;
            }

            new ClassPickUpChat().PickUpChat(lVisitor.visitor_id);
        }
    }
}
