/*
 * One chat message row with sender, timestamps and quality-rating fields; the message type is held
 * as an int rather than an enum.
 */
using System;

namespace RenmeLix.DATASTRUCTURE.Data.Chats
{
    public struct ChatMessageV1
    {
        public int chat_id;
        public int partner_id;
        public int sender_id;
        public int rated_by;
        public string message;
        public DateTime added_on;
        public int message_type;  
        public int art;
        public int query;
        public int response;
        public int qa_rating;
        public int senderType;
        public DateTime MessageAt;
    }

}
