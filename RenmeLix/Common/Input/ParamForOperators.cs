using System.Web.Script.Serialization;
using RenmeLix.Common;

namespace RenmeLix.Common.Input
{
    /// <summary>
    /// Builds the query strings for operator web-service calls, each carrying its payload as a JSON
    /// object in the "operatorparams" value.
    /// </summary>
    internal class ParamForOperators
    {
        /// <summary>
        /// Empty until BindOperatorPingParameter runs, so OperatorPingInputParameter returns an
        /// empty string before the first bind.
        /// </summary>
        private string OperatorPingParameters = string.Empty;

        internal string OperatorPingInputParameter => OperatorPingParameters;

        /// <summary>
        /// Serializing through JavaScriptSerializer quotes and escapes the text, so quotes or
        /// backslashes in a name, password or message cannot break the surrounding JSON, and the
        /// URL escape keeps an ampersand, plus or hash from cutting the query or form field. Null
        /// becomes "".
        /// </summary>
        private static string JsonString(string aValue)
        {
            return System.Uri.EscapeDataString(new JavaScriptSerializer().Serialize(aValue ?? string.Empty));
        }

        /// <summary>
        /// Returns only the "operatorparams=..." part with no base path, so the caller must supply
        /// the endpoint. Status is written as a bare number.
        /// </summary>
        internal string BindAndGetOperatorLoginParameters(string aPartnerCode, string aUserName, string aPassword, short aStatus)
        {
            return "operatorparams={\"partner_code\":" + JsonString(aPartnerCode) + ",\"username\":" + JsonString(aUserName) + ",\"password\":" + JsonString(aPassword) + ",\"status\":" + aStatus + "}";
        }

        /// <summary>
        /// Same shape as login but identified by partner, session and operator ids rather than
        /// credentials. No base path is prepended.
        /// </summary>
        internal string BindAndGetOperatorReLoginParameters(int aPartnerID, int aSessionIID, int aOperatorID, short aStatus)
        {
            return "operatorparams={\"partner_id\":" + aPartnerID + ",\"status\":" + aStatus + ",\"session_id\":" + aSessionIID + ",\"operator_id\":" + aOperatorID + "}";
        }

        /// <summary>
        /// Partner and operator ids are sent as quoted strings here, unlike most other calls, while
        /// session_id stays numeric. Keep this shape if the server parses it as is.
        /// </summary>
        internal string BindAndGetOperatorLogoutParameters(int aPartnerID, int aOperatorID, int aSessionID)
        {
            return ServerAddress.ServerBasePath + "OperatorLogout?operatorparams={\"partner_id\":\"" + aPartnerID + "\",\"operator_id\":\"" + aOperatorID + "\",\"session_id\":" + aSessionID + "}";
        }

        /// <summary>
        /// The endpoint name is spelled "OpreatorStatusUpdate" and must match the server route
        /// letter for letter.
        /// </summary>
        internal string BindAndGetOperatorStatusUpdateParameters(int aPartnerID, int aOperatorID, int aStatusID)
        {
            return ServerAddress.ServerBasePath + "OpreatorStatusUpdate?operatorparams={\"operator_id\":" + aOperatorID + ",\"partner_id\":" + aPartnerID + ",\"status\":" + aStatusID + "}";
        }

        /// <summary>
        /// Caches the URL for OperatorPingInputParameter instead of returning it. Until this runs,
        /// the cached value stays empty.
        /// </summary>
        internal void BindOperatorPingParameter(int aPartnerID, int aOperatorID, int aSessionID)
        {
            OperatorPingParameters = ServerAddress.ServerBasePath + "OperatorPing?operatorparams={\"partner_id\":\"" + aPartnerID + "\",\"operator_id\":\"" + aOperatorID + "\",\"session_id\":" + aSessionID + "}";
        }

        internal string BindOperatorIMLiveParameter(int aPartnerID, int aOperatorID)
        {
            return ServerAddress.ServerBasePath + "OperatorIamLive?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + "}";
        }

