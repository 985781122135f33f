/*
 * RCVMessage handles an incoming message by appending it to its chat's message list in the shared
 * chat table; its display step does nothing.
 */
using RenmeLix.Process.Base;
using RenmeLix.Data.Chats;

namespace RenmeLix.Process.Chats.RCV
{
    class RCVMessage : ReceiveMessage
    {
        internal override void ReceivedMessage(ChatMessage aChatMessage)
        {
            RenmeLix.Data.ClassDataContainer.HashChats[aChatMessage.chat_id].ListChaMessage.Add(aChatMessage);
        }

        internal override void DisplayMessage(ChatMessage aChatMessage)
        {
        }
    }
    class RCVFile { }
}
