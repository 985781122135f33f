/*
 * Declares an empty class, ClassFileShare, in the Others namespace, with no fields or methods.
 */
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common;
using RenmeLix.Common.Input;

namespace RenmeLix.Process.Chats.Others
{
    class ClassFileShare
    {
    }
}
