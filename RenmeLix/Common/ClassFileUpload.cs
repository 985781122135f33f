using System;
using System.IO;
using System.Net;
using System.Text;

namespace RenmeLix.Common
{
    /// <summary>
    /// Uploads a file picked in the file upload window to the chat server's upload path.
    /// </summary>
    internal class ClassFileUpload
    {
        /// <summary>
        /// Posts the file as multipart form data and returns the server's reply, e.g.
        /// {"message":"OK","file_name":"..."}. Returns "NF" when the file does not exist, "MAX"
        /// when it is larger than aMaxLength bytes and "ERR" when the upload fails.
        /// </summary>
        internal string FileUploadToServer(string aServerPath, string aFileName, int aMaxLength)
        {
            FileInfo lFile = new FileInfo(aFileName);

            if (!lFile.Exists)
            {
                return "NF";
            }

            if (lFile.Length > aMaxLength)
            {
                return "MAX";
            }

            try
            {
                using (WebClient lClient = new WebClient())
                {
                    return Encoding.UTF8.GetString(lClient.UploadFile(aServerPath, "POST", lFile.FullName));
                }
            }
            catch (WebException lEx)
            {
                Console.WriteLine("File Upload : " + lEx.Message);
                return "ERR";
            }
        }
    }
}
