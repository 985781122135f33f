using System;
using System.Linq;
using System.Text;
using RenmeLix.USERINTERFACE;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Windows;
using System.ComponentModel;
using System.Threading;
using System.Web.Script.Serialization;
using System.Web;
using System.Windows.Forms;
using EnCryptDecrypt;
using RegistryChecking;

namespace JallaTro
{
    class ClassPreLogin
    {
        ClassLoginData gLoginData = null;
        ClassAppsDetails TmpObjServerDetails = null;
        FormProgress ObjProgress = null;
        RichTextBox GTempRichTextBox = null;
        BackgroundWorker bw = null;

        private FormLoginConsole objLoginConsole = null;

        String aErrorMessage = string.Empty;

        public ClassPreLogin()
        {
            try
            {
                new ClassErrorLog(Application.StartupPath + "\\Content\\UpdateLog_" + DateTime.Now.ToString("yyyyMMdd"));
            }
            catch (Exception tError)
            {
                MessageBox.Show(tError.Message);
            }
            DoPreLogin(string.Empty);
        }

        private void DoPreLogin(string aMessage)
        {
            ClassErrorLog.writeLog(1, aMessage);
            gLoginData = new ClassLoginData();
            ClassErrorLog.writeLog(2, "Init");

            if (!CheckLogin(aMessage))
            {
                ClassErrorLog.writeLog(10, "DoPreLogin");
                return;
            }
            ClassErrorLog.writeLog(11, "DoPreLogin");
            ShowProgress.ShowProgressWindow("Contacting server...");
            ClassErrorLog.writeLog(12, "DoPreLogin");
            if (CheckWithServer())
            {
                ClassErrorLog.writeLog(13, "DoPreLogin");
                SaveLogin();
 
                ObjProgress = new FormProgress();
                GTempRichTextBox = ObjProgress.GetRTB();
                ShowProgress.CloseThisWindow();

                CallAUProgressWindow();
            }
            else
            {
                ShowProgress.CloseThisWindow();
                DoPreLogin(aErrorMessage);
            }
        }

        private void CallAUProgressWindow()
        {
            ClassErrorLog.writeLog(15, "CallAUProgressWindow:");
            FormProgress tmpFrmProgress = ObjProgress;
            DoPreLogin();
            tmpFrmProgress.ShowDialogX(TmpObjServerDetails, gLoginData);
        }

        private bool CheckLogin(string aMessage)
        {
            ClassErrorLog.writeLog(3, "CheckLogin-Init");
            DialogResult dcheck = GetLoginDetails(aMessage);

            if (dcheck == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }
            else if (dcheck == System.Windows.Forms.DialogResult.OK)
            {
                //get login details
                return true;
            }

            return false;
        }

