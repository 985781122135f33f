using System;

namespace RenmeLix.DATASTRUCTURE.COMMON
{
    /// <summary>
    /// Common Message List.
    /// </summary>
    public partial class ClassCommonMessageList
    {
        /// <summary>
        /// Status.
        /// </summary>
        public int status;
        /// <summary>
        /// Session id.
        /// </summary>
        public int session_id;
        /// <summary>
        /// Service id.
        /// </summary>
        public int service_id;
        /// <summary>
        /// Partner id.
        /// </summary>
        public int partner_id;
        /// <summary>
        /// Sender id.
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Receiver id.
        /// </summary>
        public int reciver_id;
        /// <summary>
        /// Skill id.
        /// </summary>
        public int skill_id;
        /// <summary>
        /// Login status.
        /// </summary>
        public int login_status;
        /// <summary>
        /// Operator First name.
        /// </summary>
        public string operator_fname;
        /// <summary>
        /// Operator Last name.
        /// </summary>
        public string operator_lname;
        /// <summary>
        /// Operator Email.
        /// </summary>
        public string operator_email;
        /// <summary>
        /// Primary skill.
        /// </summary>
        public string primary_skill;
        /// <summary>
        /// Secondery skill.
        /// </summary>
        public string secondery_skill;
        /// <summary>
        /// Max Chat.
        /// </summary>
        public int max_chat;
        /// <summary>
        /// Max Ticket.
        /// </summary>
        public int max_ticket;
        /// <summary>
        /// Role id.
        /// </summary>
        public int role_id;
        /// <summary>
        /// Visitor id.
        /// </summary>
        public int visitor_id;
        /// <summary>
        /// Chat id.
        /// </summary>
        public int chat_id;
        /// <summary>
        /// Share chats.
        /// </summary>
        public string share_chats;
        /// <summary>
        /// Message id.
        /// </summary>
        public int message_id;
        /// <summary>
        /// Message type.
        /// </summary>
        public bool message_type;
        /// <summary>
        /// Alert Titlt.
        /// </summary>
        public string alert_title;
        /// <summary>
        /// Message.
        /// </summary>
        public string message;
        /// <summary>
        /// Read status.
        /// </summary>
        public bool read_status;
        /// <summary>
        /// New skill id.
        /// </summary>
        public int new_skill_id;
        /// <summary>
        /// Skill name.
        /// </summary>
        public string skill_name;
        /// <summary>
        /// Skill email.
        /// </summary>
        public string skill_email;
        /// <summary>
        /// Distribution type.
        /// </summary>
        public bool distribution_type;
        /// <summary>
        /// Added On.
        /// </summary>
        public DateTime added_on = DateTime.MinValue;
        /// <summary>
        /// Settings Updated On.
        /// </summary>
        public DateTime settings_updated_on;
        /// <summary>
        /// Roles Updated On.
        /// </summary>
        public DateTime roles_updated_on;
        /// <summary>
        /// Canned Message Updated On.
        /// </summary>
        public DateTime canmsg_updated_on;
        /// <summary>
        /// New Ticket.
        /// </summary>
        public bool new_ticket;
        /// <summary>
        /// New Call.
        /// </summary>
        public bool new_call;
        /// <summary>
        /// New Share Msg.
        /// </summary>
        public bool share_msg;
        /// <summary>
        /// Long Added On.
        /// </summary>
        public long longAddedOn;
    }
}
