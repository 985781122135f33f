/*
 * Blocks a visitor either by session or by IP address. Each public method first shows a dialog
 * from ClassIgnoreVisitorMain. Only when that dialog returns a BlockVisitor does the method build
 * a request string with ParamForVisitors, using the logged-in operator's partner and operator ids.
 * It sends that request through a new ClassServerCommuniation and logs the raw reply. When the
 * dialog returns null, nothing is sent and nothing is logged.
 */
using RenmeLix.USERINTERFACE;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Common.Input;

namespace RenmeLix.Process.Visitors
{
    class ProcessVisitorBlock
    {
        #region Block Session For Visitor
        internal void BlockSession(int aVisitorID)
        {
            // A null result from the dialog skips the server call and the log entry entirely.
            BlockVisitor ObjBlock = new ClassIgnoreVisitorMain().ShowIgnoreVisitorWindow();
            
            if (ObjBlock != null)
            {
                string ServerData = SendToServerBlockSession(aVisitorID);
                // The raw server reply is logged unchanged; the session path and the IP path each
                // use their own log code.
                ClassErrorLog.ToInformationAllLog("BlockSession :" + ServerData, 50155);
            }
        }
        #endregion Block Session For Visitor

        #region BLock Visitor Public IP
        internal void BlockIP(int aVisitorID, string aIP)
        {
            // The IP dialog returns a BlockVisitor whose IPAddress is the address that gets sent.
            BlockVisitor ObjBlock = new ClassIgnoreVisitorMain().ShowIgnoreVisitorIP();

            if (ObjBlock != null)
            {
                // The address in the request comes from ObjBlock.IPAddress, the value taken from
                // the dialog.
                string ServerData = SendToServerBlockIP(aVisitorID, ObjBlock.IPAddress);
                ClassErrorLog.ToInformationAllLog("IPBlock :" + ServerData, 50156);
            }
        }
        #endregion BLock Visitor Public IP



        #region Change In UI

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

        #endregion Change In UI

        #region Common Handler

        private void FormInputParameter()
        {

        }

        private void GetResponseFromServer()
        {

        }

        private void ParseData(string aServerData)
        {

        }

        private void GetChatID()
        {

        }

        private void GetOperatorName()
        {

        }

        private void GetChattingText()
        {

        }

        private void FormWithPingChatIDParameter()
        {

        }

        private void MessageStack()
        {

        }

        #endregion Common Handler


        #region Request From Packets
        /// <summary>
        /// Builds the block-session request from the partner id, the operator id and the visitor
        /// id. It sends the request with DownloadData, which returns the reply as a string. The
        /// reply goes through ParseData, and the same raw string is then returned for the caller to
        /// log.
        /// </summary>
        string SendToServerBlockSession(int aVisitorID)
        {
            Common.Input.ParamForVisitors ObjBlockSessionParam = new ParamForVisitors();
            ServerCommunication.ClassServerCommuniation ObjServerCommunication = new ServerCommunication.ClassServerCommuniation();
            string ObjClass = ObjBlockSessionParam.BlockSession(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aVisitorID);
            string gStrReceiveData = ObjServerCommunication.DownloadData(ObjClass);
            ParseData(gStrReceiveData);
            return gStrReceiveData;
        }

        /// <summary>
        /// Follows the same steps as SendToServerBlockSession, with the IP address added as a
        /// fourth request parameter.
        /// </summary>
        string SendToServerBlockIP(int aVisitorID,string aIP)
        {
            Common.Input.ParamForVisitors ObjBlockSessionParam = new ParamForVisitors();
            ServerCommunication.ClassServerCommuniation ObjServerCommunication = new ServerCommunication.ClassServerCommuniation();
            string ObjClass = ObjBlockSessionParam.BlockIP(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aVisitorID,aIP);
            string gStrReceiveData = ObjServerCommunication.DownloadData(ObjClass);
            ParseData(gStrReceiveData);

            return gStrReceiveData;
        }
        #endregion
    }
}
