/*
 * Defines numeric visitor states as short constants, plus two separate tables of string codes,
 * VisitorStatusColumnIDT and VisitorStatusColumnID, that give a code per state. The two tables do
 * not agree: the same state often has different letters in each, so a code must be read with the
 * table it came from.
 */
using System.Windows.Forms;

namespace RenmeLix.Data.Visitors
{
    /// <summary>
    /// Values run 0 to 24 without gaps, then jump to 32, 33 and 34; nothing from 25 to 31 is
    /// defined here.
    /// </summary>
    public class VisitorStatus
    {
        #region VisitorStatus
        /// <summary>
        /// NOTHING (0) is also the default of any unassigned short field, such as
        /// prechat_information.visitor_status.
        /// </summary>
        public const short NOTHING = 0;
        public const short BROWSING = 1;
        public const short BLOCKED = 2;
		public const short INVITED = 3;
		public const short NO_RESPONSE = 4;
        public const short NO_CHAT = 5;
        public const short INVITE_ACCEPTED = 6;
        public const short REQUESTED = 7;
        public const short DCR = 8;
        public const short QUEUING = 9;
        public const short DECLINED = 10;
        public const short ASSIGNED = 11;
        public const short RE_REQUEST = 12;
        public const short ACCEPTED = 13;
        public const short CANCELED = 14;
        /// <summary>
        /// CHATTING, CONFERENCE and MONITORING are the values ForVisitorChatStart passes to
        /// AcceptedChat for the matching chat modes.
        /// </summary>
        public const short CHATTING = 15;
        public const short FORWARDING = 16;
        public const short CONFERENCE = 17;
        public const short MONITORING = 18;
        public const short CHAT_END = 19;
        public const short RE_DIRECTED = 20;
        public const short VISITOR_HAS_LEFT = 21;
        public const short CONFERENCE_END = 22;
        public const short REQUEST_CANCELED = 23;
        public const short CLOSED_ON_Q = 24;
        public const short CONFERENCE_WITH_OTHER = 32;
        public const short CONFERENCE_OWN = 33;
        public const short MONITOR_END_OWN = 34;
        #endregion
    }

    /// <summary>
    /// For example, DCR maps to "B" here but to "A" in VisitorStatusColumnID, and Requested maps to
    /// "C" here but "B" there, so mixing the tables would mislabel a status.
    /// </summary>
    public class VisitorStatusColumnIDT
    {
        #region VisitorStatus
        internal const string VisitorStatusDCR = "B";
        internal const string VisitorStatusAssigned = "A";
        internal const string VisitorStatusRequested = "C";
        internal const string VisitorStatusInvited = "X";
        internal const string VisitorStatusChatting = "D";
        internal const string VisitorStatusAccepted = "E";
        internal const string VisitorStatusDeclined = "F";
        internal const string VisitorStatusBrowsing = "G";
        internal const string VisitorStatusChatEnd = "H";
        internal const string VisitorStatusConference = "I";
        internal const string VisitorStatusMonitoring = "J";
        internal const string VisitorStatusForwarding = "K";
        internal const string VisitorStatusRedirected = "L";
        internal const string VisitorStatusQueuing = "M";
        /// <summary>
        /// Chatting and conference each get Own and Other codes here (P/N and Q/O), kept apart from
        /// the plain Chatting and Conference codes D and I.
        /// </summary>
        internal const string VisitorStatusChattingOther = "N";
        internal const string VisitorStatusConferenceOther = "O";
        internal const string VisitorStatusChattingOwn = "P";
        internal const string VisitorStatusConferenceOwn = "Q";

        internal const string VisitorStatusBlocked = "R";
        internal const string VisitorStatusNoResponse = "S";
        internal const string VisitorStatusNoChat = "T";
        internal const string VisitorStatusInviteAccepted = "U";
        internal const string VisitorStatusConferenceEnd = "W";
        internal const string VisitorStatusVisitorLeft = "X";
        internal const string VisitorStatusReRequest = "Y";
        internal const string VisitorStatusCanceled = "Z";
        #endregion
    }
    /// <summary>
    /// Most states get one code for the plain case and a separate Other code, for example Chatting
    /// "D" and ChattingOther "X".
    /// </summary>
    public class VisitorStatusColumnID
    {
        #region VisitorStatusColumnID

        internal const string VisitorStatusDCR = "A";
        internal const string VisitorStatusRequested = "B";
        internal const string VisitorStatusAssigned = "C";
        internal const string VisitorStatusChatting = "D";
        internal const string VisitorStatusConferenceOwner = "E";
        internal const string VisitorStatusMonitoring = "F";
        internal const string VisitorStatusConferenceWith = "G";
        internal const string VisitorStatusForwarding = "H";
        internal const string VisitorStatusRedirected = "I";

        internal const string VisitorStatusInvited = "J";
        internal const string VisitorStatusInviteAccepted = "K";
        internal const string VisitorStatusNoResponse = "L";
        internal const string VisitorStatusNoChat = "M";
        internal const string VisitorStatusChatEnd = "N";
        internal const string VisitorStatusConferenceEnd = "O";
        internal const string VisitorStatusQueuing = "P";
        internal const string VisitorStatusBrowsing = "Q";
        internal const string VisitorStatusDeclined = "R";
        internal const string VisitorStatusCanceled = "S";
        internal const string VisitorStatusReRequest = "T";
        internal const string VisitorStatusBlocked = "U";
        internal const string VisitorStatusDCROther = "V";
        internal const string VisitorStatusAssignedOther = "W";
        internal const string VisitorStatusChattingOther = "X";
        internal const string VisitorStatusConferenceOther = "Y";

        /// <summary>
        /// After Z the codes grow to two characters. Because "ZA" and "za" differ only in case, any
        /// comparison of these codes must be case-sensitive to keep ForwardingOther and
        /// InvitedOther apart.
        /// </summary>
        internal const string VisitorStatusMontoringOther = "Z";
        internal const string VisitorStatusForwardingOther = "ZA";
        internal const string VisitorStatusInvitedOther = "za";
        internal const string VisitorStatusInviteAcceptedOther = "zb";
        internal const string VisitorStatusNoResponseOther = "zc";
        internal const string VisitorStatusNoChatOther = "zd";
        internal const string VisitorStatusChatEndOther = "ze";
        internal const string VisitorStatusConferenceEndOther = "zf";

        /// <summary>
        /// Accepted, VisitorLeft, MonitorEnd, RequestCanceled and QCanceled have no Other
        /// counterpart in this table.
        /// </summary>
        internal const string VisitorStatusAccepted = "zg";
        internal const string VisitorStatusVisitorLeft = "zh";
        internal const string VisitorStatusMonitorEnd = "zi";
        internal const string VisitorStatusRequestCanceled = "zj";
        internal const string VisitorStatusQCanceled = "zl";
        #endregion
    }
}
