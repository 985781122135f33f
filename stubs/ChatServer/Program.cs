// Stand-in for the chat server that can't be had here: the launcher's partner lookup (WhoAmI)
// and updater files, the console's web services (login, ping, chats, forward, conference,
// monitoring, operator messages, visitor information, activity logs), the console's file
// upload, and a control interface (/control/...) through which a person or a test plays the
// visitors. It keeps real state, loaded from seed.json, and computes every reply from it.
using System;
using System.Threading;

namespace ChatServer
{
    internal static class Program
    {
        /// <summary>
        /// ChatServer.exe &lt;port&gt; [files-folder] [--seed seed.json]
        /// </summary>
        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono ChatServer.exe <port> [files-folder] [--seed seed.json]");
                return 2;
            }
            string filesFolder = null;
            string seedPath = ChatServerHost.DefaultSeedPath();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--seed" && i + 1 < args.Length)
                {
                    seedPath = args[++i];
                }
                else if (args[i] == "--files" && i + 1 < args.Length)
                {
                    filesFolder = args[++i];
                }
                else
                {
                    filesFolder = args[i];
                }
            }

            using (var server = new ChatServerHost(port, seedPath, filesFolder) { Log = Console.Out })
            {
                server.Start();
                Console.WriteLine("Chat server stand-in on " + server.BaseUrl);
                Console.WriteLine("  launcher lookup : " + server.WhoAmIUrl);
                Console.WriteLine("  console (app_url): " + server.AppUrl);
                Console.WriteLine("  upload (web_url) : " + server.WebUrl);
                Console.WriteLine("  control          : " + server.BaseUrl + "control/state");
                Console.WriteLine("  seed " + seedPath + (filesFolder == null ? string.Empty : ", files " + filesFolder));
                Console.Out.Flush();
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
