using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

using RenmeLix.DATASTRUCTURE.AppHelper;
using RenmeLix.DATASTRUCTURE.AppVisitor;
using RenmeLix.DATASTRUCTURE.Chats;
using RenmeLix.DATASTRUCTURE.Chats.ChatEnd;

using RenmeLix.Process.AppParser;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Chats.TransferChat;
using RenmeLix.Process.ClientHold;
using RenmeLix.Process.Login;
using RenmeLix.Process.Others;
using RenmeLix.Process.Tool;
using RenmeLix.Process.UserInterfaces;

using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    class ClassPrintChat
    {
    }

}
