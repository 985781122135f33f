/*
 * Declares the ClassCancelMonitor type in the monitor namespace; it has no members, so it holds no
 * state and does no work.
 */
using System.Windows.Forms;

using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Skills;
using RenmeLix.Data.Navigation;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Visitors;


namespace RenmeLix.Process.Chats.Monitor
{
    class ClassCancelMonitor
    {
    }
}
