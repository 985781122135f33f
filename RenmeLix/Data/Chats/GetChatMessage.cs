/*
 * Declares plain data holders for chat message lists, monitoring state and forward-accept results.
 * They carry no logic, and each list field starts as an empty list, so it is not null on a new
 * instance.
 */
using System.Collections.Generic;

namespace RenmeLix.Data.Chats
{
    public class GetChatMessage
    {
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
    }

    public class ClassMonitor
    {
        public int status;
        public int session_id = 0;
        public int operator_id;
        public int visitor_id;
        public int partner_id;
        public int chat_id = 0;
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
        public string message = "-";
    }
    public class ClassForwardChatAccept
    {
        public int chat_id;
        public int partner_id;
        public int sender_id;
        public int rated_by;
        public string message;
        public int added_on;
        public int message_type;
        public int senderType;
        public short status = 0;
        public int session_id;
        public int operator_id;
        public int visitor_id;
        public string messageT;
        public List<ChatMessage> chatmessage_list = new List<ChatMessage>();
    }
    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class ChatEndResponse
    {
    }
}
