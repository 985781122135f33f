namespace RenmeLix.Common
{
    using System.Windows.Forms;

    internal partial class ClassCommon
    {

        internal const short CustomerIDValidLength = 5;
        internal const short UserNameValidLength = 2;
        internal const short PasswordValidLength = 2;

        /// <summary>
        /// The groups reuse the same numbers: Online, Browsing, ActionAdd, InviteChat and
        /// IconOnline are all 1. A code only has meaning within its own group, so compare it with
        /// constants from that group.
        /// </summary>
        public const int Accepted = 9;
        public const int ActionAdd = 1;
        public const int ActionInsert = 4;
        public const int ActionRemove = 3;
        public const int ActionUpdate = 2;
        public const int Browsing = 1;
        public const int ChatEnd = 6;
        public const int Chatting = 4;
        public const int Conference = 2;
        public const int Decline = 5;
        public const int DocumentFileUpload = 3;
        public const int DocumentPushImage = 2;
        public const int DocumentPushUrl = 1;
        public const string ErrEmptyDescription = "The URL description should not be empty.";
        public const string ErrEmptyUrl = "The URL should not be blank.";
        public const string ErrInvalidEmail = "Please Enter Valid Email Address";
        public const string ErrNoMessage = "There is no message";
        public const string ErrSelectEmail = "Please Enter Email Address";
        public const string ErrSelectOperator = "Please Select Operator";
        public const string ErrSelectSkill = "Please Select Skill";
        public const string ErrSubjectRequired = "Please Enter Subject";
        public const int FileUpload = 7;
        public const int ForwardChat = 3;
        public const int IconAway = 3;
        public const int IconBusy = 2;
        public const int IconConference = 5;
        public const int IconMessage = 4;
        public const int IconMinus = 7;
        public const int IconOffline = 0;
        public const int IconOnline = 1;
        public const int IconPlus = 6;
        public const int InviteChat = 1;
        public const int Invited = 2;
        public const string MessageBoxCaption = "Tordalia";
        public const int NoChat = 7;
        public const int NoResponse = 10;
        public const int Offline = 0;
        public const int Online = 1;
        public const int PushImage = 6;
        public const int PushUrl = 5;
        public const int Redirected = 8;
        public const int Requested = 3;
        public const string SaveDialogTitle = "Save As";
        /// <summary>
        /// Label and pattern alternate, split by '|'. The dialog's FilterIndex starts at 1, so 1
        /// picks .txt and 2 picks .html.
        /// </summary>
        public const string SaveFileFilter = "Text Files (*.txt)|*.txt|HTML Files (*.html)|*.html";
        public const string ShortCutCannedMessage = "//";
        public const int StatusUpdate = 2;
        public const int TreeViewRowHeight = 20;
        public const string UploadFileFilter = "(*.html)|*.html|(*.txt)|*.txt|(*.doc)|*.doc|(*.docx)|*.docx|(*.pdf)|*.pdf|(*.img)|*.img|(*.png)|*.png|(*.gif)|*.gif|(*.jpg)|*.jpg";
        public static string CannedMessageFileName;

        /// <summary>
        /// Extensions carry no leading dot. Strip the dot from a file's extension before matching.
        /// </summary>
        public static string[] ValidFileExtensions = new string[] { "jpg", "jpeg", "png", "gif", "pdf", "doc", "doc", "docx", "xls", "xlsx", "txt" };

        /// <summary>
        /// These statics are shared across the process. Until login sets them, the ints are 0 and
        /// the strings null.
        /// </summary>
        public static string LoginOperatorEmail;
        public static int LoginOperatorId;
        public static string LoginOperatorName;
        public static int LoginPartnerId;
        /// <summary>
        /// 1024 * 1024 = 1,048,576 bytes, which is 1 MiB.
        /// </summary>
        public const long MaxFileSize = 1048576L;

        public int TestConst = 0;

        public static System.Collections.Hashtable ReadResourceHash;
        public static string SoundPath;
    }
}
