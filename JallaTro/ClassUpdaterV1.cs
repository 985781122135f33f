/*
 * Small helpers that download, move and delete files and start external programs. Each logs its
 * inputs and outcome to the console, and none of them throws: they catch exceptions and return
 * false instead of true. They share no state, so the caller decides the order, for example
 * download to one path, delete the old file, then move the new one in place and launch it.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;

namespace JallaTro
{
    class ClassUpdaterV1
    {
        /// <summary>
        /// WebClient.DownloadFile writes straight to DestinationFile and returns only when the
        /// transfer is complete, so true means the whole file arrived. Network and HTTP failures
        /// come as WebException and get their own log prefix; anything else, such as a bad path,
        /// falls through to the general catch.
        /// </summary>
        private bool DownloadFileWC(string SourceFile, string DestinationFile)
        {
            Console.WriteLine("DownloadFile : Source : " + SourceFile + " , Destination : " + DestinationFile);
            try
            {
                System.Net.WebClient WC1 = new System.Net.WebClient();
                WC1.DownloadFile(SourceFile, DestinationFile);
                Console.WriteLine("DownloadFile : File Downloaded.");
                return true;
            }
            catch (WebException we)
            {
                Console.WriteLine("DownloadFile : ERROR WX : 1 : " + we.Message);
                Console.WriteLine("DownloadFile : ERROR WX : 2 : " + we.StackTrace);
                return false;
            }
            catch (Exception X)
            {
                Console.WriteLine("DownloadFile : ERROR X : 1 : " + X.Message);
                Console.WriteLine("DownloadFile : ERROR X : 2 : " + X.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// File.Move throws if DestinationFile already exists, so a caller replacing a file has to
        /// delete the old one first or this returns false.
        /// </summary>
        private bool MoveFile(string SourceFile, string DestinationFile)
        {
            Console.WriteLine("MoveFile : SOURCE : " + SourceFile + ", DESTI : " + DestinationFile);
            try
            {
                System.IO.File.Move(SourceFile, DestinationFile);
                Console.WriteLine("MoveFile :  File Moved. ");
                return true;
            }
            catch (Exception X)
            {
                Console.WriteLine("ERROR : X : 1. MoveFile : " + X.Message);
                Console.WriteLine("ERROR : X : 2. MoveFile : " + X.StackTrace);
                return false;
            }
        }
        private void KillApplication()
        {
        }
        /// <summary>
        /// File.Delete does not throw when the file is absent, so true means the file is gone, not
        /// that it existed.
        /// </summary>
        private bool DeleteFile(string SourceFile)
        {
            Console.WriteLine("DeleteFile : " + SourceFile);
            try
            {
                System.IO.File.Delete(SourceFile);
                Console.WriteLine("DeleteFile :  File Deleted. ");
                return true;
            }
            catch (Exception X)
            {
                Console.WriteLine("ERROR : X : 1. DeleteFile : " + X.Message);
                Console.WriteLine("ERROR : X : 2. DeleteFile : " + X.StackTrace);
                return false;
            }
        }
        private bool OpenApplication(string workingDir, string paths, string[] args, bool IsWaitForExit, out bool WaitForExit)
        {
            // Joins the arguments into one command line with a trailing space, e.g. {"-a", "b"}
            // gives "-a b ".
            string split = string.Empty;
            int i = 0;
            for (i = 0; i < args.Length; i++)
            {
                split = split + args[i].ToString() + " ";
            }
            Console.WriteLine("OpenApplication : " + workingDir + " , " + paths + ", " + split);
            // An out parameter must be assigned on every path, including the catch, so it starts
            // false and only turns true after the child has exited.
            WaitForExit = false;
            try
            {
                // FileInfo resolves a relative path against the current process directory, not
                // workingDir, which only applies to the started program.
                FileInfo fi = new FileInfo(paths);
                paths = fi.FullName;
                Console.WriteLine("OpenApplication : FullPath : " + paths);
                ProcessStartInfo processInfo = new ProcessStartInfo(paths, split);
                // With shell execution the path can also be a document, which opens in its
                // associated program.
                processInfo.UseShellExecute = true;
                processInfo.CreateNoWindow = false;
                processInfo.WorkingDirectory = workingDir;
                Process processX = new Process();
                processX.StartInfo = processInfo;
                processX.Start();
                if (IsWaitForExit)
                {
                    processX.WaitForExit();
                    WaitForExit = true;
                }
                Console.WriteLine("OpenApplication : Application Opened.");
                // True means the process started (and, when IsWaitForExit is set, has finished),
                // not that it succeeded.
                return true;
            }
            catch (Exception x)
            {
                Console.WriteLine("OpenApplication : ERROR X : 1 : " + x.Message);
                Console.WriteLine("OpenApplication : ERROR X : 2 : " + x.StackTrace);
                return false;
            }
        }
    }
}
