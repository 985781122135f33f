/*
 * Holds one chat message in two parallel forms, a struct and a class with the same fields and
 * logic, so a change to one must be repeated in the other. Assigning message does the work. When
 * service_id is 705, the text is rewrapped as a JSON array and deserialized into
 * ForwardChatInvitation items. For every assignment, the sender's visitor record in
 * ClassDataContainer.HashVisitors gets chat_id. Because the setter reads service_id, sender_id and
 * chat_id, those fields need their values before message is assigned.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using RenmeLix.Data.Visitors;
using RenmeLix.Process;

namespace RenmeLix.Data.Chats
{
    public partial struct ChatMessageTempTest
    {
        private struct ForwardChatInvitation
        {
            private int visitor_id;
            private int chat_id;
            private string message;
        }
        /// <summary>
        /// service_id, sender_id and chat_id are read inside the message setter, so assigning them
        /// after message leaves the 705 branch and the visitor update working on the earlier
        /// values.
        /// </summary>
        public short service_id;
        public int chat_id;
        public int sender_id;
        public string messageT;
        public DateTime added_on;
        public Int32 message_type;
        public DateTime MessageAt;
        public short senderType;

        public string message
        {
            get { return messageT; }
            set
            {
                messageT = value;
                // A single object such as {"a":1} comes out as [{"a":1}], so the list deserializer
                // also takes one invitation. A null value throws NullReferenceException at
                // TrimStart.
                if (service_id == 705)
                {
                    // TrimStart and TrimEnd drop every leading and trailing bracket, not just one:
                    // "[[a]]" becomes "a", then "[a]", the list that ParseForward reads.
                    messageT = messageT.TrimStart('[');
                    messageT = messageT.TrimEnd(']');
                    messageT = "[" + messageT + "]";
                    ParseForward();
                }
                // Runs after the 705 branch whatever service_id is, but an exception thrown by
                // ParseForward skips it.
                TempAccess(sender_id, chat_id);
            }
        }

        public void SetMessageAt()
        {
            MessageAt = DateTime.Now;
        }

        /// <summary>
        /// Does nothing when SenderID is not a key of HashVisitors.
        /// </summary>
        private void TempAccess(int SenderID, int ChatID)
        {
            if (ClassDataContainer.HashVisitors.ContainsKey(SenderID))
            {
                visitor_list aVisitor = ClassDataContainer.HashVisitors[SenderID];
                aVisitor.chat_id = ChatID;
            }
        }
        /// <summary>
        /// Text that is not valid JSON makes JavaScriptSerializer throw, and the exception leaves
        /// the message setter with messageT already replaced.
        /// </summary>
        private void ParseForward()
        {
            var TestSerializer = new JavaScriptSerializer();
            var FowardInvitation = TestSerializer.Deserialize<List<ForwardChatInvitation>>(messageT);
        }
    }

    public partial class ChatMessageTempTest1
    {
        private class ForwardChatInvitation
        {
            private int visitor_id;
            private int chat_id;
            private string message;
        }
        public short service_id;
        public int chat_id;
        public int sender_id;
        public string messageT;
        public DateTime added_on;
        public Int32 message_type;

        public DateTime MessageAt;
        public short senderType;


        public string message
        {
            get { return messageT; }
            set
            {
                messageT = value;

                if (service_id == 705)
                {
                    messageT = messageT.TrimStart('[');
                    messageT = messageT.TrimEnd(']');

                    messageT = "[" + messageT + "]";
                    ParseForward();
                }

                TempAccess(sender_id, chat_id);
            }
        }

        public void SetMessageAt()
        {
            MessageAt = DateTime.Now;
        }

        private void TempAccess(int SenderID, int ChatID)
        {
            if (ClassDataContainer.HashVisitors.ContainsKey(SenderID))
            {
                visitor_list aVisitor = ClassDataContainer.HashVisitors[SenderID];
                aVisitor.chat_id = ChatID;
            }
        }
        private void ParseForward()
        {
            var TestSerializer = new JavaScriptSerializer();
            var FowardInvitation = TestSerializer.Deserialize<List<ForwardChatInvitation>>(messageT);
        }
    }
}
