using RenmeLix.DATASTRUCTURE.Chats.CommonChats;
using RenmeLix.Data;

namespace RenmeLix.Process.Chats
{
    class ClassSendToServer
    {
        /// <summary>
        /// Queues the message and then wakes the sender thread. Order matters: the thread suspends
        /// again when it finds the queue empty.
        /// </summary>
        internal static void SendToServer(DATASTRUCTURE.Chats.CommonChats.SendMessage aSendMessage)
        {
            ClassDataContainer.HashHoldChatMessages.Enqueue(aSendMessage);
            SendMessage.StartToSend();
        }
    }
}
