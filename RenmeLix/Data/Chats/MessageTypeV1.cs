/*
 * Message content kinds numbered 1 to 4: text, link, image link and file link.
 */
namespace RenmeLix.Data.Chats
{
    public enum MessageTypeV1
    {
        _Message=1,
        _URL=2,
        _ImageURL=3,
        _FileURL=4
    }
}
