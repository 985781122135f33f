/*
 * Channels a canned message belongs to: chat, ticket or phone.
 */
namespace RenmeLix.DATASTRUCTURE.COMMON.CannedMessage
{
    public enum CannedMessageType
    {
        Chat = 1,
        Ticket = 2,
        Phone = 3
    }
}
