/*
 * Builds the request URLs for the chat endpoints by appending an endpoint name and operatorparams=
 * to ServerAddress.ServerBasePath and writing the JSON by hand. Numbers are inserted bare.
 * Message, subject, comment and keyword text goes through EscapeText, so quotes and line breaks
 * stay inside their JSON string values and reach the server percent-encoded. SendChatMessagePost
 * returns only the operatorparams body, leaving the address to the caller.
 */
namespace RenmeLix.Common.Input
    {
    internal class ParamForChats
        {
        internal string InviteChat(int aPartnerID, int aOperatorID, int aVisitorID, string aMessage)////OperatorInviteChat?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorInviteChat?"
              + "operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"message\":\"" + EscapeText(aMessage) + "\"}";
            }

        /// <summary>
        /// Escapes for JSON first and for the URL second; a null text becomes an empty string.
        /// </summary>
        internal static string EscapeText(string aText)
            {
            if (aText == null)
                return "";
            // Backslashes are doubled before the other replacements. If this ran later, the
            // backslashes added for quotes and line breaks would be doubled again. For example, He
            // said "hi" becomes He said \"hi\".
            string lJson = aText.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
            // EscapeDataString then percent-encodes the JSON text, so the example ends as
            // He%20said%20%5C%22hi%5C%22.
            return System.Uri.EscapeDataString(lJson);
            }

        internal string AcceptChatV2(int aPartnerID, int aOperatorID, int aVisitorID, int aSessionID)////OperatorAcceptChat?operatorparams={
            {
            // Same request as AcceptChatV1 plus the visitor session id.
            return ServerAddress.ServerBasePath + "OperatorAcceptChat?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"visitorSessionId\":" + aSessionID + "}";
            }

        internal string AcceptChatV1(int aPartnerID, int aOperatorID, int aVisitorID)////OperatorAcceptChat?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorAcceptChat?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + "}";
            }

        internal string DeclineChat(int aPartnerID, int aOperatorID, int aVisitorID)////OperatorDeclineChat?operatorparams={
            {
            // partner_id and operator_id are written as quoted JSON strings here, whereas the
            // other chat requests send them as numbers.
            return ServerAddress.ServerBasePath + "OperatorDeclineChat?operatorparams={\"partner_id\":\"" + aPartnerID + "\",\"operator_id\":\"" + aOperatorID + "\",\"visitor_id\":" + aVisitorID + "}";
            }

        internal string EndedChatSendACK(int aPartnerID, int aOperatorID,int aChatID)////OperatorRemoveChatId?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorRemoveChatId?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"chat_id\":" + aChatID + "}";
            }

        internal string EndChat(int aPartnerID, int aOperatorID,int aChatID,int aVisitorID, int aSenderId, int aQuery, int aART, int aResponse, short aMessageType)////OperatorEndChat?operatorparams={
            {
            // sender_id and operator_id come from separate parameters and may differ; query, art
            // and response are sent as bare numbers.
            return ServerAddress.ServerBasePath + "OperatorEndChat?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"sender_id\":" + aSenderId + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"query\":" + aQuery + ",\"art\":" + aART + ",\"response\":" + aResponse + ",\"message_type\":" + aMessageType + "}";
            }

        internal string QueuePull(int aPartnerID, int aOperatorID, int aVisitorID)////OperatorQueuePull?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorQueuePull?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + "}";
            }

        internal string SendChatMessage1(int aPartnerID,int aChatID,int aOperatorID, string aMessage, short aMessageType)////OperatorSendChatMessage?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorSendChatMessage?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"sender_id\":" + aOperatorID + ",\"message\":\"" + EscapeText(aMessage) + "\",\"message_type\":" + aMessageType + "}";
            }

        internal string SendChatMessagePost(int aPartnerID,int aChatID, int aOperatorID, string aMessage, short aMessageType)////OperatorSendChatMessage?operatorparams={
            {            
            // Returns only the operatorparams body with no server address or endpoint, so the
            // caller must supply the URL separately.
            return "operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"sender_id\":" + aOperatorID + ",\"message\":\"" + EscapeText(aMessage) + "\",\"message_type\":" + aMessageType + "}";
            }

        internal string SendChatAsEmail(string aToID, string aFromID, string aSubject, string aMessage)////OperatorSendMail?operatorparams={
            {
            // Subject and body go through EscapeText before being placed in the JSON.
            return ServerAddress.ServerBasePath + "OperatorSendMail?operatorparams={\"toAddress\":\"" + aToID + "\",\"fromAddress\":\"" + aFromID + "\",\"subject\":\"" + EscapeText(aSubject) + "\",\"bodyMessage\":\"" + EscapeText(aMessage) + "\"}";
            }

        internal string OperatorComments(int aPartnerID,int aChatID, string aComment, string aKeyword)////OperatorComments?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorComments?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"comments\":\"" + EscapeText(aComment) + "\",\"keywords\":\"" + EscapeText(aKeyword) + "\"}";
            }

        internal string ARTUpdate(int aPartnerID, int aChatID, int aQuery, int aResponse, int aART)////OperatorARTUpdate?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorARTUpdate?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"query\":" + aQuery + ",\"response\":" + aResponse + ",\"art\":" + aART + "}";
            }

        internal string OperatorQARatingV3(string aQAString)////OperatorQARatingUpdate?operatorparams={
            {
            // aQAString is appended verbatim, so it must already hold the whole operatorparams=...
            // part, escaped as needed.
            return ServerAddress.ServerBasePath + "OperatorQARatingUpdate?" + aQAString;
            }

        internal string OperatorQARatingV2(int aPartnerID, int aChatID, int aQarating, int aOperatorID,string aComment)////OperatorQARatingUpdate?operatorparams={
            {
            return ServerAddress.ServerBasePath + "OperatorQARatingUpdate?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"qarating\":" + aQarating + ",\"rated_by\":" + aOperatorID + ",\"rating_comments\":\"" + EscapeText(aComment) + "\"}";
            }        
        
        internal string OperatorQARating(int aPartnerID,int aChatID, int aQarating, int aOperatorID, string aComment)////OperatorQARatingUpdate?operatorparams={
            {
            // Produces the same URL as OperatorQARatingV2 for the same arguments.
            return ServerAddress.ServerBasePath + "OperatorQARatingUpdate?operatorparams={\"partner_id\":" + aPartnerID + ",\"chat_id\":" + aChatID + ",\"qarating\":" + aQarating + ",\"rated_by\":" + aOperatorID + ",\"rating_comments\":\"" + EscapeText(aComment) + "\"}";
            }
        }
    }
