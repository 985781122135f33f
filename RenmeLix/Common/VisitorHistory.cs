/*
 * Visitor history states: browsing, chatting or offline, numbered 1 to 3.
 */
namespace RenmeLix.Common
{
    enum VisitorHistory
    {
        Browsing = 1,
        Chatting = 2,
        Offline = 3
    }

}
