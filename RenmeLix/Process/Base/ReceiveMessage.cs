/*
 * Abstract base for chat-message handlers: one step receives a message, another displays it.
 */
using RenmeLix.Data.Chats;

namespace RenmeLix.Process.Base
{
    abstract class ReceiveMessage
    {
        abstract internal void ReceivedMessage(ChatMessage aChatMessage);
        abstract internal void DisplayMessage(ChatMessage aChatMessage);            
    }
}
