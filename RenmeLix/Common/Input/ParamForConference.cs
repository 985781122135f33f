/*
 * Builds the request URLs for conference invite, accept, decline, leave and end, writing the JSON
 * by hand after ServerAddress.ServerBasePath and an endpoint name. The numbered variants differ in
 * the fields they send. The later accept and leave versions add visitorSessionId. The older
 * invite, accept and end forms pack ids and names into a bracketed message string instead of
 * separate fields.
 */
namespace RenmeLix.Common.Input
    {
    internal class ParamForConference////OperatorConferenceAccept?operatorparams={
        {        
        internal string ConferenceInivte(int aPartnerID , int aOperatorID, string aReceiverIDs, int aVisitorID, int aChatID, string aInvitationMessage, bool IsNeedToShare)
            {
            // Concatenating a bool writes True or False, so share_msg carries one of those two
            // words; aReceiverIDs is placed inside a quoted string.
            return ServerAddress.ServerBasePath + "OperatorConferenceRequest?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"chat_id\":" + aChatID + ",\"operatorlist\":\"" + aReceiverIDs + "\",\"share_msg\":" + IsNeedToShare + ",\"message\":\""+aInvitationMessage+"\"}";
            }
        internal string ConferenceInivte(int aPartnerID, int aOperatorID, string aReceiverID, int aVisitorID, int aChatID, string aMessage)
            {
            // The receiver is inserted unquoted, so aReceiverID must be numeric text for the JSON
            // to parse. The visitor and chat ids are repeated inside the message text.
            return ServerAddress.ServerBasePath + "OperatorConferenceRequest?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"visitor__id\":" + aVisitorID + ",\"receiver_id\":" + aReceiverID + ",\"message\":\"[visitor_id:" + aVisitorID + ",chat:" + aChatID + ",message:" + aMessage + "]\"}";
            }

        internal string ConferenceAcceptV3(int aPartnerID, int aOperatorID, int aVisitorID, int aSessionID, int aChatID, short aSenderType,string aFName, string aLName)
            {
            // Same fields as ConferenceAcceptV2 plus visitorSessionId.
            return ServerAddress.ServerBasePath + "OperatorConferenceAccept?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + ",\"visitorSessionId\":" + aSessionID + ",\"sender_type\":" + aSenderType + ",\"operator_fname\":\"" + aFName + "\",\"operator_lname\":\"" + aLName + "\"}";
            }

        internal string ConferenceAcceptV2(int aPartnerID, int aOperatorID, int aVisitorID, int aChatID, short aSenderType, string aFName, string aLName)
            {
            // aSenderType is sent as a bare number alongside the operator's first and last name.
            return ServerAddress.ServerBasePath + "OperatorConferenceAccept?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + ",\"sender_type\":" + aSenderType + ",\"operator_fname\":\"" + aFName + "\",\"operator_lname\":\"" + aLName + "\"}";
            }

        internal string ConferenceAcceptV1(int aPartnerID, int aOperatorID, int aVisitorID, int aChatID, string aFName, string aLName)
            {
           // Sends the operator id and names inside the message string. Operator 4 named First
           // Last gives "[operator_id:4,firs_tname:First,last_name:Last]".
           return ServerAddress.ServerBasePath + "OperatorConferenceAccept?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"chat__id\":" + aChatID+ ",\"message\":\"[operator_id:" + aOperatorID + ",firs_tname:" + aFName + ",last_name:" + aLName + "]\"}";
            }

        internal string ConferenceDecline(int aPartnerID,int aOperatorID, int aSkillID, int aReceiverID, int aVisitorID, string aMessage)
            {
            return ServerAddress.ServerBasePath + "OperatorConferenceDeclined?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"receiver_id\":" + aReceiverID + ",\"skill_id\":" + aSkillID + ",\"visitor_id\":" + aVisitorID + ",\"message\":\"" + aMessage + "\"}";
            }

        internal string ConferenceLeaveV2(int aPartnerID,int aOperatorID, int aVisitorID, int aSessionID, int aChatID, string aMessage)
            {
            // ServerAddress.OperatorConferenceLeave is followed directly by operatorparams=, so it
            // must supply both the endpoint name and the query's ? itself.
            return ServerAddress.ServerBasePath + ServerAddress.OperatorConferenceLeave + "operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + ",\"visitorSessionId\":" + aSessionID + ",\"message\":\"" + aMessage + "\"}";
            }

        internal string ConferenceLeaveV1(int aPartnerID,int aOperatorID, int aVisitorID, int aChatID, string aMessage)
            {
            // Same as ConferenceLeaveV2 without visitorSessionId.
            return ServerAddress.ServerBasePath + ServerAddress.OperatorConferenceLeave + "operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + ",\"message\":\"" + aMessage + "\"}";
            }

        internal string ConferenceEnd(int aPartnerID, int aOperatorID, int aVisitorID, int aChatID)////OperatorConferenceEnd?operatorparams={
            {
            // Plain form keyed by operator_id; the overload below sends sender_id and puts the
            // names in a message instead.
            return ServerAddress.ServerBasePath + "OperatorConferenceEnd?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + "}";
            }
        
        internal string ConferenceEnd(int aPartnerID, int aOperatorID, int aVisitorID, int aChatID,string aFName, string aLName)////OperatorConferenceEnd?operatorparams={
            {
            // For operator 4 and visitor 7 the message reads
            // [operator_id:4,visitor_id:7,firs_tname:...,last_name:...].
            return ServerAddress.ServerBasePath + "OperatorConferenceEnd?operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"chat__id\":" + aChatID + ",\"visitor_id\":" + aVisitorID + ",\"message\":\"[operator_id:" + aOperatorID + ",visitor_id:" + aVisitorID + ",firs_tname:" + aFName + ",last_name:" + aLName + "]\"}";
            }        
        }
    }
