using System;

namespace RenmeLix.Data.Chats
{
    /// <summary>
    /// Same fields as the struct in RenmeLix.DATASTRUCTURE.Chats.Operators, declared in a different
    /// namespace.
    /// </summary>
    public struct ChatOperatorsMessage 
    {
        public int sender_id;
        public string message;
        public DateTime added_on;
        public int message_type;
    }
}
