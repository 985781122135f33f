/*
 * Groups the display text for visitor statuses in one object whose fields are read and written
 * directly by name; with no constructor or methods, each text stays empty until other code assigns
 * it.
 */
namespace RenmeLix.Data.Visitors
{
    /// <summary>
    /// Display text for each status, starting empty until filled in; it also holds Q_CANCELED and
    /// MONITOR_END, which have no matching constant in VisitorStatus.
    /// </summary>
    public class VisitorStatusText
    {

        /// <summary>
        /// The fields are public and mutable, so any code holding the same instance sees a change
        /// made through it.
        /// </summary>
        public string BROWSING = string.Empty;
        public string BLOCKED = string.Empty;
        public string INVITED = string.Empty;
        public string NO_RESPONSE = string.Empty;
        public string NO_CHAT =string.Empty;
        public string INVITE_ACCEPTED = string.Empty;
        public string REQUESTED = string.Empty;
        public string DCR = string.Empty;
        public string QUEUING = string.Empty;
        public string DECLINED = string.Empty;
        public string ASSIGNED = string.Empty;
        public string RE_REQUEST = string.Empty;
        public string ACCEPTED = string.Empty;
        public string CANCELED = string.Empty;
        public string CHATTING = string.Empty;
        public string FORWARDING = string.Empty;
        public string CONFERENCE = string.Empty;
        public string MONITORING = string.Empty;
        public string CHAT_END = string.Empty;
        public string RE_DIRECTED = string.Empty;
        public string VISITOR_HAS_LEFT = string.Empty;
        public string CONFERENCE_END = string.Empty;
        public string REQUEST_CANCELED = string.Empty;
        /// <summary>
        /// Q_CANCELED is a label separate from CANCELED and REQUEST_CANCELED, so each of the three
        /// can carry its own text.
        /// </summary>
        public string Q_CANCELED = string.Empty;
        public string MONITOR_END = string.Empty;
	}
}
