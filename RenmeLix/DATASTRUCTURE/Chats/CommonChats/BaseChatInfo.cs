

/*
 * Empty abstract base type; only derived classes can construct it.
 */
namespace RenmeLix.DATASTRUCTURE.Chats.CommonChats
{
    public abstract class BaseChatInfo
    {
        protected BaseChatInfo() { }
    }
}
