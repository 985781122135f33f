using System.Windows.Forms;
using System.Web;

namespace JallaTro
{
    class ClassCommon
    {
        internal const string ServerAddress = "http://launcher.example/WhoAmI/?";
        internal static string ApplicationFileFolderName = Application.StartupPath;
        internal static string serverName = "http://203.0.113.20/testing/RenmeLix/";
        internal const string ApplicationFileName = "RenmeLix.exe";

        internal const short CustomerIDValidLength = 5;
        internal const short UserNameValidLength = 2;
        internal const short PasswordValidLength = 2;
    }
}
