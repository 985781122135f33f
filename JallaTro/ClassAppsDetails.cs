using System.Collections.Generic;
namespace JallaTro
{
    class ClassAppsDetails
    {
        public bool IsSuccess = false;
        public string partner_code = string.Empty;
        public string server_name = string.Empty;
        public string app_url = string.Empty;
        public string web_url = string.Empty;
        public string cpanel_url = string.Empty;
        public string app_version1 = string.Empty;
        public List<FilesDetail> app_version = new List<FilesDetail>();
        public string SourceFile = string.Empty;
        public string DestinationFile = string.Empty;
        public string update_url = "http://203.0.113.20/testing/AutoUpdate/?";
    }

    public class FilesDetail
    {
        public int update_type = 0;
        public int priority = 0;
        public string source_url = string.Empty;
        public string destination_url = string.Empty;
        public string version_no = string.Empty;
    }
}
