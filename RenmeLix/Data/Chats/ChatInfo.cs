using System;
using System.Collections.Generic;

namespace RenmeLix.Data.Chats
{
    /// <summary>
    /// Base Chat.
    /// </summary>
    public abstract class ABSChatInfo
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        protected ABSChatInfo()
        {
        }

    }
    /// <summary>
    /// Chat Information.
    /// </summary>
    public class ChatInfo : ABSChatInfo
    {
        /// <summary>
        /// Visitor id.
        /// </summary>
        public int visitor_id;
        /// <summary>
        /// Chat id.
        /// </summary>
        public int chat_id;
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
        public short skill_id;
        /// <summary>
        /// Time update.
        /// </summary>
        public DateTime chat_ping = DateTime.MinValue;
        /// <summary>
        /// Message.
        /// </summary>
        public string message = string.Empty;
        /// <summary>
        /// Message Updated Time.
        /// </summary>
        public DateTime added_on = DateTime.MinValue;
        /// <summary>
        /// Timestamp.
        /// </summary>
        public bool IsTimeStamp;
        /// <summary>
        /// ART.
        /// </summary>
        public int art;
        /// <summary>
        /// Query.
        /// </summary>
        public int query;
        /// <summary>
        /// Ratedby.
        /// </summary>
        public int rated_by;
        /// <summary>
        /// Response.
        /// </summary>
        public int response;
        /// <summary>
        /// QA rating
        /// </summary>
        public int qa_rating;
        /// <summary>
        /// Sender Type.
        /// </summary>
        public short senderType;
        /// <summary>
        /// Chat messages.
        /// </summary>
        public List<ChatMessage> ListChaMessage = new List<ChatMessage>();
        /// <summary>
        /// End by operator.
        /// </summary>
        public bool EndByOperator;
    }
    /// <summary>
    /// Server confirmation.
    /// </summary>
    public class ClassServerConfirmation
    {
        /// <summary>
        /// Unique status.
        /// </summary>
        public int status;
        /// <summary>
        /// Session id.
        /// </summary>
        public int session_id;
        /// <summary>
        /// Operator id.
        /// </summary>
        public int operator_id;
        /// <summary>
        /// Visitor id.
        /// </summary>
        public int visitor_id;
        /// <summary>
        /// Partner id.
        /// </summary>
        public int partner_id;
        /// <summary>
        /// Chat id.
        /// </summary>
        public int chat_id;
        /// <summary>
        /// Message.
        /// </summary>
        public string message = string.Empty;
        /// <summary>
        /// Operators' ids.
        /// </summary>
        public string operatorIds = string.Empty;
    }
    /// <summary>
    /// Chat Message
    /// </summary>
    public struct ChatMessage
    {
        /// <summary>
        /// Chat id.
        /// </summary>
        public int chat_id;
        /// <summary>
        /// Sender id.
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Message.
        /// </summary>
        public string message;
        /// <summary>
        /// Added on.
        /// </summary>
        public DateTime added_on;
        /// <summary>
        /// Message type
        /// </summary>
        public int message_type;
        /// <summary>
        /// message at
        /// </summary>
        public DateTime MessageAt;
        /// <summary>
        /// Sender Type.
        /// </summary>
        public short senderType;
        /// <summary>
        /// Visitor Name.
        /// </summary>
        public string VisitorName;

        /// <summary>
        /// Updated Time at UTC.
        /// </summary>
        public long longUpdatedOn;
        /// <summary>
        /// Added Time at UTC.
        /// </summary>
        public long longAddedOn;

        /// <summary>
        /// Set Message At.
        /// </summary>
        public void SetMessageAt()
        {
            // Local time, while longUpdatedOn and longAddedOn are described as UTC.
            this.MessageAt = DateTime.Now;
        }
    }
    /// <summary>
    /// Operator chat information.
    /// </summary>
    public class OperatorChatInfo : ABSChatInfo
    {
        /// <summary>
        /// Sender id
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Receiver id
        /// </summary>
        public int receiver_id;
        /// <summary>
        /// Chat messages.
        /// </summary>
        public List<ChatOperatorsMessage> ListChaMessage = new List<ChatOperatorsMessage>();
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public OperatorChatInfo()
        {
        }
    }
    /// <summary>
    /// Chat Tab Information.
    /// </summary>
    public class ChatTabInfo
    {
        /// <summary>
        /// Is Operator Chat.
        /// </summary>
        public bool IsOperatorChat;
        /// <summary>
        /// Chat, Sender Id
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Chat, Receiver Id
        /// </summary>
        public int receiver_id;
    }
}
