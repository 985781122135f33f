/*
 * Builds the URLs that start and end monitoring of a chat, writing JSON parameters after
 * ServerAddress.ServerBasePath.
 */
namespace RenmeLix.Common.Input
    {
    internal class ParamForMonitor////OperatorChatMonitorRequest?operatorparams={
        {        
        internal string MonitorChatRequestV2(int aPartnerID,int aOperatorID, int aChatOperatorID, int aChatID, long aLongChatPing)
            {
            // The roles differ here: aChatOperatorID fills operator_id, while aOperatorID fills
            // supervisior_id.
            return ServerAddress.ServerBasePath + "OperatorChatMonitorRequest?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"operator_id\":" + aChatOperatorID + ",\"supervisior_id\":" + aOperatorID + ",\"longChatPing\":" + aLongChatPing + "}";
            }        
        
        internal string MonitorChatRequestV1(int aPartnerID, int aOperatorID, int aChatID, long aLongChatPing)
            {
            // The older form sends a single operator_id and no supervisor field.
            return ServerAddress.ServerBasePath + "OperatorChatMonitorRequest?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"operator_id\":" + aOperatorID + ",\"longChatPing\":" + aLongChatPing +  "}";
            }

        internal string MonitorChatEnd(int aPartnerID, int aOperatorID, int aChatID)////OperatorChatMonitorEnd?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorChatMonitorEnd?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + "}";
            }        
        }
    }
