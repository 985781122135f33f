using RenmeLix.Common.Input;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Declines the chat request of the visitor selected in the list.
    /// </summary>
    class ClassDeclineChat
    {
        /// <summary>
        /// On an "OK" reply the request's alert box is closed; the visitor's new status comes with
        /// the next ping.
        /// </summary>
        internal void DeclineChat()
        {
            int lVisitorID = ClassMain.ListPanelSelectedVisitorID;

            if (VisitorData.GetThisVisitor(lVisitorID) == null)
            {
                return;
            }

            string lRequest = new ParamForChats().DeclineChat(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, lVisitorID);

            string lServerData = new ClassServerCommuniation().DownloadData(lRequest);

            ClassErrorLog.ToInformationAllLog("DECLINE CHAT : REQ : " + lRequest + ",RES : " + lServerData, 50166);

            ClassServerConfirmation lServerConfirmation = new ClassJSONParser().JSONParseDataForServerConfirmation(lServerData);

            if (lServerConfirmation.message != "OK")
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : DECLINE CHAT : " + lServerConfirmation.message);
                return;
            }

            ClassMain.G_OBJ_MAIN_WINDOW.CloseThisMessageBoxAlert(lVisitorID);
        }
    }
}
