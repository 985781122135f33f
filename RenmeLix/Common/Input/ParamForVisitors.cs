using System.Web.Script.Serialization;
using RenmeLix.Common;

namespace RenmeLix.Common.Input
{
    /// <summary>
    /// Builds visitor-related request URLs. The report calls use ServerReportBasePath rather than
    /// ServerBasePath.
    /// </summary>
    internal class ParamForVisitors
    {
        private static string JsonString(string aValue)
        {
            return new JavaScriptSerializer().Serialize(aValue ?? string.Empty);
        }
        internal string BlockSession(int aPartnerID, int aOperatorID, int aVisitorID)
        {
            return ServerAddress.ServerBasePath + "OperatorBlockSession?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + "}";
        }

        /// <summary>
        /// Uses the same endpoint as BlockSession, and the extra ip_address key is what sets the
        /// two requests apart.
        /// </summary>
        internal string BlockIP(int aPartnerID, int aOperatorID, int aVisitorID, string aIP)
        {
            return ServerAddress.ServerBasePath + "OperatorBlockSession?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + ",\"ip_address\":" + JsonString(aIP) + "}";
        }

        internal string GetVisitorDetails(int aPartnerID, int aOperatorID, int aVisitorID)
        {
            return ServerAddress.ServerBasePath + "OperatorGetVisitorDetail?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"visitor_id\":" + aVisitorID + "}";
        }

        /// <summary>
        /// aOperatorID is accepted but not included in the payload.
        /// </summary>
        internal string GetVisitorNavigation(int aPartnerID, int aOperatorID, int aVisitorID)
        {
            return ServerAddress.ServerBasePath + "OperatorGetNavigation?operatorparams={\"partner_id\":" + aPartnerID + ",\"visitor_id\":" + aVisitorID + "}";
        }

        /// <summary>
        /// Targets a path-style route on the report server, whereas history and survey use named
        /// actions.
        /// </summary>
        internal string GetVisitorContacts(int aPartnerID, int aVisitorID, int aSessionID, int aContactID)
        {
            return ServerAddress.ServerReportBasePath + "opconsole/contacts/?operatorparams={\"partner_id\":" + aPartnerID + ",\"visitor_id\":" + aVisitorID + ",\"session_id\":" + aSessionID + ",\"contact_id\":" + aContactID + "}";
        }

        internal string GetVisitorHistory(int aPartnerID, int aVisitorID, int aSessionID, int aContactID)
        {
            return ServerAddress.ServerReportBasePath + "VisitorHistory?operatorparams={\"partner_id\":" + aPartnerID + ",\"visitor_id\":" + aVisitorID + ",\"session_id\":" + aSessionID + ",\"contact_id\":" + aContactID + "}";
        }

        internal string GetVisitorTickets(int aPartnerID, int aVisitorID, int aSessionID, int aContactID)
        {
            return ServerAddress.ServerReportBasePath + "opconsole/tickets/?operatorparams={\"partner_id\":" + aPartnerID + ",\"visitor_id\":" + aVisitorID + ",\"session_id\":" + aSessionID + ",\"contact_id\":" + aContactID + "}";
        }

        internal string GetVisitorSurvey(int aPartnerID, int aVisitorID, int aSessionID, int aContactID)
        {
            return ServerAddress.ServerReportBasePath + "OperatorGetSurveyList?operatorparams={\"partner_id\":" + aPartnerID + ",\"visitor_id\":" + aVisitorID + ",\"session_id\":" + aSessionID + ",\"contact_id\":" + aContactID + "}";
        }
    }
}
