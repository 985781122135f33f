/*
 * Compares each file listed in a server-supplied details object with its local copy and replaces
 * copies whose version text differs. TempUpdateV2 drives the work. It first proves it can create a
 * file in the application folder. Then, for each entry, it derives the local folder and file name,
 * reads the local file version and, when that differs, calls DoUpdateThisFileV2. That method
 * downloads to a ".temp" file, moves the current file to ".bak", moves the download into place,
 * and moves the backup back if that last step fails. The helpers append their trace to a shared
 * StringBuilder and return a bool instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Web.Script.Serialization;

namespace JallaTro
{
    /// <summary>
    /// The Form base is needed so that InvokeDisplayMessage can pass text to the UI thread through
    /// Control.Invoke.
    /// </summary>
    public class TordaliaOperatorConsoleLauncher : Form
    {
        /// <summary>
        /// Matches DisplayMessage so that InvokeDisplayMessage can hand it and a string to
        /// Control.Invoke.
        /// </summary>
        delegate void DelegateDiplayMessage(string aMsg);

        static bool IsCalled = false;

        /// <summary>
        /// Returns false before touching any file when the write test fails, and returns false when
        /// a file with priority 1 cannot be updated; the loop stops at that file and later entries
        /// are not checked. Failures of other priorities leave the result true and the loop
        /// continues. An exception in the loop is logged and ends the loop, and the method still
        /// returns true unless a priority-1 failure came first.
        /// </summary>
        internal bool TempUpdateV2(ClassAppsDetails TmpObjServerDetails, String ApplicationPath, RichTextBox aRichTextBox)
        {
            ClassErrorLog.writeLog(22, "TempUpdateV2:");
            // The write test runs before any download, so a folder without write rights is
            // reported before any file is deleted or moved.
            if (!CheckPermisson(ApplicationPath))
            {
                ClassErrorLog.writeLog(27, "TempUpdateV2:");
                return false;
            }

            // One builder collects the trace of every helper for all files and is written to the
            // log once, after the loop.
            StringBuilder TempMessage = new StringBuilder();
            Boolean TempRetStatus = true;

            try
            {
                String TmpDFileName = string.Empty;
                String TmpLFolderName = string.Empty;
                String TmpLFileVersion = string.Empty;
                String TmpRFileVersion = string.Empty;
                String TmpDVFilePath = string.Empty;
                String TmpDFilePath = string.Empty;

                // Each entry gives a source URL, a destination relative to the application folder,
                // a version text and a priority.
                foreach (FilesDetail aFileDetail in (TmpObjServerDetails.app_version))
                {
                    TmpDFileName = string.Empty;//File.
                    TmpLFolderName = string.Empty;//folder
                    TmpLFileVersion = string.Empty;//Current Version
                    TmpRFileVersion = string.Empty;

                    TmpDVFilePath = string.Empty;//File.
                    TmpDFilePath = string.Empty;//File.

                    // For destination "tools\x.exe" the folder is "tools" and the file is "x.exe";
                    // for "x.exe" the folder is empty. The conditional below then builds
                    // ApplicationPath\tools\x.exe or ApplicationPath\x.exe, without a doubled
                    // backslash.
                    TmpLFolderName = GetFolderName(ApplicationPath, aFileDetail.destination_url);
                    TmpDFileName = GetLocalFileName(ApplicationPath, aFileDetail.destination_url);
                    // GetFileVersion returns an empty string when the local file is missing, so a
                    // missing file never matches a non-empty remote version and is downloaded.
                    TmpLFileVersion = GetFileVersion(ApplicationPath + "\\" + (TmpLFolderName == string.Empty ? string.Empty : TmpLFolderName + "\\") + TmpDFileName, TempMessage);
                    TmpRFileVersion = aFileDetail.version_no;

                    Console.WriteLine(aFileDetail.source_url);
                    Console.WriteLine(aFileDetail.destination_url);
                    Console.WriteLine("RVersion:" + TmpRFileVersion);
                    Console.WriteLine("LVersion:" + TmpLFileVersion);
                    Console.WriteLine(aFileDetail.update_type);
                    Console.WriteLine("================================================");

                    // Any difference in the version text counts, so a remote version lower than
                    // the local one also triggers a download.
                    if (IsSameVersion(TmpLFileVersion, TmpRFileVersion, TempMessage))
                    {
                        aRichTextBox.AppendText("No update :: " + TmpDFileName);
                        aRichTextBox.AppendText(Environment.NewLine);
                        // Status is static, so it is shared by all instances and holds the outcome
                        // of the most recently handled file.
                        Status = 1;
                    }
                    else
                        if (DoUpdateThisFileV2(TmpDFileName, ApplicationPath, TmpLFolderName, aFileDetail.source_url, ApplicationPath + "\\" + (TmpLFolderName == string.Empty ? string.Empty : TmpLFolderName + "\\") + TmpDFileName, aRichTextBox, TempMessage))
                    {
                        Status = 1;
                    }
                    else
                    {
                        // Only priority 1 aborts the run; a failed file with any other priority is
                        // skipped and Status keeps its previous value.
                        if (aFileDetail.priority == 1)
                        {
                            TempRetStatus = false;
                            Status = 0;
                            break;
                        }
                    }
                }
            }
            catch (Exception TempEx)
            {
                // After an exception, entries not yet reached are not processed, and TempRetStatus
                // keeps whatever value it had.
                ClassErrorLog.writeLog(4131, TempEx.Message);
            }
            // Written whether or not the loop finished, so the log holds the trace up to the point
            // of any failure.
            ClassErrorLog.writeLog(2131, TempMessage.ToString());
            return TempRetStatus;
        }

        /// <summary>
        /// Creates an empty "tempFilel.temp" in the application folder as a write test. File.Create
        /// truncates an existing file of that name, and the file stays in place after the check.
        /// </summary>
        private Boolean CheckPermisson(String ApplicationPath)
        {
            ClassErrorLog.writeLog(23, "CheckPermisson:");
            StringBuilder TempLog = new StringBuilder();
            if (CreateFile(ApplicationPath + "\\tempFilel.temp", TempLog))
            {
                Console.WriteLine("Created. , LOG :" + TempLog.ToString());
                ClassErrorLog.writeLog(24, "CheckPermisson:"+ TempLog.ToString());
                return true;
            }
            ClassErrorLog.writeLog(25, "CheckPermisson:" + TempLog.ToString());
            return false;
        }
        /// <summary>
        /// Returns true only when the new file ends up at DestinationPath. It returns false when
        /// the path check, the download or either move fails. A failure after the backup move
        /// restores the previous file under its own name.
        /// </summary>
        private Boolean DoUpdateThisFileV2(String FileName, String ApplicationStartUpPath, String FolderName, String SourceURL, String DestinationPath, RichTextBox aRichTextBox, StringBuilder SB)
        {
            aRichTextBox.AppendText("New version available! : " + FileName);
            aRichTextBox.AppendText(Environment.NewLine);
            // Rejects a destination that resolves outside the application folder; for example,
            // "..\x.exe" resolves to the parent folder and is refused before anything is deleted.
            if (!IsInsideFolder(ApplicationStartUpPath, DestinationPath))
            {
                SB.Append("DoUpdateThisFileV2 : Destination outside application folder : " + DestinationPath);
                SB.Append(Environment.NewLine);
                aRichTextBox.AppendText("Failure.");
                return false;
            }
            Console.WriteLine("Delete Previous Back Up File");
            // Clears leftovers from an earlier run, because File.Move in the two moves below
            // throws when the target name already exists. File.Delete does not throw for a missing
            // file, so this step normally succeeds.
            DeleteFile(DestinationPath + ".bak", SB);
            Console.WriteLine("Delete Previous Temp File");
            DeleteFile(DestinationPath + ".temp", SB);

            if (FolderName != string.Empty)
            {
                // The result is not checked; if the folder cannot be created, the download into it
                // fails and reports the failure.
                CreateFolder(ApplicationStartUpPath + "\\" + FolderName, SB);
            }

            Console.WriteLine("Download File ");
            // Downloading under the ".temp" name keeps the live file untouched if the transfer
            // fails partway.
            if (!DownloadFileWC(SourceURL, DestinationPath + ".temp", SB))
            {
                aRichTextBox.AppendText("Failure.");
                return false;
            }

            aRichTextBox.AppendText(",Updating.");
            aRichTextBox.AppendText(Environment.NewLine);
            Console.WriteLine("Current File Info.");
            // These calls only add size, creation time and version details to the trace and
            // console; their results do not affect the update.
            GetFileInfo(DestinationPath, SB);
            Console.WriteLine("Downloaded File Info.");
            Console.WriteLine(GetFileVersion(DestinationPath, SB));
            GetFileInfo(DestinationPath, SB);

            // A backup is made only when a current file exists, so a file installed for the first
            // time goes straight to the final move.
            if (File.Exists(DestinationPath) && !MoveFile(DestinationPath, DestinationPath + ".bak", SB))
            {
                aRichTextBox.AppendText("Failure.");
                return false;
            }

            // If the downloaded file cannot take the live name, the backup is moved back so the
            // previous file remains under DestinationPath.
            if (!MoveFile(DestinationPath + ".temp", DestinationPath, SB))
            {
                if (File.Exists(DestinationPath + ".bak")) MoveFile(DestinationPath + ".bak", DestinationPath, SB);
                aRichTextBox.AppendText("Failure.");
                return false;
            }

            Console.WriteLine("Application Open Finished.");

            ClassErrorLog.writeLog(130, "FINISHED");
            return true;
        }

        void TEST_STR(String TempMessage)
        {
            TempMessage += DateTime.Now.ToString();
        }

        #region File_Handling
        /// <summary>
        /// This Method Check for Folder Existance.
        /// </summary>
        /// <param name="SourceFolder"></param>
        /// <returns></returns>
        private Boolean CheckFolder(String SourceFolder, StringBuilder TempMessage)
        {
            // Like the other helpers in this region, it appends its argument, its outcome and, on
            // error, the exception message and stack trace to TempMessage, and turns exceptions
            // into a false result.
            TempMessage.Append("CheckFolder : " + SourceFolder);
            TempMessage.Append(Environment.NewLine);

            try
            {
                if (Directory.Exists(SourceFolder))
                {
                    TempMessage.Append("CheckFolder :  Folder Exist. ");
                    TempMessage.Append(Environment.NewLine);
                    return true;
                }
                else
                {
                    TempMessage.Append("CheckFolder :  Folder Not Exist. ");
                    TempMessage.Append(Environment.NewLine);
                    return true;
                }
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. CheckFolder : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. CheckFolder : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Check for File Existance.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <returns></returns>
        private Boolean CheckFile(String SourceFile, StringBuilder TempMessage)
        {
            TempMessage.Append("CheckFile : " + SourceFile);
            TempMessage.Append(Environment.NewLine);

            try
            {
                // File.Exists returns false for a bad path or missing rights as well as for a
                // missing file, so false covers all of those cases.
                if (File.Exists(SourceFile))
                {
                    TempMessage.Append("CheckFile :  File Exist. ");
                    TempMessage.Append(Environment.NewLine);
                    return true;
                }
                else
                {
                    TempMessage.Append("CheckFile :  File Not Exist. ");
                    TempMessage.Append(Environment.NewLine);
                    return false;
                }
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. CheckFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. CheckFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);

                return false;
            }
        }

        /// <summary>
        /// This Method Creates Folder.
        /// </summary>
        /// <param name="SourceFolder"></param>
        /// <returns></returns>
        private Boolean CreateFolder(String SourceFolder, StringBuilder TempMessage)
        {
            TempMessage.Append("CreateFolder : " + SourceFolder);
            TempMessage.Append(Environment.NewLine);
            try
            {
                if (Directory.Exists(SourceFolder))
                {
                    TempMessage.Append("CreateFolder :  Folder Exist. ");
                    TempMessage.Append(Environment.NewLine);
                }
                else
                {
                    TempMessage.Append("CreateFolder :  Folder Not Exist. ");
                    TempMessage.Append(Environment.NewLine);

                    // CreateDirectory also creates any missing parent folders; the method returns
                    // true whether the folder was created or already existed.
                    Directory.CreateDirectory(SourceFolder);
                    TempMessage.Append(Environment.NewLine);
                    TempMessage.Append("CreateFolder :  Folder Created. ");
                    TempMessage.Append(Environment.NewLine);
                }
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. CreateFolder : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. CreateFolder : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Removes Folder.
        /// </summary>
        /// <param name="SourceFolder"></param>
        /// <returns></returns>
        private Boolean RemoveFolder(String SourceFolder, StringBuilder TempMessage)
        {
            TempMessage.Append("RemoveFolder : " + SourceFolder);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // Without the recursive flag, Directory.Delete throws on a folder that still has
                // content, and that case becomes a false result.
                Directory.Delete(SourceFolder);

                TempMessage.Append("RemoveFolder :  Folder Removed. ");
                TempMessage.Append(Environment.NewLine);

                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. RemoveFolder : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. RemoveFolder : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }


        /// <summary>
        /// This Method Creates File.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <returns></returns>
        private Boolean CreateFile(String SourceFile, StringBuilder TempMessage)
        {
            TempMessage.Append("CreateFile : " + SourceFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // Dispose closes the handle at once so the file is not left locked; an existing
                // file is truncated to zero length.
                File.Create(SourceFile).Dispose();
                TempMessage.Append("CreateFile :  File Created. ");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. CreateFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. CreateFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Edits File.
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <returns></returns>
        private Boolean EditFile(String SourceFile, StringBuilder TempMessage)
        {
            TempMessage.Append("EditFile : " + SourceFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // OpenWrite creates a missing file and otherwise writes from the start without
                // truncating, so the tail of a longer existing file remains after the new bytes.
                using (FileStream aTmpFileStream = File.OpenWrite(SourceFile))
                {
                    byte[] buffer = Encoding.UTF8.GetBytes("Test Editing");
                    aTmpFileStream.Write(buffer, 0, buffer.Length);
                }

                TempMessage.Append("EditFile :  File Edited. ");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. EditFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. EditFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Removes File
        /// </summary>
        /// <param name="SourceFile">Source File</param>
        /// <returns></returns>
        private Boolean DeleteFile(String SourceFile, StringBuilder TempMessage)
        {
            TempMessage.Append("DeleteFile : " + SourceFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // File.Delete does nothing for a missing file, so the result is true there too; a
                // missing directory or a locked file throws and gives false.
                File.Delete(SourceFile);
                TempMessage.Append("DeleteFile :  File Deleted. ");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. DeleteFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. DeleteFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Copies File
        /// </summary>
        /// <param name="SourceFile">Source File</param>
        /// <param name="DestinationFile">Destination File</param>
        /// <returns></returns>
        private Boolean CopyFile(String SourceFile, String DestinationFile, StringBuilder TempMessage)
        {
            TempMessage.Append("CopyFile : " + SourceFile + ", " + DestinationFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // This overload does not overwrite, so an existing destination throws IOException
                // and gives false.
                File.Copy(SourceFile, DestinationFile);
                TempMessage.Append("CopyFile :  File Copied. ");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. CopyFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. CopyFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This Method Moves File
        /// </summary>
        /// <param name="SourceFile">Source File</param>
        /// <param name="DestinationFile">Destination File</param>
        /// <returns></returns>
        private Boolean MoveFile(String SourceFile, String DestinationFile, StringBuilder TempMessage)
        {
            TempMessage.Append("MoveFile : " + SourceFile + ", " + DestinationFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                // File.Move throws when the destination exists, which is why DoUpdateThisFileV2
                // deletes the ".bak" and ".temp" names first.
                File.Move(SourceFile, DestinationFile);
                TempMessage.Append("MoveFile :  File Moved. ");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("ERROR : X : 1. MoveFile : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("ERROR : X : 2. MoveFile : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
            finally
            {
                // Prints the whole builder, not just this call's lines, so text from earlier calls
                // sharing the builder appears again on each move.
                Console.WriteLine(TempMessage.ToString());
            }
        }

        /// <summary>
        /// This Method Downloads File
        /// </summary>
        /// <param name="SourceFile">Source File</param>
        /// <param name="DestinationFile">Destination File</param>
        /// <returns></returns>
        private Boolean DownloadFileWC(String SourceFile, String DestinationFile, StringBuilder TempMessage)
        {
            TempMessage.Append("DownloadFile : " + SourceFile + " , " + DestinationFile);
            TempMessage.Append(Environment.NewLine);

            Console.WriteLine("SRC : " + SourceFile + ", DEST : " + DestinationFile);
            try
            {
                // DownloadFile blocks until the response has been written to DestinationFile.
                WebClient Client = new WebClient();
                Client.DownloadFile(SourceFile, DestinationFile);

                TempMessage.Append("DownloadFile : File Downloaded.");
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (WebException TempEx)
            {
                TempMessage.Append("DownloadFile : ERROR WX : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownloadFile : ERROR WX : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                Console.WriteLine(TempEx.StackTrace + Environment.NewLine + TempEx.Message);
                return false;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("DownloadFile : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownloadFile : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                Console.WriteLine(TempEx.StackTrace + Environment.NewLine + TempEx.Message);
                return false;
            }
            finally
            {
                // As in MoveFile, this prints everything accumulated in the shared builder so far.
                Console.WriteLine(TempMessage.ToString());
            }
        }

        /// <summary>
        /// This Method Gets File Info
        /// </summary>
        /// <param name="SourceFile">Source File</param>
        /// <returns></returns>
        private Boolean GetFileInfo(String SourceFile, StringBuilder TempMessage)
        {
            // Returns false for a missing file after noting it, so the size and time lines appear
            // only for existing files.
            TempMessage.Append("GetFileInfo : " + SourceFile + " , " + SourceFile);
            TempMessage.Append(Environment.NewLine);
            try
            {
                if (File.Exists(SourceFile))
                {
                    TempMessage.Append("GetFileInfo : File Exist.");
                    TempMessage.Append(Environment.NewLine);
                }
                else
                {
                    TempMessage.Append("GetFileInfo : File Not Exist.");
                    TempMessage.Append(Environment.NewLine);
                    return false;
                }

                // Length is the size in bytes; the creation time is written in UTC.
                FileInfo TempFileInfo = new FileInfo(SourceFile);
                TempMessage.Append("GetFileInfo : Size : " + TempFileInfo.Length.ToString());
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("GetFileInfo : CreatedTime : " + TempFileInfo.CreationTimeUtc.ToString());
                TempMessage.Append(Environment.NewLine);

                return true;
            }
            catch (IOException TempEx)
            {
                TempMessage.Append("GetFileInfo : ERROR WX : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("GetFileInfo : ERROR WX : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);

                return false;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("GetFileInfo : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("GetFileInfo : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);

                return false;
            }
        }
        #endregion

        #region Server_Communication
        /// <summary>
        /// This method sends the log to the server
        /// </summary>
        /// <param name="SendServerPage">URL - Server url where you call the service</param>
        /// <param name="TempMessage">Include details about your application</param>
        /// <returns>Success</returns>
        private Boolean SendToServer(String SendServerPage, StringBuilder TempMessage)
        {
            try
            {
                // UploadValues sends a form-encoded POST with one field, "InformationToServer",
                // that holds the trace so far. The reply is ignored.
                WebClient Client = new WebClient();
                NameValueCollection TempNameValueCollection = new NameValueCollection();
                TempNameValueCollection.Add("InformationToServer", TempMessage.ToString());
                Client.UploadValues(SendServerPage, TempNameValueCollection);

                // Appended after the send, so the posted text does not include this line.
                TempMessage.Append("SendToServer : " + SendServerPage);
                TempMessage.Append(Environment.NewLine);
                return true;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("SendToServer : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("SendToServer : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// This method call the service to download the contents from server
        /// </summary>
        /// <param name="ServerPage">URL - Server url where you call the service</param>
        /// <returns>String</returns>
        private string DownLoadFromServer(String ServerPage, StringBuilder TempMessage)
        {
            try
            {
                WebClient Client = new WebClient();
                TempMessage.Append("DownLoadFromServer : " + ServerPage);
                TempMessage.Append(Environment.NewLine);

                // The body is decoded as ASCII, so any byte above 127 becomes '?'.
                String FinalMessage = Encoding.ASCII.GetString(Client.DownloadData(ServerPage));

                TempMessage.Append("DownLoadFromServer : " + FinalMessage);
                TempMessage.Append(Environment.NewLine);
                return FinalMessage;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("DownLoadFromServer : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("DownLoadFromServer : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                // On failure it returns the literal text "ERROR" in place of a reply; callers
                // compare against that text.
                return "ERROR";
            }
        }

        /// <summary>
        /// This method call the service to download the contents from server
        /// </summary>
        /// <param name="ServerPage">URL - Server url where you call the service</param>
        /// <returns>String</returns>
        private string DownLoadFromServer(String ServerPage, String Message, StringBuilder TempMessage)
        {
            try
            {
                WebClient Client = new WebClient();
                NameValueCollection TempNameValueCollection = new NameValueCollection();
                TempNameValueCollection.Add("InformationToServer", Message);
                // Posts Message in the "InformationToServer" field and returns the ASCII-decoded
                // response body; the trace lines reuse the SendToServer label.
                String FinalMessage = Encoding.ASCII.GetString(Client.UploadValues(ServerPage, TempNameValueCollection));

                TempMessage.Append("SendToServer : " + ServerPage);
                TempMessage.Append(Environment.NewLine);
                return FinalMessage;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("SendToServer : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("SendToServer : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return "ERROR";
            }
        }
        #endregion

        #region Version_Checking

        /// <summary>
        /// This method return the version of the file
        /// </summary>
        /// <param name="SourceFile">your file name( like app_1.0.0.0.exe )</param>
        /// <returns>Return the version of the file</returns>
        private string GetFileVersion(string SourceFile, StringBuilder TempMessage)
        {
            try
            {
                if (File.Exists(SourceFile))
                {
                    String TempVersion = FileVersionInfo.GetVersionInfo(SourceFile).FileVersion;
                    TempMessage.Append("GetFileVersion : " + TempVersion);
                    TempMessage.Append(Environment.NewLine);
                    return TempVersion == null ? "0.0.0.0" : TempVersion;
                }
                return string.Empty;
            }
            catch (Exception TempEx)
            {
                TempMessage.Append("GetFileVersion : ERROR X : 1 : " + TempEx.Message);
                TempMessage.Append(Environment.NewLine);
                TempMessage.Append("GetFileVersion : ERROR X : 2 : " + TempEx.StackTrace);
                TempMessage.Append(Environment.NewLine);
                return string.Empty;
            }
        }

        /// <summary>
        /// This method checks the difference between file versions
        /// </summary>
        /// <param name="argCurrentVersion">Version at your application</param>
        /// <param name="argNewVersion">Version Which you want to check</param>
        /// <returns></returns>
        private Boolean IsSameVersion(string argCurrentVersion, string argNewVersion, StringBuilder TempMessage)
        {
            // Returns true only when both texts have the same number of dot-separated parts and
            // every part is equal as text.
            TempMessage.Append("IsSameVersion : " + argCurrentVersion + "," + argNewVersion);
            TempMessage.Append(Environment.NewLine);
            // Parts are compared as text, not numbers, so "1.01" and "1.1" differ. A null argument
            // throws here, and TempUpdateV2 catches that.
            string[] SplitCurrentVersion = argCurrentVersion.Split('.');
            string[] SplitNewVersion = argNewVersion.Split('.');

            // An empty local version splits into one empty part. Against a four-part remote such
            // as "6.1.1.67599", the counts differ and the result is false, which starts a
            // download.
            if (SplitCurrentVersion.Length != SplitNewVersion.Length)
            {
                return false;
            }

            for (Int32 i = 0; i < SplitCurrentVersion.Length; i++)
            {
                // For "6.1.1.67599" against "6.1.1.67600", the first three parts match and the
                // fourth differs, so the result is false.
                if (SplitCurrentVersion[i] != SplitNewVersion[i])
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Common Methods

        private void CloseThisApplication()
        {
            Console.WriteLine("Application ready to close");
        }
        /// <summary>
        /// Only the first backslash counts: "a\b\c.exe" gives folder "a". Forward slashes are not
        /// treated as separators, so "a/c.exe" gives an empty folder.
        /// </summary>
        private String GetFolderName(String ApplicationPath, string aServerDPath)
        {
            if (aServerDPath.IndexOf("\\") == -1)
            {
                return string.Empty;
            }
            return aServerDPath.Substring(0, aServerDPath.IndexOf("\\"));
        }
        private Boolean IsInsideFolder(String BaseFolder, String TargetPath)
        {
            try
            {
                // The trailing backslash keeps a sibling such as C:\AppOther from matching base
                // C:\App. GetFullPath resolves "." and ".." segments before the comparison.
                String TempBase = Path.GetFullPath(BaseFolder + "\\");
                String TempTarget = Path.GetFullPath(TargetPath);
                // The comparison ignores case, matching how Windows paths usually compare.
                return TempTarget.StartsWith(TempBase, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // A path that GetFullPath cannot resolve, for example one with invalid characters,
                // counts as outside.
                return false;
            }
        }
        private String GetLocalFileName(String ApplicationPath, string aServerDPath)
        {
            String aFileName = string.Empty;
            if (aServerDPath.IndexOf("\\") == -1)
            {
                return aServerDPath;
            }
            // Returns everything after the first backslash: "a\b\c.exe" gives "b\c.exe". Joined
            // with folder "a", this still rebuilds ApplicationPath\a\b\c.exe.
            return aServerDPath.Substring(aServerDPath.IndexOf("\\") + 1);
        }
        #endregion

        /// <summary>
        /// Temporary Getting Server Data
        /// </summary>
        /// <param name="TmpObjServerDetails"></param>
        void TempUpdateData(ClassAppsDetails TmpObjServerDetails)
        {
            // Adds one fixed entry to app_version. Only the source, destination and version are
            // set; priority and update_type keep whatever FilesDetail gives them by default.
            TmpObjServerDetails.app_version.Add(TempFileData("downloads/RenmeLix.exe", "RenmeLix.exe", "6.1.1.67599"));
        }
        /// <summary>
        /// Builds a FilesDetail from the three given texts and leaves its other members untouched.
        /// </summary>
        private FilesDetail TempFileData(String aSourcePath, String aDestinationPath, String aVersion)
        {
            FilesDetail TmpFile = new FilesDetail();
            TmpFile.source_url = aSourcePath;
            TmpFile.destination_url = aDestinationPath;
            TmpFile.version_no = aVersion;
            return TmpFile;
        }

        internal void InvokeDisplayMessage(String aMessage)
        {
            // Control.Invoke runs DisplayMessage on the thread that owns the form's handle and
            // waits for it to return. It throws if the handle has not been created.
            this.Invoke(new DelegateDiplayMessage(DisplayMessage), aMessage);
        }
        internal void DisplayMessage(String aMessage)
        {
        }

        /// <summary>
        /// Starts at -1, becomes 1 after each file that is current or updated, and becomes 0 when a
        /// priority-1 file fails; it is static, so all instances share it.
        /// </summary>
        internal static int Status = -1;
    }
}
