/*
 * Builds an operator broadcast request from the logged-in operator's partner and operator IDs plus
 * a service ID, receiver, skill and message. It returns the raw reply, and ParseData turns a reply
 * into a ClassServerConfirmation.
 */
using System;

using RenmeLix.Data.Chats;

using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common.Input;


namespace RenmeLix.Process.Chats.Operators
{
    class ClassSendMessageOperator
    {
        /// <summary>
        /// Returns the parsed confirmation so the caller can check its message.
        /// </summary>
        private ClassServerConfirmation ParseData(string aServerData)
        {
            ClassServerConfirmation ObjClassServerConfirmation = 
                    new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);

            return ObjClassServerConfirmation;
        }

        private string SendToServer(Int16 aServiceID, int aReceiverID, Int16 aSkillID, string aMeassage)
        {
            // The reply string is returned as received; parsing is a separate step.
            string ServerData = new ClassServerCommuniation().DownloadData(
                                new ParamForOperators().BindOperatorBroadCastingParameter(ClassMain.gObjOperatorLogin.partner_id,
                                                                                          ClassMain.gObjOperatorLogin.operator_id,
                                                                                          aServiceID,
                                                                                          aReceiverID,
                                                                                          aSkillID,
                                                                                          aMeassage));

            return ServerData;
        }
    }

}
