using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace RenmeLix.DATASTRUCTURE.Chats.Operators
{
    /// <summary>
    /// Operator chat information.
    /// </summary>
    internal class ClassOperatorChats
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ClassOperatorChats()
        {

        }
    }
    /// <summary>
    /// Operator chat information.
    /// </summary>
    public class OperatorChatInfo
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
}
