/*
 * An outgoing message record; Message and ChatReference are typed as object, so readers must cast
 * them back to their real types.
 */
namespace RenmeLix.DATASTRUCTURE.Chats.CommonChats
{
    public struct SendMessage
    {
        public int MessageID;
        public object Message;
        public string URL;
        public string Parameter;
        public bool IsOk;
        public object ChatReference;
        public short MessageType;
    } 
}
