using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Windows;

namespace JallaTro
{
    internal class ClassTemp
    {
        FormProgress obj1 = null;
        RichTextBox tmpRich = null;

        BackgroundWorker bw = null;

        ClassLoginData gLoginData=null;
        public ClassTemp()
        {
            Console.WriteLine("Give Source URL");
            string tSource = Console.ReadLine();
            Console.WriteLine("Give Destination URL");
            string tDestination = Console.ReadLine();
            DownloadApplication(tSource, tDestination, new StringBuilder());

            Console.ReadLine();
        }



        private void InitializeThread()
        {
        }


        private void IntiateThread()
        {
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerAsync();
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Console.WriteLine("bw_ProgressChanged");
            PreLoginProcess();
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.WriteLine("bw_DoWork");
            DoWork();
        }

        private void ReportProgress()
        {
            Console.WriteLine("ReportProgress");
            bw.ReportProgress(200);
        }

        internal void PreLoginProcess()
        {
            String FileUrl = "http://downloads.example/downloads/miootlivechat.exe";
            String xLocalFile = "E:\\MAC\\WA\\bin\\Debug\\miootlivechat1.exe";

            StringBuilder TempMessage = new StringBuilder();
            bool tmpIsFiledownloaded = DownloadApplication(FileUrl, xLocalFile, TempMessage);
            xLocalFile = "E:\\MAC\\WA\\bin\\Debug\\miootlivechat2.exe";
            tmpIsFiledownloaded = DownloadApplication(FileUrl, xLocalFile, TempMessage);

            obj1.Close();

        }

        private void Temp1()
        {
            FormLoginConsole obj = new FormLoginConsole();
            obj.ShowDialog();
        }
        private void DoWork()
        {
            Console.WriteLine("DoWork");
            bw.ReportProgress(200);
        }    
        private bool DownloadApplication(string SourceFile, string DestinationFile, StringBuilder TempMessage)
        {
            TempMessage.Append("DownloadFile : " + SourceFile + " , " + DestinationFile);
            TempMessage.Append(Environment.NewLine);

            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(SourceFile, DestinationFile);

                TempMessage.Append("DownloadFile : File Downloaded.");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (WebException TmpEx)
            {
                TempMessage.Append("DownloadFile : ERROR WX : 1 : " + TmpEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownloadFile : ERROR WX : 2 : " + TmpEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownloadFile : ERROR WX : 3 : " + TmpEx.Status);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
            catch (Exception TmpEx)
            {
                TempMessage.Append("DownloadFile : ERROR X : 1 : " + TmpEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownloadFile : ERROR X : 2 : " + TmpEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
            finally
            {
                Console.WriteLine(TempMessage.ToString());
            }
        }
    }
}
