/*
 * Declares an empty class, ClassPrintChat, in the chats namespace; it has no fields or methods, so
 * nothing here runs.
 */
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

using RenmeLix.DATASTRUCTURE.Chats;

using RenmeLix.Process.AppParser;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Login;
using RenmeLix.Process.UserInterfaces;

using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats
{
    class ClassPrintChat
    {
    }

}
