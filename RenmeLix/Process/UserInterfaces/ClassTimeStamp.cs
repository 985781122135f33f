/*
 * Clears the chat panel and redisplays messages with timestamps, showing operator-to-operator chat
 * when ClassInChatting.IsSendOperatorMessage is set and otherwise the current visitor's chat.
 */
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Operators;

namespace RenmeLix.Process.UserInterfaces
{
    class ClassTimeStamp
    {
        internal void TimeStampCalled()
        {
            ClassChatCommon.ClearMessageInChatPanel("TimeStampCalled");
            if (!ClassInChatting.IsSendOperatorMessage)
            {
                new ClassInChatting().DisplayThisVisitorMessageForTimeStamp();
            }
            else
            {
                new ClassOperator2OperatorChatMain().DisplayAllMessageForTimeStamp();
            }
        }
    }
}
