/*
 * Takes a visitor's chat from the queue. PickUpChat switches the interface to its queuing state
 * through ClassEnableDisableItems, then sends a queue-pull request carrying the partner, operator
 * and visitor IDs and hands the raw reply to ParseData.
 */
using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Visitors;


using RenmeLix.Process.AppParser;
using RenmeLix.Process.UserInterfaces;

using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats
{
    class ClassPickUpChat
    {
        internal void PickUpChat(int aVisitorID)
        {
            PickUpChatFromQ(aVisitorID);
        }

        private void PickUpChatFromQ(int aVisitorID)
        {

            #region Initiate-Chat-UI-Part

            // The UI is switched before the request is sent.
            new ClassEnableDisableItems().Queuing();

            #endregion

            #region Server-Part

            SendToServer(aVisitorID);

            #endregion


        }

        private void ChangesInUI()
        {

        }

        private void EnableItems()
        {

        }

        private void DisableItems()
        {

        }

        private void UpdateOnVisitorList()
        {

        }


        private void FormInputParameter()
        {

        }

        private void GetResponseFromServer()
        {

        }

        private void ParseData(string aServerData)
        {

        }

        private void GetOperatorName()
        {

        }

        private void SendToServer(int aVisitorID)
        {
            // The request is built from the logged-in operator's partner and operator IDs plus the
            // visitor ID.
            string lServerData = new ClassServerCommuniation()
                        .DownloadData(new ParamForChats().QueuePull(ClassMain.gObjOperatorLogin.partner_id,
                                                            ClassMain.gObjOperatorLogin.operator_id,
                                                            aVisitorID));

            ParseData(lServerData);
        }
    }

}
