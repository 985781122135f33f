/*
 * Declines a conference invitation by sending a decline request with the partner, operator, skill,
 * receiver and visitor IDs and the fixed text "CONF_LEFT", logging both the request and the reply.
 */
using System;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;


using RenmeLix.Process.Notifications;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats.Conference
{
    class ClassDeclineConference
    {
        internal void DeclineConference(Int16 aSkillID, int aReceiverID, int aVisitorID, string aMessage)
        {
            SendToServer(aSkillID, aReceiverID, aVisitorID, aMessage);
        }

        private void SendToServer(Int16 aSkillID, int aReceiverID, int aVisitorID, string aMessage)
        {
            string ServerRequest = new ParamForConference().ConferenceDecline(
                                        ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id,
                                        aSkillID, aReceiverID, aVisitorID, "CONF_LEFT");

            // The request is logged before sending, so it is recorded even if the download throws.
            ClassErrorLog.ToInformationAllLog("Conference-Decline : REQ : " + ServerRequest, 7430);

            string ServerData = new ClassServerCommuniation().DownloadData(ServerRequest);

            ClassErrorLog.ToInformationAllLog("Conference-Decline : RES : " + ServerData, 7435);

            ParseData(ServerData);
        }

        private void ParseData(string aServerData)
        {
            // The reply is parsed but the confirmation is discarded, so the caller gets no result
            // either way.
            new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);
        }
    }

}
