/*
 * Declares ClassReceivedMessageV2, a class with no members.
 */
using RenmeLix.Process.Base;
using RenmeLix.Data.Chats;
using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.Chats.RCV
{
    class ClassReceivedMessageV2
    {
    }
}