        /// <summary>
        /// Returns only the parameter part with no base path. The key is spelled "reciver_id" and
        /// must keep the server's spelling.
        /// </summary>
        internal string BindOperatorBroadCastingParameter(int aPartnerID, int aOperatorID, short aServiceID, int aReceiverID, short aSkillID, string aMessage)
        {
            return "operatorparams={\"partner_id\":" + aPartnerID + ",\"service_id\":" + aServiceID + ",\"sender_id\":" + aOperatorID + ",\"reciver_id\":" + aReceiverID + ",\"skill_id\":" + aSkillID + ",\"message\":" + JsonString(aMessage) + "}";
        }

        /// <summary>
        /// Unlike the unversioned method, this one prepends the base path and sends no skill_id,
        /// even though aSkillID is accepted.
        /// </summary>
        internal string BindOperatorBroadCastingParameterV1(int aPartnerID, int aOperatorID, short aServiceID, int aReceiverID, short aSkillID, string aMessage)
        {
            return ServerAddress.ServerBasePath + "OperatorBroadcastMessages?operatorparams={\"partner_id\":" + aPartnerID + ",\"service_id\":" + aServiceID + ",\"sender_id\":" + aOperatorID + ",\"reciver_id\":" + aReceiverID + ",\"message\":" + JsonString(aMessage) + "}";
        }

        /// <summary>
        /// The key here is spelled "receiver_id", unlike the broadcast calls' "reciver_id". Each
        /// spelling belongs to its own endpoint.
        /// </summary>
        internal string BindOperatorOfflineMessage(int aPartnerID, int aOperatorID, int aReceiverID, string aMessage)
        {
            return "operatorparams={\"partner_id\":" + aPartnerID + ",\"sender_id\":" + aOperatorID + ",\"receiver_id\":" + aReceiverID + ",\"message\":" + JsonString(aMessage) + "}";
        }

        /// <summary>
        /// Dates are formatted as "MMM dd, yyyy h:mm:ss tt" using the current culture, e.g. "Mar
        /// 05, 2020 3:07:09 PM". Durations other than call_duration are rounded with banker's
        /// rounding, so 2.5 becomes 2 and 3.5 becomes 4. call_duration is sent unrounded, in the
        /// invariant culture's number format.
        /// </summary>
        internal string BindOperatorActivityLogLogout(int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, System.DateTime aLogoutAt, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLog?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"login_time\":" + System.Math.Round(aLoginTime) + ",\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",\"break_time\":" + System.Math.Round(aBreakTime) + ",\"chat_time\":" + System.Math.Round(aChatTime) + ",\"logout_time\":\"" + aLogoutAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"ticket_duration\":" + System.Math.Round(aTicketDuration) + "}";
        }

        /// <summary>
        /// Same as the logout variant but adds login_at right after to_time. "avaliable_time" is
        /// the server's key spelling.
        /// </summary>
        internal string BindOperatorActivityLogLoginLogout(int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, System.DateTime aLoginAt, System.DateTime aLogoutAt, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLog?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"login_at\":\"" + aLoginAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"login_time\":" + System.Math.Round(aLoginTime) + ",\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",\"break_time\":" + System.Math.Round(aBreakTime) + ",\"chat_time\":" + System.Math.Round(aChatTime) + ",\"logout_time\":\"" + aLogoutAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"ticket_duration\":" + System.Math.Round(aTicketDuration) + "}";
        }

