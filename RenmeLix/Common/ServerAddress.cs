/*
 * Collects the server addresses the client uses: a few base paths and many endpoint names, grouped
 * by feature. Endpoint names end in '?' so request parameters can follow directly, except one that
 * already carries its parameter name. The base paths end in '/' or '?' so a name or a query can be
 * joined without an extra separator. Most entries are const and fixed when compiled, while the
 * base paths, the upload settings and a handful of endpoints are static fields whose values can be
 * replaced while the program runs.
 */
namespace RenmeLix.Common
{
    /// <summary>
    /// Sealed, so no class can derive from it, and it has only static and const members, so
    /// instances carry no state.
    /// </summary>
    sealed class ServerAddress
    {
        /// <summary>
        /// Ends in a slash, so a relative endpoint name can be appended with no separator.
        /// </summary>
        internal static string ServerBasePath = "http://office.example:8080/chatserver/";
        /// <summary>
        /// Ends in '?', so only query parameters are expected after it, not a further path.
        /// </summary>
        internal static string CustomerControlPanel = "http://customer.example/?";
        internal static string ServerReportBasePath = "http://customer.example/";
        //COMMON
        internal const string PartnerSetting						= "PartnerSetting?";
        internal const string ApplicationRoles					    = "ApplicationRoles?";
        internal const string SkillCannedMessage                    = "CannedMessages?";

        //OPERATOR
        internal const string OperatorLogin                         = "OperatorLogin?";
        internal const string OperatorReLogin                       = "OperatorRelogin?";
        internal const string OperatorLogout                        = "OperatorLogout?";
        /// <summary>
        /// The string value, not the field name, is what the server receives, so it has to match
        /// the server's route letter for letter.
        /// </summary>
        internal const string OperatorStatusUpdate                  = "OpreatorStatusUpdate?";
        internal const string OperatorPing							= "OperatorPing?";
        internal const string OperatorBroadCast                     = "OperatorBroadcastMessages?";
        internal const string OperatorOfflineMessage                = "OperatorPostOfflineMessage?";
        internal const string OperatorActivityLog                   = "OperatorPostActivityLog?";
        internal const string OperatorActivityLogUpdate             = "OperatorPostActivityLogUpdate?";
        internal const string OperatorActivityLogDashBoard          = "OperatorPostActivityLiveUpdate?";
        /// <summary>
        /// Already includes the operatorparams parameter name, so only the parameter's value should
        /// be appended.
        /// </summary>
        public static string OperatorLiveAlertDelete                = "OperatorUpdateLiveAlertReadStatus?operatorparams=";
        internal const string OperatorIMLive                        = "OperatorIamLive?";

        //CONFERNECE
        internal const string OperatorGroupMemberList               = "OperatorGetGroupOperatorList?";
        internal const string OperatorGetOperatorDetail             = "consoleGetOperatorDetail?";
        public static string OperatorConferenceLeave                = "OperatorConferenceLeft?";
        internal const string OperatorSupervisorFirstPing           = "SupervisorFirstPing?";
        internal const string OperatorSupervisorPing                = "SupervisorPing?";

        //CHATS
        internal const string OperatorInviteChat                    = "OperatorInviteChat?";
        internal const string OperatorAcceptChat                    = "OperatorAcceptChat?";
        internal const string OperatorDeclineChat                   = "OperatorDeclineChat?";
        internal const string OperatorSendChatMessage               = "OperatorSendChatMessage?";
        internal const string OperatorEndChat                       = "OperatorEndChat?";
        internal const string OperatorEndChatACK                    = "OperatorRemoveChatId?";
        internal const string OperatorQueuePull                     = "OperatorQueuePull?";
        internal const string OperatorSendChatMail                  = "OperatorSendMail?";
        internal const string OperatorComment                       = "OperatorComments?";
        
        //QA
        internal const string OperatorARTUpdate                     = "OperatorARTUpdate?";
        internal const string OperatorQARating                      = "OperatorQARatingUpdate?";

        //MONITOR CHAT
        internal const string OperatorMonitorChatInitiate           = "OperatorChatMonitorRequest?";
        internal const string OperatorMonitorChatEnd                = "OperatorChatMonitorEnd?";

        //FORWARD
        internal const string OperatorForwardInivite                = "OperatorForwardRequest?";
        internal const string OperatorForwardDecline                = "OperatorForwardDecline?";
        internal const string OperatorForwardAccept                 = "OperatorForwardAccept?";
        internal const string OperatorGetChatMessage                = "OperatorGetChatMessages?";

        //CONFERENCE
        internal const string OperatorConferenceInivite             = "OperatorConferenceRequest?";
        internal const string OperatorConferenceAccept              = "OperatorConferenceAccept?";
        internal const string OperatorConferenceDecline             = "OperatorConferenceDeclined?";
        internal const string OperatorConferenceEnd                 = "OperatorConferenceEnd?";

        //SUPERVISOR
        internal const string OperatorBlockSession                  = "OperatorBlockSession?";
        internal const string OperatorGetVisitorDetails             = "OperatorGetVisitorDetail?";

        //HISTORY-INFO
        internal const string OperatorGetVisitorNavigation          = "OperatorGetNavigation?";
        /// <summary>
        /// Uses path segments with a slash before '?', unlike the single-name endpoints;
        /// OperatorGetVisitorTickets below has the same form.
        /// </summary>
        internal const string OperatorGetVisitorContacts            = "opconsole/contacts/?";
        public static string OperatorGetVisitorContactNotes         = "OperatorGetAdminNotes?";
        internal const string OperatorGetVisitorContactsUpdate      = "ContactUpdate?";
        internal const string OperatorGetVisitorHistory             = "VisitorHistory?";

        //Emails
        internal const string OperatorGetVisitorTickets             = "opconsole/tickets/?";

        //SURVEY
        internal const string OperatorGetVisitorSurvey              = "OperatorGetSurveyList?";

        //LEAVE SERVER
        public static string VisitorSessionDetail                   = "VisitorSessionDetail?";

        //CUSTOM UPLOAD
        internal static string OperatorCustomUploadFileBasePath     = "http://downloads.example/chat3/downloads/";
        /// <summary>
        /// Upload base and request paths sit on a different host from ServerBasePath, so changing
        /// the chat server address leaves uploads where they are.
        /// </summary>
        internal static string OperatorCustomUploadFileRequestPath  = "http://downloads.example/chat3/downloads/index2.php?";
        /// <summary>
        /// Uses the Windows Forms file-dialog filter format: display text and pattern alternate,
        /// separated by '|', so entries must stay in pairs; the last pair matches any file.
        /// </summary>
        internal static string OperatorCustomUploadFileFormats      = "(*.jpg)|*.jpg|(*.jpeg)|*.jpeg|(*.png)|*.png|(*.gif)|*.gif|(*.pdf)|*.pdf|(*.doc)|*.doc|(*.docx)|*.docx|(*.xls)|*.xls|(*.xlsx)|*.xlsx|(*.txt)|*.txt | (All Files)|*.*";

    }
}