        private bool CheckWithServer()
        {
            string tmpMessage = string.Empty;
            try
            {
                var url = (System.Configuration.ConfigurationManager.AppSettings["WhoAmIUrl"] ?? ClassCommon.ServerAddress)
                    + "find={\"partner_code\":\""
                    + gLoginData.PartnerCode
                    + "\",\"tstamp\":"
                    + DateTime.Now.ToString("yyyyMMddHHmmss")
                    + "}";
                tmpMessage += url;

                var tmpServerResponse = DownloadData(url);

                tmpMessage += "," + tmpServerResponse;
                ClassErrorLog.writeLog(10103, tmpServerResponse);

                TmpObjServerDetails = GetApplicationDetails(tmpServerResponse);

                if (TmpObjServerDetails.IsSuccess)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (WebException TmpEx)
            {
                tmpMessage += "," + TmpEx.Message;
                MessageBox.Show(" ERROR :" + TmpEx.Message);
                return false;
            }
            catch (Exception TmpEx)
            {
                tmpMessage += "," + TmpEx.Message;
                return false;
            }
            finally
            {
                ClassErrorLog.writeLog(10108, tmpMessage);
            }
        }

        private void ThreadAU()
        {
            Thread thAU = new Thread(CallAU);
            thAU.Start();
        }


        private void CallAU()
        {
            try
            {
                TordaliaOperatorConsoleLauncher obj1 = new TordaliaOperatorConsoleLauncher();
                obj1.TempUpdateV2(TmpObjServerDetails, Application.StartupPath, new RichTextBox());
            }
            catch (Exception TmpEx)
            {
                Console.WriteLine(TmpEx.Message + System.Environment.NewLine + "===============" + TmpEx.StackTrace);
            }
        }

        private void DoPreLogin()
        {
            IntiateThread();
        }


        private void IntiateThread()
        {
            bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ObjProgress.button1.Enabled = true;
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Console.WriteLine("bw_ProgressChanged");
            if (PreLoginProcess())
            {
                Console.WriteLine("Success.!!");
                OpenApplication(TmpObjServerDetails);
                ObjProgress.button1.Enabled = true;
                return;
            }
            Console.WriteLine("---------FAILURE.!!");
        }

        private void OpenApplication(ClassAppsDetails TmpObjServerDetails)
        {
            if (TmpObjServerDetails == null)
            {
                ObjProgress.button1.Enabled = true;
                return;
            }

            bool tmpExited = false;
            StringBuilder TempMessage = new StringBuilder();

            String workingDir = Application.StartupPath;
            String paths = Application.StartupPath + "\\RenmeLix.exe";
            var tmpArgs = new[] {
                     gLoginData.PartnerCode
                ,"\"" + gLoginData.UserName + "\""
                , "\"" + gLoginData.Password + "\""
                , "\"" + (gLoginData.IsAway ? "2" : "1") + "\""
                , "\"" + TmpObjServerDetails.app_url + "\""
                , "\"" + TmpObjServerDetails.web_url + "\""
                , "\"" + TmpObjServerDetails.cpanel_url + "\"" };
            OpenApplication(workingDir, paths, tmpArgs, false, out tmpExited, TempMessage);
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.WriteLine("bw_DoWork");
            DoWork();
        }

        private void DoWork()
        {
            Console.WriteLine("DoWork");
            bw.ReportProgress(200);
        }

        private void ReportProgress()
        {
            Console.WriteLine("ReportProgress");
            bw.ReportProgress(200);
        }

        private void ShowPrgress()
        {
            ObjProgress.Show();
        }

        private void CloseThisDialog()
        {
            ObjProgress.Close();
        }

        internal bool PreLoginProcess()
        {
            return new TordaliaOperatorConsoleLauncher().TempUpdateV2(TmpObjServerDetails, Application.StartupPath, ObjProgress.GetRTB());
        }

        private DialogResult GetLoginDetails(string aMessage)
        {
            ClassErrorLog.writeLog(4, "GetLoginDetails-Init");
            return GetFromForm(aMessage);
        }

        private void CloseThisApplication()
        {
            CloseThisDialog();
        }

        private bool OpenApplication(string workingDir, String paths, String[] args, bool IsWaitForExit, out bool WaitForExit, StringBuilder TempMessage)
        {
            string tmpArgList = string.Empty;
            int i = 0;
            for (; i < args.Length; i++)
            {
                tmpArgList += (args[i] != null ? args[i].ToString().Equals(string.Empty) ? "-" : args[i].ToString() : "-") + " ";
                Console.WriteLine("Args : " + i + " : " + (args[i] != null ? args[i].ToString() : "-"));
            }
            Console.WriteLine("Args : " + i + " : " + tmpArgList);

            Console.WriteLine("OpenApplication : " + workingDir + " , " + paths);
            TempMessage.Append("OpenApplication : " + workingDir + " , " + paths);
            TempMessage.Append(Environment.NewLine);

            WaitForExit = false;

            try
            {
                FileInfo TmpObjFileInfo = new FileInfo(paths);
                paths = TmpObjFileInfo.FullName;
                TempMessage.Append("OpenApplication : FullPath : " +  paths);
                TempMessage.Append(Environment.NewLine);
                ProcessStartInfo startInfo = new ProcessStartInfo(paths, tmpArgList);
                startInfo.UseShellExecute = true;
                startInfo.CreateNoWindow = false;
                startInfo.WorkingDirectory = workingDir;

                Process tempProcess = new Process();
                tempProcess.StartInfo = startInfo;
                tempProcess.Start();

                if (IsWaitForExit)
                {
                    tempProcess.WaitForExit();
                    WaitForExit = true;
                }

                TempMessage.Append("OpenApplication : Application Opened.");
                TempMessage.Append(Environment.NewLine);

                return true;
            }
            catch (Exception TmpEx)
            {
                TempMessage.Append("OpenApplication : ERROR X : 1 : " + TmpEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("OpenApplication : ERROR X : 2 : " + TmpEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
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
        }


        private bool IsSameVersion(string argCurrentVersion, string argNewVersion)
        {
            string[] ServerVersion = argCurrentVersion.Split('.');
            string[] NewAppVersion = argNewVersion.Split('.');
            if (ServerVersion.Length != NewAppVersion.Length)
            {
                return false;
            }

            for (int i = 0; i < ServerVersion.Length; i++)
            {
                if (NewAppVersion[i] != ServerVersion[i])
                {

                    return false;
                }
            }

            return true;
        }

        private string GetServerVersion(ClassAppsDetails TmpObjServerDetails)
        {
            return TmpObjServerDetails.app_version1;
        }

        private string GetThisApplicationVersion(string aFileName)
        {
            try
            {
                if (File.Exists(aFileName))
                {
                    string fullname = System.Diagnostics.FileVersionInfo.GetVersionInfo(aFileName).FileVersion;
                    return fullname;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        private void DoErrorReport(string aServerData)
        {
            try
            {
                OperatorLogin tmpOperatorLogin = ParseErrorData(aServerData);

                aErrorMessage = ValidateLogin(tmpOperatorLogin.login_status);
            }
            catch (Exception)
            {

            }
        }

        private OperatorLogin ParseErrorData(string aJSONData)
        {
            JavaScriptSerializer java = new JavaScriptSerializer();
            var ret = java.Deserialize<OperatorLogin>(aJSONData);
            return ret;
        }

        private ClassAppsDetails GetApplicationDetails(string aServerData)
        {
            ClassAppsDetails ObjAppDetails = new ClassAppsDetails();
            try
            {
                JavaScriptSerializer java = new JavaScriptSerializer();
                ObjAppDetails = java.Deserialize<ClassAppsDetails>(aServerData);
                ObjAppDetails.IsSuccess = true;
            }
            catch (Exception ex)
            {
                ObjAppDetails.IsSuccess = false;
                aErrorMessage = "ERROR : In GetApplication Details " + ex.Message+ Environment.NewLine + "--------------------------" + Environment.NewLine + "Server Res: "+aServerData;
                DoErrorReport(aServerData);
            }

            return ObjAppDetails;

        }

        private void InitializeLoginWindow()
        {
            ClassErrorLog.writeLog(6, "InitializeLoginWindow-Init");
            if (objLoginConsole == null)
            {
                ClassErrorLog.writeLog(7, "InitializeLoginWindow-Init");
                objLoginConsole = new FormLoginConsole();
            }
            ClassErrorLog.writeLog(8, "InitializeLoginWindow-Init");
        }

        private DialogResult GetFromForm(string aErrorMessage)
        {
            ClassErrorLog.writeLog(5, "GetFromForm-Init");
            InitializeLoginWindow();
            DialogResult ret = objLoginConsole.ShowDialogX(gLoginData, aErrorMessage);
            return ret;
        }

        private void SaveLogin()
        {
            objLoginConsole.LoginSuccess();
        }

        public static string DownloadData(string aURL)
        {
            WebResponse tmpWebResponse = null;
            try
            {
                WebRequest tmpRequest = WebRequest.Create(aURL) as WebRequest;

                ((HttpWebRequest)tmpRequest).UserAgent = "TordaliaApplication Client";

                tmpWebResponse = tmpRequest.GetResponse();

                // Closing the reader closes the response, so its connection is free for the next lookup.
                using (StreamReader sr = new StreamReader(tmpWebResponse.GetResponseStream()))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ValidateLogin(short OperatorLoginStatus)
        {
            string tmpValidateMessage = string.Empty;
            ClassErrorLog.writeLog(50101, "OperatorLoginStatus : " + OperatorLoginStatus);
            if (OperatorLoginStatus == 1)
            {
                return string.Empty;
            }
            else if (OperatorLoginStatus == 11)
            {
                return OperatorLoginStatus.ToString();
            }
            else
            {
                switch (OperatorLoginStatus)
                {
                    case 2:
                        tmpValidateMessage = "Operator Not Active";
                        break;
                    case 3:
                        tmpValidateMessage = "Valid Partner";
                        break;
                    case 4:
                        tmpValidateMessage = "Partner Not Active";
                        break;
                    case 5:
                        tmpValidateMessage = "Partner Doesnot Exist";
                        break;
                    case 6:
                        tmpValidateMessage = "Operator DoesNot Exist";
                        break;
                    case 7:
                        tmpValidateMessage = "Partner License Expired";
                        break;
                    case 8:
                        tmpValidateMessage = "Max User Exceed";
                        break;
                    case 9:
                        tmpValidateMessage = "Password Incorrect";
                        break;
                    case 10:
                        tmpValidateMessage = "Invalid Network";
                        break;
                    default:
                        tmpValidateMessage = "I'm sorry, I don't understand that!";
                        break;
                }
            }
            return tmpValidateMessage;
        }
    }
}
