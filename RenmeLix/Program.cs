using System;
using System.Windows.Forms;
using RenmeLix.USERINTERFACE;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Process;
using RenmeLix.Process.Skills;
using RenmeLix.Process.Chats;
using RenmeLix.Process.AppParser;
using RenmeLix.Process.Visitors;
using RenmeLix.Data.Skills;
using RenmeLix.Common;
using RenmeLix.Data.Settings;
using RenmeLix.Data;
using System.Web;
using RenmeLix.Process.Chats.Forward;
using RenmeLix.DATASTRUCTURE.Chats.CommonChats;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.CommonMessages;
using RenmeLix.Data.Operators;

namespace RenmeLix
{
    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // All startup work is done in the ClassMain constructor.
            ClassMain ObjMain = new ClassMain(args);
            // The process ends with the last session, as on .NET, where the ping worker (a
            // background thread) simply stops; Mono aborts it instead, and its retry loop catches
            // the abort and waits on a request that never starts.
            Environment.Exit(0);
        }
    }
}
