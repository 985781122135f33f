/*
 * Defines the data objects for an operator session: the login record with profile, limits,
 * timestamps and initial lists; a per-operator summary in operator_list; the ping payload in
 * OperatorPing; and the logout result. Numeric fields start at -1 and dates at DateTime.MinValue,
 * so an unset value can be told from a real one. The only logic is the active_chats setter, which
 * adds chat IDs from a comma-separated string into ActiveChatIDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Navigation;
using RenmeLix.Data.Visitors;
using RenmeLix.DATASTRUCTURE.Chats.Operators;
using RenmeLix.DATASTRUCTURE.COMMON;

namespace RenmeLix.Data.Operators
{
    public class OperatorLogin
    {
        public int operator_id = -1;
        public int operator_sessionId = -1;
        public int partner_id = -1;
        public string operator_fname = string.Empty;
        public string operator_lname = string.Empty;
        public string primary_skills = string.Empty;
        public string secondary_skills = string.Empty;
        public string operator_email = string.Empty;
        /// <summary>
        /// The getter returns an empty string whatever was assigned; the parsed IDs are kept only
        /// in ActiveChatIDs.
        /// </summary>
        public string active_chats
        {
            get
            {
                return string.Empty;
            }
            set
            {
                // For "12,15,12," this adds 12 and 15: the trailing empty piece is skipped and the
                // second 12 is already present. IDs are only added, never removed, so repeated
                // assignments accumulate. A null value throws at Split. A non-numeric piece makes
                // int.Parse throw FormatException after the earlier IDs were added.
                foreach (string to in value.Split(','))
                {
                    if (to != string.Empty && !ActiveChatIDs.Contains(int.Parse(to)))
                    {
                        ActiveChatIDs.Add(int.Parse(to));
                    }
                }
            }
        }
        public int max_chat = -1;
        public int max_ticket = -1;
        public int chat_count = -1;
        public DateTime last_chat_time = DateTime.MinValue;
        public DateTime login_time = DateTime.MinValue;
        public DateTime status_changed_on = DateTime.MinValue;
        public DateTime canmsg_updated_on = DateTime.MinValue;
        public DateTime last_ping = DateTime.MinValue;
        public DateTime settings_updated_on = DateTime.MinValue;
        public DateTime prechat_updated_on = DateTime.MinValue;
        public Int16 login_status = -1;
        public Int16 response_status = -1;
        public int app_role_id = -1;
        public string server_timeZone = string.Empty;
        public List<int> my_chatting_visitor_ids = new List<int>();
        public List<int> my_invited_visitor_ids = new List<int>();
        internal List<int> ActiveChatIDs = new List<int>();
        internal List<int> ConferenceChatIDs = new List<int>();
        public List<int> my_chat_closed_visitor_ids = new List<int>();
        internal List<MyChatDetails> MyChatDetails = new List<MyChatDetails>();


        public List<operator_list> operator_list = new List<operator_list>();
        public List<Data.Skills.skill_list> skill_list = new List<Data.Skills.skill_list>();
        public List<visitor_list> visitor_list = new List<visitor_list>();
        public List<navigation_list> navigation_list = new List<navigation_list>();
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
        public activityLog activityLog = new activityLog();
        public List<offlineMessageList> offlineMessageList = new List<offlineMessageList>();

        /// <summary>
        /// These long values are separate from the DateTime fields above; nothing in this class
        /// converts between them.
        /// </summary>
        public long longUpdatedOn;
        public long longVisitorPing;
        public long longChatPing;
        public long longMessagePing;
        public long longNavigationPing;

        public List<Int16> operator_primary_skill_ids = new List<Int16>();
        public List<Int16> operator_secondary_skill_ids = new List<Int16>();

        internal bool IsSuperAdmin = false;
        internal bool IsMonitorEnabled = false;
        /// <summary>
        /// An auto-property with no initializer, so it starts false.
        /// </summary>
        internal bool IsSupervisorPing { get; set; }
    }

    public class operator_list
    {
        public int operator_id;
        public int operator_sessionId;
        public int partner_id;
        public string operator_fname;
        public string operator_lname;
        public int max_chat;
        public int max_ticket;
        public int login_status;
        internal int login_status_previous;
        public int response_status;
        public int chat_count;
        public int app_role_id;
        public string primary_skills;
        public string secondary_skills;
        internal bool IsRemovedFromPanel = false;
        public List<Int16> operator_primary_skill_ids = new List<Int16>();
        public List<Int16> operator_secondary_skill_ids = new List<Int16>();
    }

    /// <summary>
    /// Carries DateTime and long forms of each ping time as independent fields, so the form a
    /// receiver reads has to be the one the sender filled in.
    /// </summary>
    public class OperatorPing
    {
        public int operator_id;
        public int chat_id;
        public int visitor_id;
        public int partner_id;
        public string global_skill_ids;
        public string local_skill_ids;
        public DateTime visitorPing;
        public DateTime chatPing;
        public DateTime messagePing;
        public DateTime navigationPing;
        public int session_id;
        public int status;
        public string skill_ids;
        public string activeChatids;
        public List<int> ListChatIDs = new List<int>();
        public List<navigation_list> navigation_list = new List<navigation_list>();
        public List<visitor_list> visitor_list = new List<visitor_list>();
        public List<DATASTRUCTURE.COMMON.ClassCommonMessageList> commonMessageList = new List<DATASTRUCTURE.COMMON.ClassCommonMessageList>();
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
        public long longVisitorPing;
        public long longChatPing;
        public long longMessagePing;
        public long longNavigationPing;
    }

    /// <summary>
    /// status starts at -1 and message empty until filled in.
    /// </summary>
    public class LogoutDetails
    {
        public short status = -1;
        public string message = string.Empty;
    }
}
