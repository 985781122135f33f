/*
 * Two plain records: one operator chat message, and one entry of an offline alert list with its
 * read status and send time.
 */
using System;

namespace RenmeLix.DATASTRUCTURE.Chats.Operators
{
    public struct ChatOperatorsMessage
    {
        public int sender_id;
        public string message;
        public DateTime added_on;
        public int message_type;
    }

    public struct offlineMessageList
    {
        public int livealertId;
        public int partnerId;
        public int senderId;
        public int receiverId;
        public short readStatus;
        public DateTime sentDate;
    }
}
