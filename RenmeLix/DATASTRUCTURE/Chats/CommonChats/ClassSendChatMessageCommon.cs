/*
 * Empty type with a parameterless constructor and no fields or methods.
 */
namespace RenmeLix.DATASTRUCTURE.Chats.CommonChats
{
    class ClassSendChatMessageCommon
    {
        public ClassSendChatMessageCommon()
        {
        }
    }
}
