/*
 * Names seven list-image slots, numbered 0 to 6 in order.
 */
namespace RenmeLix.Common
{
    enum ImageListName
    {
        PrivilegeVisitor = 0,
        Notes = 1,
        Ticket = 2,
        Browsing = 3,
        Chatting = 4,
        RepeatChats = 5,
        Nothing = 6
    }
}