        /// <summary>
        /// Combines the other activity-log builders behind flags. IsFollowUp chooses the update
        /// endpoint, while IsFirstTime and IsLogout add login_at and logout_time.
        /// </summary>
        internal string BindOperatorActivityLogV5(bool IsFirstTime, bool IsLogout, bool IsFollowUp, int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, System.DateTime aLoginAt, System.DateTime aLogoutAt, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration, double aIdleDuration)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(ServerAddress.ServerBasePath);
            if (IsFollowUp)
            {
                stringBuilder.Append("OperatorPostActivityLogUpdate?");
            }
            else
            {
                stringBuilder.Append("OperatorPostActivityLog?");
            }
            stringBuilder.Append("operatorparams=");
            stringBuilder.Append("{\"partner_id\":" + aPartnerID + ",");
            stringBuilder.Append("\"operator_id\":" + aOperatorID + ",");
            stringBuilder.Append("\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",");
            stringBuilder.Append("\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",");
            stringBuilder.Append("\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",");
            stringBuilder.Append("\"login_time\":" + System.Math.Round(aLoginTime) + ",");
            stringBuilder.Append("\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",");
            stringBuilder.Append("\"break_time\":" + System.Math.Round(aBreakTime) + ",");
            stringBuilder.Append("\"chat_time\":" + System.Math.Round(aChatTime) + ",");
            stringBuilder.Append("\"idle_time\":" + System.Math.Round(aIdleDuration) + ",");
            // Each optional field ends with a comma because ticket_duration is always appended
            // last. That keeps the JSON valid for any mix of flags.
            if (IsFirstTime)
            {
                stringBuilder.Append("\"login_at\":\"" + aLoginAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",");
            }
            if (IsLogout)
            {
                stringBuilder.Append("\"logout_time\":\"" + aLogoutAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",");
            }
            // This must stay the last field with no trailing comma, and the closing brace follows
            // it.
            stringBuilder.Append("\"ticket_duration\":" + System.Math.Round(aTicketDuration));
            stringBuilder.Append("}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Sends login_at but no logout_time and no idle_time.
        /// </summary>
        internal string BindOperatorActivityLogLogin(int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, System.DateTime aLoginAt, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLog?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"login_time\":" + System.Math.Round(aLoginTime) + ",\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",\"break_time\":" + System.Math.Round(aBreakTime) + ",\"chat_time\":" + System.Math.Round(aChatTime) + ",\"login_at\":\"" + aLoginAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"ticket_duration\":" + System.Math.Round(aTicketDuration) + "}";
        }

        /// <summary>
        /// Plain periodic log that sends neither login_at, logout_time nor idle_time.
        /// </summary>
        internal string BindOperatorActivityLog(int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLog?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"login_time\":" + System.Math.Round(aLoginTime) + ",\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",\"break_time\":" + System.Math.Round(aBreakTime) + ",\"chat_time\":" + System.Math.Round(aChatTime) + ",\"ticket_duration\":" + System.Math.Round(aTicketDuration) + "}";
        }

        /// <summary>
        /// Posts to the update endpoint and appends idle_time after ticket_duration.
        /// </summary>
        internal string BindOperatorActivityLogUpdate(int aPartnerID, int aOperatorID, System.DateTime aFromTime, System.DateTime aToTime, double aCallDuration, double aLoginTime, double aAvailableTime, double aBreakTime, double aChatTime, double aTicketDuration, double aIdleDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLogUpdate?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"from_time\":\"" + aFromTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"to_time\":\"" + aToTime.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"call_duration\":" + aCallDuration.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\"login_time\":" + System.Math.Round(aLoginTime) + ",\"avaliable_time\":" + System.Math.Round(aAvailableTime) + ",\"break_time\":" + System.Math.Round(aBreakTime) + ",\"chat_time\":" + System.Math.Round(aChatTime) + ",\"ticket_duration\":" + System.Math.Round(aTicketDuration) + ",\"idle_time\":" + System.Math.Round(aIdleDuration) + "}";
        }

        /// <summary>
        /// Durations are whole ints here and are sent without rounding, unlike the activity-log
        /// builders.
        /// </summary>
        internal string BindOperatorDashBoardUpdate(int aPartnerID, int aOperatorID, System.DateTime aLoginAt, System.DateTime aLogoutAt, int aLoginDuration, int aAvailableDuration, int aBreakDuration, int aIdleDuration)
        {
            return ServerAddress.ServerBasePath + "OperatorPostActivityLiveUpdate?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + ",\"login_at\":\"" + aLoginAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"logout_time\":\"" + aLogoutAt.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"login_time\":" + aLoginDuration + ",\"avaliable_time\":" + aAvailableDuration + ",\"break_time\":" + aBreakDuration + ",\"idle_time\":" + aIdleDuration + "}";
        }

        internal string BindOperatorGroupMembers(int aPartnerID, int aOperatorID)
        {
            return ServerAddress.ServerBasePath + "OperatorGetGroupOperatorList?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + "}";
        }

        internal string BindGetOperatorDetails(int aPartnerID, int aOperatorID)
        {
            return ServerAddress.ServerBasePath + "consoleGetOperatorDetail?operatorparams={\"partner_id\":" + aPartnerID + ",\"operator_id\":" + aOperatorID + "}";
        }
    }
}
