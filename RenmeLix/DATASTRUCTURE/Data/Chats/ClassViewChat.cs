using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace RenmeLix.DATASTRUCTURE.Data.Chats
{
    /// <summary>
    /// Chat Information.
    /// </summary>
    public class ChatInfo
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
        /// Set Message At.
        /// </summary>
        public void SetMessageAt()
        {
            // Uses local time, not UTC.
            this.MessageAt = DateTime.Now;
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
    /// <summary>
    /// Chat Message
    /// </summary>
    public struct ChatMessageTempTest
    {
        /// <summary>
        /// The fields are private and never assigned, so deserializing into this type can fill
        /// nothing.
        /// </summary>
        private struct ForwardChatInvitation
        {
            private int visitor_id;
            private int chat_id;
            private string message;
        }
        /// <summary>
        /// Service Id.
        /// </summary>
        public short service_id;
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
        public string messageT;

        /// <summary>
        /// The setter depends on service_id and sender_id, so those fields must be set before
        /// message. Otherwise the 705 branch and the visitor lookup see stale values.
        /// </summary>
        public string message
        {
            get
            {
                return messageT;
            }
            set
            {
                messageT = value;

                // For service 705 the value's outer square brackets are trimmed and one pair put
                // back, e.g. "[[a]]" becomes "[a]". A null value throws here.
                if (service_id == 705)
                {
                    messageT = messageT.TrimStart('[');
                    messageT = messageT.TrimEnd(']');
                    messageT = "[" + messageT + "]";

                    ParseForward();
                }
                // This runs on every assignment and changes the shared visitor entry, not just
                // this message.
                TempAccess(sender_id, chat_id);
            }
        }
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
        /// Set Message At.
        /// </summary>
        public void SetMessageAt()
        {
            this.MessageAt = DateTime.Now;
        }

        /// <summary>
        /// Because this is a struct, the method works on a copy. The copy of the visitor entry is
        /// not written back, so if visitor_list is a struct the update is lost.
        /// </summary>
        private void TempAccess(int SenderID, int ChatID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashVisitors.ContainsKey(SenderID))
            {
                RenmeLix.Data.Visitors.visitor_list objVisitors = RenmeLix.Data.ClassDataContainer.HashVisitors[SenderID];
                objVisitors.chat_id = ChatID;
            }
        }

        /// <summary>
        /// The result is discarded. After the bracket rewrite, messageT holds a list.
        /// </summary>
        private void ParseForward()
        {
            JavaScriptSerializer objJavaScriptSerializer = new JavaScriptSerializer();
            List<ForwardChatInvitation> lstForwardChatInvitation = objJavaScriptSerializer.Deserialize<List<ChatMessageTempTest.ForwardChatInvitation>>(messageT);
        }
    }
    /// <summary>
    /// Chat Message
    /// </summary>
    public class ChatMessageTempTest1
    {
        /// <summary>
        /// This has the same logic as ChatMessageTempTest, but as a class the setter's effects stay
        /// on the instance.
        /// </summary>
        private class ForwardChatInvitation
        {
            private int visitor_id;
            private int chat_id;
            private string message;
        }
        /// <summary>
        /// Service Id.
        /// </summary>
        public short service_id;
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
        public string messageT;

        public string message
        {
            get
            {
                return messageT;
            }
            set
            {
                messageT = value;

                // Same bracket rewrite as the struct version. A null value throws here.
                if (service_id == 705)
                {
                    messageT = messageT.TrimStart('[');
                    messageT = messageT.TrimEnd(']');
                    messageT = "[" + messageT + "]";

                    ParseForward();
                }
                // If visitor_list is a reference type, this updates the stored visitor directly.
                TempAccess(sender_id, chat_id);
            }
        }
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
        /// Set Message At.
        /// </summary>
        public void SetMessageAt()
        {
            this.MessageAt = DateTime.Now;
        }

        private void TempAccess(int SenderID, int ChatID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashVisitors.ContainsKey(SenderID))
            {
                RenmeLix.Data.Visitors.visitor_list objVisitors = RenmeLix.Data.ClassDataContainer.HashVisitors[SenderID];
                objVisitors.chat_id = ChatID;
            }
        }

        /// <summary>
        /// The deserialized list is not kept. Only the exception, if any, is seen by the caller.
        /// </summary>
        private void ParseForward()
        {
            JavaScriptSerializer objJavaScriptSerializer = new JavaScriptSerializer();
            List<ForwardChatInvitation> lstForwardChatInvitation = objJavaScriptSerializer.Deserialize<List<ChatMessageTempTest1.ForwardChatInvitation>>(messageT);
        }
    }
    /// <summary>
    /// Message list
    /// </summary>
    public class GetChatMessage
    {
        /// <summary>
        /// Chat message list.
        /// </summary>
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
    }
    /// <summary>
    /// Monitor operator's chat information.
    /// </summary>
    public class ClassMonitor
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
        /// Operator id (Monitor operator id).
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
        /// Message list.
        /// </summary>
        public List<ChatInfo> chatmessage_list = new List<ChatInfo>();
        /// <summary>
        /// Message from WebService.
        /// </summary>
        public string message = "-";

    }

    /// <summary>
    /// Forwarded chat acceptance information.
    /// </summary>
    public class ClassForwardChatAccept
    {
        /// <summary>
        /// Chat id.
        /// </summary>
        public int chat_id;
        /// <summary>
        /// Partner id.
        /// </summary>
        public int partner_id;
        /// <summary>
        /// Message Sender id.
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Rated by.
        /// </summary>
        public int rated_by;
        /// <summary>
        /// Message.
        /// </summary>
        public string message;
        /// <summary>
        /// Added on.
        /// </summary>
        public int added_on;
        /// <summary>
        /// Message type.
        /// </summary>
        public int message_type;
        /// <summary>
        /// Sender type
        /// </summary>
        public int senderType;
        /// <summary>
        /// Status.
        /// </summary>
        public short status;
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
        /// Message.
        /// </summary>
        public string messageT;
        /// <summary>
        /// Message list.
        /// </summary>
        public List<ChatInfo> chatmessage_list = new List<ChatInfo>();

    }
}
