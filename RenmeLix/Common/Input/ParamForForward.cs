/*
 * Builds the requests for forwarding a chat to another receiver, declining a forward and fetching
 * chat messages since a numeric chat ping.
 */
namespace RenmeLix.Common.Input
    {
    internal class ParamForForward///OperatorForwardRequest?operatorparams={
        {
        internal string ForwardInivte(int aPartnerID, int aOperatorID, short aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
            {
            // Only the message passes through ParamForChats.EscapeText; skill_id carries the short
            // skill id.
            return ServerAddress.ServerBasePath + "OperatorForwardRequest?"
                + "operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"skill_id\":" + aSkillID + ",\"reciver_id\":" + aReceiverID + ",\"visitor_id\":" + aVisitorID + ",\"message\":\"" + ParamForChats.EscapeText(aMessage) + "\",\"chat_id\":" + aChatID + "}";
            }

        internal string ForwardAccept(int aPartnerID, int aOperatorID, int aReceiverID, int aVisitorID, int aChatID, long aLongChatPing)
            {
            // Returns only the operatorparams body with no address or endpoint, so the caller
            // supplies the URL.
            return "operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"chat_id\":" + aChatID + ",\"longChatPing\":" + aLongChatPing + "}";
            }

        internal string ForwardDecline(int aPartnerID, int aOperatorID, int aSkillID, int aReceiverID, int aVisitorID, int aChatID, string aMessage)
            {
            // The JSON carries the fixed message Forward Declined.
            return ServerAddress.ServerBasePath + "OperatorForwardDecline?"
                + "operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"skill_id\":" + aSkillID + ",\"receiver_id\":" + aReceiverID + ",\"visitor_id\":" + aVisitorID + ",\"chat_id\":" + aChatID + ",\"message\":\"Forward Declined\"}";

            }

        internal string GetChatMessage(int aPartnerID, int aOperatorID, int aChatID, long aLongChatPing)
            {
            // longChatPing is sent as a bare JSON number.
            return ServerAddress.ServerBasePath + "OperatorGetChatMessages?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"longChatPing\":" + aLongChatPing + "}";
            }
        }
    }
