/*
 * Drives the agent console's whole startup and shutdown from a single constructor. It creates the
 * date-wise error log, reads command-line arguments into logging and server address settings,
 * builds the main and progress windows, logs in, and then copies controls from the main window
 * into shared static fields that other classes read. After login it parses the operator, skill,
 * visitor and chat lists returned by the server, applies settings, starts the ping workers and
 * shows the main window modally. When that window closes, the progress window is closed through
 * Invoke on this form's handle; if IsApplicationRestarts is set, the statics are reset and a new
 * ClassMain repeats the whole sequence. Most steps rely on a static that an earlier step filled,
 * so the call order in the constructor matters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using System.Diagnostics;
using System.Resources;
using System.Net.NetworkInformation;
using System.Net;

using System.Threading;
using System.Web;
using System.Data;

using System.Security.Cryptography;
using System.Xml.Serialization;

using TXTextControl.Proofing;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Data.Settings;
using RenmeLix.Data.Operators;
using RenmeLix.USERINTERFACE;
using RenmeLix.WINDOW;
using RenmeLix.ServerCommunication;

using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Operators;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.UserInterfaces.Operators;
using RenmeLix.Process.EventHandlers;
using RenmeLix.Process.Login;
using RenmeLix.Process.Navigation;
using RenmeLix.Process.Skills;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Visitors.InfoPanel;

using RenmeLix.DATASTRUCTURE;
using RenmeLix.DATASTRUCTURE.Chats.Operators;

using RenmeLix.Process.FileHandling;
using RenmeLix.Process.Settings;
using RenmeLix.Process.CannedMessage;
using SoundPlayer;

namespace RenmeLix.Process
{
    /// <summary>
    /// Derives from Form but is never shown by this code; the constructor calls CreateHandle so
    /// that LogoutApplication can marshal a call through Invoke on this instance.
    /// </summary>
    internal sealed class ClassMain : Form
    {
        #region Variables

        #region Internal
        internal static bool IsNavigating = false;

        /// <summary>
        /// gPartnerCode is concatenated into the settings file path in SetSettingsFilePath, ahead
        /// of the operator id.
        /// </summary>
        internal static string gPartnerCode = String.Empty;
        internal static string gUserName = String.Empty;
        internal static string gPassword = String.Empty;
        internal static short gLoginStatus = -1;

        /// <summary>
        /// Created in InitializeReferences and set to remove all filters by TEMP_MyFilter;
        /// InitializeDefaultValues sets it back to null before a restart.
        /// </summary>
        internal static ClassDataFilter ObjFilterData = null;

        /// <summary>
        /// Created in ParseLoginServerData against the main window's agent control;
        /// ProcessOfflineChats calls into it, so it must exist before offline icons are set.
        /// </summary>
        internal static ProcessOperatorData ObjOperatorData = null;
        /// <summary>
        /// Built in ParseLoginServerData from gProcessVisitorStatus, which InitializeReferences
        /// creates first.
        /// </summary>
        internal static ProcessVisitorManipulation ObjVisitorDataManipulation = null;
        /// <summary>
        /// Created once at class load and handed to ClassListPanel in GetListViewPanel; its texts
        /// are filled afterwards by IntializeVisitorStatusText, which the constructor calls after
        /// InitializeReferences.
        /// </summary>
        internal static VisitorStatusText ObjVisitorStatusText = new VisitorStatusText();
        /// <summary>
        /// Both start at 0. InitializeDefaultValue sets them to -1 at startup, and
        /// InitializeDefaultValues resets them to 0 before a restart, after which the next
        /// constructor sets them back to -1. They are normally read and written through
        /// OperatorPanelSelectedOperatorID and ListPanelSelectedVisitorID.
        /// </summary>
        internal static int gSelectedOperatorID = default(int);
        internal static int gSelectedVisitorID = default(int);

        /// <summary>
        /// Filled by ClassLogin through a ref argument in LoginApplication and null after a failed
        /// login, which ends the constructor early; nearly every later step dereferences it.
        /// </summary>
        internal static OperatorLogin gObjOperatorLogin = null;

        /// <summary>
        /// Created in the constructor before login, so StartPing and the activity log calls can use
        /// it; InitializeDefaultValues sets it to null.
        /// </summary>
        internal static ProcessPing ObjApplicationPing = null;
        internal static ProcessVisitorStatus gProcessVisitorStatus = null;

        /// <summary>
        /// Two separate server communication objects, created in InitializeReferences and set to
        /// null before a restart.
        /// </summary>
        internal static ClassServerCommuniation gObjServerCommunicationPing = null;
        internal static ClassServerCommuniation gObjServerCommunicationIMLive = null;

        /// <summary>
        /// Set by InitializeApplicationResource, which must run before InitializeApplicationUI
        /// passes both values to the windows' constructors.
        /// </summary>
        internal static CultureInfo gAppsCulture;
        internal static ResourceManager gAppsResource;

        /// <summary>
        /// Created in InitializeApplicationUI; every Get method reads its control from the main
        /// window, so InitializeReferences must run after it.
        /// </summary>
        internal static FormMainWindow G_OBJ_MAIN_WINDOW;
        internal static FormProgress G_OBJ_PROGRESS_WINDOW;

        /// <summary>
        /// Created and wired in InitializeEventHandlers; only ObjEventsMainWindow is static, and it
        /// is the only one of the four cleared on restart.
        /// </summary>
        internal EventsChatPanel ObjEventsChatPanel;
        internal EventsVisitorPanel ObjEventsVisitorPanel;
        internal EventsOperatorPanel ObjEventsOperatorPanel;
        internal static EventsMainWindow ObjEventsMainWindow = null;

        /// <summary>
        /// Fetched by GetButton; its Click handler writes the visitor hash to the trace output.
        /// </summary>
        internal static Button ButtonLockThread;

        /// <summary>
        /// Built in GetListViewPanel; AttachToolStripDefaultSortingButton and the
        /// OperatorPanelSelectedOperatorID setter both call into it.
        /// </summary>
        internal static ClassListPanel G_OBJ_LISTPANEL = null;
        internal static ImageList ObjImageList = null;
        /// <summary>
        /// Controls copied from the main window by the Get methods in InitializeReferences.
        /// InitializeDefaultValues sets the combo box, search box, tree view and status label to
        /// null, but not the context menu or the two notify menu items.
        /// </summary>
        internal static ComboBox ObjComboOperatorPanel = null;
        internal static TextBox ObjTextBoxSearchOperatorPanel = null;
        internal static TreeView ObjTreeViewOperatorPanel = null;
        internal static ContextMenuStrip ObjContextMenuOperatorPanel = null;
        internal static ToolStripMenuItem ObjNotifyMyStatus = null;
        internal static ToolStripMenuItem ObjNotifyExit = null;
        internal static Label ObjOperatorPanelStatusLabel = null;

        /// <summary>
        /// Only read in this class. It changes the message passed to login and, after the main
        /// window closes, triggers the reset and a fresh run of the constructor.
        /// </summary>
        internal static bool IsApplicationRestarts = false;
        /// <summary>
        /// Set true in LoadGUIMainWindow just before the main window is shown, and reset to false
        /// before a restart.
        /// </summary>
        internal static bool IsApplicationLoaded = false;
        internal static bool IsApplicationLogoutCalled = false;

        /// <summary>
        /// Set from the argument at index 7 in ProcessArgs and reset to false before a restart.
        /// </summary>
        internal static bool IsNeedToLog = false;

        /// <summary>
        /// Shared settings objects; InitializeIdleTimer writes into gUserSettings well before the
        /// settings file is loaded later in the constructor.
        /// </summary>
        internal static ClassServerSettings gServerSettings = new ClassServerSettings();
        internal static DATASTRUCTURE.ClassUserSettings gUserSettings = new DATASTRUCTURE.ClassUserSettings();

        internal static bool IsClosed = false;

        /// <summary>
        /// True while ParseLoginServerData runs and from the settings steps in the constructor
        /// onward; ParseLoginServerData sets it back to false when it finishes.
        /// </summary>
        internal static bool IsLoginData = false;

        /// <summary>
        /// Set by InitializeHtmlDocuments, where gHtmlDocument becomes the Document of
        /// TempWebBrowser after a placeholder write.
        /// </summary>
        internal static WebBrowser TempWebBrowser = null;
        internal static HtmlDocument gHtmlDocument = null;
        internal static HttpApplication gHTTPApps = null;

        /// <summary>
        /// The instance created here is replaced in GetChatPanelWebBrowser, which also attaches its
        /// handlers.
        /// </summary>
        internal static WebBrowser TempInfoWebBrowser = new WebBrowser();

        /// <summary>
        /// Timing fields shared with other classes. Before a restart, InitializeDefaultValues
        /// resets the plain From/To pair, every A/B pair except LoginTimeA/B, and all double
        /// durations; the V2 pair, LoginTimeA/B and the DashBoard integers keep their values.
        /// </summary>
        public static DateTime gOperatorFromTimeV2       = DateTime.MinValue;
        public static DateTime gOperatorToTimeV2         = DateTime.MinValue;
        public static DateTime gOperatorFromTime         = DateTime.MinValue;
        public static DateTime gOperatorToTime           = DateTime.MinValue;
        public static double gOperatorCallDuration       = 0d;
        public static DateTime gOperatorAvailableTimeA   = DateTime.MinValue;
        public static DateTime gOperatorAvailableTimeB   = DateTime.MinValue;
        public static double gOperatorAvailableDuration  = 0d;
        public static DateTime gOperatorBreakTimeA       = DateTime.MinValue;
        public static DateTime gOperatorBreakTimeB       = DateTime.MinValue;
        public static double gOperatorBreakDuration      = 0d;
        public static DateTime gOperatorChatTimeA        = DateTime.MinValue;
        public static DateTime gOperatorChatTimeB        = DateTime.MinValue;
        public static double gOperatorChatDuration       = 0d;
        public static DateTime gOperatorTicketTimeA      = DateTime.MinValue;
        public static DateTime gOperatorTicketTimeB      = DateTime.MinValue;
        public static double gOperatorTicketDuration     = 0d;
        public static DateTime gOperatorLoginTimeA       = DateTime.MinValue;
        public static DateTime gOperatorLoginTimeB       = DateTime.MinValue;
        public static double gOperatorLoginDuration      = 0d;
        public static double gOperatorIdleDuration       = 0d;
        public static int gOperatorLoginDurationDashBoard      = default(int);
        public static int gOperatorAvailableDurationDashBoard  = default(int);
        public static int gOperatorIdleDurationDashBoard       = default(int);
        public static int gOperatorBreakDurationDashBoard      = default(int);

        /// <summary>
        /// Sound player created once at class load and not reset on restart.
        /// </summary>
        internal static ClassSoundPlayer ObjSound = new ClassSoundPlayer();

        #endregion

        #region Private

        /// <summary>
        /// Holds the result of ErrorLogFileCreateDateWise; a null result stops the constructor
        /// before any other step runs.
        /// </summary>
        private ClassErrorLog objErrorLog = null;

        /// <summary>
        /// Created by InitializeSpellChecker and passed to the main window by
        /// InitializeApplicationUI, so it must be created first.
        /// </summary>
        private TXSpellChecker txSpellChecker1;

        #endregion

        #region Public

        #endregion

        #endregion
      
        #region User Defined
        
        #region Arugument manipulation

        /// <summary>
        /// Builds a space-separated echo of all arguments, writing "-" for null entries; for
        /// example {"a", null} gives "a - ". Only index 7 is interpreted: "ENBLOG" sets
        /// IsNeedToLog, null clears it, and any other text leaves it unchanged. With fewer than
        /// eight arguments, reading index 7 throws and the exception is logged. IsNeedToLog then
        /// keeps its prior value, and the combined line is not printed.
        /// </summary>
        private void ProcessArgs(string[] args)
        {
            try
            {
                string lStringTemp = String.Empty;
                for (int lIntTemp1 = 0; lIntTemp1 < args.Length; lIntTemp1++)
                {
                    lStringTemp = lStringTemp + (args[lIntTemp1] != null ? args[lIntTemp1].ToString() : "-") + " ";
                    Console.WriteLine("Args : " + lIntTemp1 + " : " +( args[lIntTemp1] != null ? args[lIntTemp1].ToString() : "-"));
                }
                if (args[7] != null)
                {
                    if (args[7] == "ENBLOG")
                    {
                        IsNeedToLog = true;
                    }
                }
                else
                    IsNeedToLog = false;
                Console.WriteLine("Args : " + lStringTemp);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Routes unhandled exceptions raised on Windows Forms UI threads to
        /// Application_ThreadException instead of the default Windows Forms handling.
        /// </summary>
        private void InitializeApplicationException()
        {
            try
            {
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        /// <summary>
        /// Builds the per-operator settings path as ContentFileDirectory + gPartnerCode +
        /// operator_id + SettingFileName. It needs gObjOperatorLogin, so it runs after login and
        /// before LoadSettingFileData in the constructor.
        /// </summary>
        private void SetSettingsFilePath()
        {
            try
            {
                ClassCommon.SettingFilePath = ClassCommon.ContentFileDirectory + gPartnerCode + gObjOperatorLogin.operator_id + ClassCommon.SettingFileName;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        /// <summary>
        /// Needs at least seven arguments; indices 4, 5 and 6 give the server base path, the upload
        /// base path and the control panel address. For example, aArgs[5] = B makes the upload
        /// request path B + "fileuplink/?", and aArgs[6] = C gives C + "?". Too few arguments
        /// clears two of the addresses, shows a message and returns false, which makes the
        /// constructor stop. An exception also returns false after logging.
        /// </summary>
        private bool InitializeServerURL(string[] aArgs)
        {
            try
            {
                if (aArgs.Length < 7)
                {
                    ServerAddress.ServerBasePath = String.Empty;
                    ServerAddress.CustomerControlPanel = String.Empty;
                    MessageBox.Show("INITIALIZING ERROR!!. Try again. " + Environment.NewLine + "Please Download exe link below :" + Environment.NewLine + "http://downloads.example/AgentConsoleSetup.exe");
                    return false;
                }
                ServerAddress.ServerBasePath = aArgs[4];
                ServerAddress.OperatorCustomUploadFileBasePath = aArgs[5];
                ServerAddress.OperatorCustomUploadFileRequestPath = ServerAddress.OperatorCustomUploadFileBasePath + "fileuplink/?";
                ServerAddress.CustomerControlPanel = aArgs[6] + "?";

                Console.WriteLine(ServerAddress.ServerBasePath);
                Console.WriteLine(ServerAddress.CustomerControlPanel);
                Console.WriteLine(ServerAddress.OperatorCustomUploadFileBasePath);
                return true;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40133);
            }
            return false;
        }

        /// <summary>
        /// Uses -1 for "nothing selected" and writes the fields directly, bypassing the property
        /// setters and their side effects.
        /// </summary>
        private void InitializeDefaultValue()
        {
            try
            {
                gSelectedOperatorID = -1;
                gSelectedVisitorID = -1;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        /// <summary>
        /// Writes start markers to both the general log and the ping log, so each run's entries
        /// begin at a visible boundary.
        /// </summary>
        private void InitializeTraceLog()
        {
            try
            {
                ClassErrorLog.ToInformationAllLog("=============================", 1000);
                ClassErrorLog.ToInformationAllLog("......STARTED......", 1000);

                ClassErrorLog.ToInformationPingLog("=============================", 1000);
                ClassErrorLog.ToInformationPingLog("......STARTED......", 1000);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40118);
            }
        }

        /// <summary>
        /// Opens ReleaseNotes.txt from the application path with its associated program; if
        /// Process.Start throws, the error is logged and the path is shown together with the error
        /// text.
        /// </summary>
        private void OpenReleaseNotes()
        {
            try
            {
                System.Diagnostics.Process.Start(ClassCommon.ApplicationPath + @"\ReleaseNotes.txt");
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40119);
                MessageBox.Show("Please Check It ReleaseNotes.txt \n" + ClassCommon.ApplicationPath + @"\ReleaseNotes.txt" + "\n" + ex.Message);
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Registered by InitializeApplicationException; it only logs the message and stack trace,
        /// so the application keeps running after an unhandled UI-thread exception.
        /// </summary>
        private void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            ClassErrorLog.ToErrorAllLog(e.Exception.Message, 40120);
            ClassErrorLog.ToErrorAllLog(e.Exception.StackTrace, 40121);
        }

        #endregion

        #region Application Initialization

        /// <summary>
        /// Fills the display text for each visitor status on the shared ObjVisitorStatusText; this
        /// runs after InitializeReferences has already passed that object to ClassListPanel.
        /// </summary>
        private void IntializeVisitorStatusText()
        {
            try
            {
                ObjVisitorStatusText.BROWSING = "Browsing";
                ObjVisitorStatusText.ACCEPTED = "Accepted";
                ObjVisitorStatusText.ASSIGNED = "Assigned";
                ObjVisitorStatusText.BLOCKED = "Blocked";
                ObjVisitorStatusText.CANCELED = "Canceled";
                ObjVisitorStatusText.CHAT_END = "Chat End";
                ObjVisitorStatusText.CHATTING = "Chatting";
                ObjVisitorStatusText.CONFERENCE = "Conference";
                ObjVisitorStatusText.CONFERENCE_END = "Conference End";
                ObjVisitorStatusText.REQUEST_CANCELED = "Request Canceled";
                ObjVisitorStatusText.Q_CANCELED = "Queue Canceled";
                ObjVisitorStatusText.DCR = "DCR";
                ObjVisitorStatusText.DECLINED = "Declined";
                ObjVisitorStatusText.FORWARDING = "Forwarding";
                ObjVisitorStatusText.INVITE_ACCEPTED = "Invite_accepted";
                ObjVisitorStatusText.INVITED = "Invited";
                ObjVisitorStatusText.MONITORING = "Monitoring";
                ObjVisitorStatusText.NO_CHAT = "No Chat";
                ObjVisitorStatusText.NO_RESPONSE = "No Response";
                ObjVisitorStatusText.QUEUING = "Queuing";
                ObjVisitorStatusText.RE_DIRECTED = "Re-Directed";
                ObjVisitorStatusText.RE_REQUEST = "Re-Requested";
                ObjVisitorStatusText.REQUESTED = "Requested";
                ObjVisitorStatusText.VISITOR_HAS_LEFT = "Visitor_has_left";
                ObjVisitorStatusText.MONITOR_END = "Monitor End";
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40122);
            }
        }

        /// <summary>
        /// Called after the modal main window returns. Invoke runs CloseWindow on the thread that
        /// owns this form's handle and waits for it to finish, which requires the CreateHandle call
        /// made earlier in the constructor.
        /// </summary>
        private void LogoutApplication(OperatorLogin aObjOperatorLogin)
        {
            try
            {
                Invoke(new CloseProgressWindow(CloseWindow));
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message + Environment.NewLine + ex.StackTrace, 456743);
            }
        }

        /// <summary>
        /// Delegate type used only for the Invoke call in LogoutApplication.
        /// </summary>
        private delegate void CloseProgressWindow();

        private void CloseWindow()
        {
            G_OBJ_PROGRESS_WINDOW.CloseWindow();
        }

        /// <summary>
        /// Order matters here. The communication objects, visitor status processor and filter are
        /// created first, and the Get calls then copy controls out of G_OBJ_MAIN_WINDOW into
        /// statics. AttachToolStripDefaultSortingButton needs the top toolbar, list panel and path
        /// and version labels fetched above. InitializeEventHandlers needs ButtonLockThread from
        /// GetButton, and TEMP_MyFilter needs ObjFilterData. An exception skips all remaining steps
        /// after being logged.
        /// </summary>
        private void InitializeReferences()
        {
            try
            {
                gObjServerCommunicationPing = new ClassServerCommuniation();
                gObjServerCommunicationIMLive = new ClassServerCommuniation();

                gProcessVisitorStatus = new ProcessVisitorStatus();

                ObjFilterData = new ClassDataFilter();

                GetImageList();
                GetMainToolBarButtons();
                GetChatsToolBarButtons();
                GetChatTextFormatToolBarButtons();
                GetChatsSendButtons();
                GetChatsMonitorMsgToVisitor();
                GetRichTextBox();
                GetChatsOperatorPanelSkillComboBox();
                GetChatsOperatorPanelSearchTextBox();
                GetOperatorPanelTreeView();
                GetOperatorPanelContextMenu();
                GetNotifyContextMenu();
                GetOperatorPanelStatusLabel();
                GetListViewPanel();
                GetButton();
                GetMainMenu();
                GetTabControlChatPanl();
                GetTimeStampChatPanl();
                GetVersionLabel();
                GetAppsPath();
                GetTabControlInfoPanl();
                GetChatPanelWebBrowser();

                AttachToolStripDefaultSortingButton();
                InitializeEventHandlers();

                TEMP_MyFilter();

                new ClassConfigureInfoPanel().SetTagForInfoPanelTabControl();

                // Constructed only for the effects of its constructor; the instance is not kept.
                new SendMessage();


            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40123);
            }
        }

        /// <summary>
        /// Must run after InitializeReferences has created ObjFilterData, or the assignment throws.
        /// </summary>
        private void TEMP_MyFilter()
        {
            ObjFilterData.IsRemoveAllFilter = true;
        }

        /// <summary>
        /// Replaces the browser created in the field initializer with a docked one, starts it on a
        /// blank page, and attaches handlers from fresh ClassContactsV2 and ClassHistoryV2
        /// instances for document completion and navigation.
        /// </summary>
        private void GetChatPanelWebBrowser()
        {
            TempInfoWebBrowser = new WebBrowser();
            TempInfoWebBrowser.Dock = DockStyle.Fill;

            TempInfoWebBrowser.Navigate("about:blank;");
            TempInfoWebBrowser.DocumentCompleted += new ClassContactsV2().ThisWebBrowser_DocumentCompleted;

            TempInfoWebBrowser.Navigating += new Visitors.InfoPanel.ClassHistoryV2().ThisWebBrowser_Navigating;
        }

        /// <summary>
        /// Starts the ping worker and then the background worker of the ProcessPing created in the
        /// constructor.
        /// </summary>
        private void StartPing()
        {
            try
            {
                ObjApplicationPing.StartPingWorker();
                ObjApplicationPing.StartBackgroundWorker();
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40125);
            }
        }

        /// <summary>
        /// Turns the login response into application data: skills and operators are parsed into the
        /// main window's agent control, then visitors and chats. IsLoginData is true for the whole
        /// run and is set false at the end; if a step throws, the catch logs the error and the flag
        /// is not reset here.
        /// </summary>
        private void ParseLoginServerData()
        {
            try
            {
                ObjVisitorDataManipulation = new ProcessVisitorManipulation(gProcessVisitorStatus);

                ProcessSkillData lObjProcessSkillData = new ProcessSkillData(G_OBJ_MAIN_WINDOW.UserControlAgent);
                ProcessNavigation lObjProcessNavigation = new ProcessNavigation();
                ObjOperatorData = new ProcessOperatorData(G_OBJ_MAIN_WINDOW.UserControlAgent);

                CheckSuperAdmin();
                lObjProcessSkillData.ParseSkillFromSkillList(gObjOperatorLogin.skill_list);
                ObjOperatorData.ParseOperatorFromOperatorList(gObjOperatorLogin.operator_list);

                IsLoginData = true;
                // Navigation data is parsed only when visitors exist; with none, the info panel
                // selects its tab with false instead.
                if (gObjOperatorLogin.visitor_list.Count > 0)
                {
                    lObjProcessNavigation.ParseNavigationFromNavigationList(gObjOperatorLogin.navigation_list);
                    ObjVisitorDataManipulation.ProcessVisitorList(gObjOperatorLogin.visitor_list);

                }
                else
                {
                    new ClassInfoPanelMain().InfoPanelSelectTab(false);
                }
                // Runs after the visitor rows exist, so pending chat messages and offline senders
                // can refer to them.
                ProcessVisitorChats(gObjOperatorLogin);
                ProcessOfflineChats(gObjOperatorLogin);

                IsLoginData = false;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("ParseLoginServerData : " + ex.Message, 40126);
                ClassErrorLog.ToErrorAllLog(ex.StackTrace, 40127);
            }
        }

        /// <summary>
        /// Marks the operator as super admin only when app_role_id is 1 and both skill strings
        /// equal string.Empty; a null skill string fails the test. The flag is never cleared here.
        /// </summary>
        private void CheckSuperAdmin()
        {
            if (gObjOperatorLogin.app_role_id == 1 && gObjOperatorLogin.primary_skills == string.Empty && gObjOperatorLogin.secondary_skills == string.Empty)
                gObjOperatorLogin.IsSuperAdmin = true;
        }

        /// <summary>
        /// Runs only when the login returned chat messages. It adds pre-chat queries, processes the
        /// messages as received, then computes the message wait indication; if TempVisitorID is
        /// then anything but -1, that visitor's row is selected.
        /// </summary>
        private void ProcessVisitorChats(OperatorLogin aObjOperatorLogin)
        {
            if (aObjOperatorLogin.chatmessage_list.Count > 0)
            {
                ClassVisitorChatMain.AddPreChatQuery(aObjOperatorLogin.chatmessage_list);
                ClassReceiveChatMessage.ProcessReceivedMessage(aObjOperatorLogin.chatmessage_list);
                ClassMessageWaitTimeIndication.DoVisitorForMessageWaiting(aObjOperatorLogin.chatmessage_list);
                if (ClassMessageWaitTimeIndication.TempVisitorID != -1)
                    ProcessVisitorManipulation.ObjProcessVisitorWithUI.SelectThisRow(ClassMessageWaitTimeIndication.TempVisitorID);
            }
            
        }

        /// <summary>
        /// Changes the icon once for each distinct sender of offline messages; for example, senders
        /// 7, 7, 9 update operators 7 and 9.
        /// </summary>
        private void ProcessOfflineChats(OperatorLogin aObjOperatorLogin)
        {
            foreach (int lIntOPerators in aObjOperatorLogin.offlineMessageList.Select(t => t.senderId).Distinct())
            {
                ObjOperatorData.ChangeOperatorIcon(lIntOPerators, 4, false);
            }
        }

        /// <summary>
        /// ClassLogin fills gObjOperatorLogin through the ref argument and is passed aMessage. A
        /// login_status of 0 logs a failure, waits for a console key and clears the login, while -1
        /// clears it silently; the constructor then stops on the null. Network, web and other
        /// exceptions each log and call LoginApplication again with a message naming the problem,
        /// so each retry is a new recursive call.
        /// </summary>
        private void LoginApplication(string[] args, string aMessage)
        {
            try
            {
                new ClassLogin(ref gObjOperatorLogin, aMessage, args);

                if (gObjOperatorLogin.login_status == 0)
                {
                    gObjOperatorLogin = null;
                    ClassErrorLog.ToErrorAllLog("Login Failure : ", 40128);
                    Console.ReadKey();
                }
                else if (gObjOperatorLogin.login_status == -1)
                    gObjOperatorLogin = null;
                if (gObjOperatorLogin == null)
                {
                    return;
                }
            }
            catch (NetworkInformationException ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40129);
                LoginApplication(args, "--LOGIN PROBLEM--0" + Environment.NewLine + "--------------------------------" + Environment.NewLine + ex.Message + Environment.NewLine + "-------------------------------" + Environment.NewLine + "-" + ex.ErrorCode + Environment.NewLine + "-" + ex.NativeErrorCode);
            }
            catch (WebException ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40130);
                // When no network is available, the short network message is used and the method
                // returns after that retry, skipping the detailed message below.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    LoginApplication(args, "--LOGIN PROBLEM--11" + Environment.NewLine + "Net work Error");
                    return;
                }
                LoginApplication(args, "--LOGIN PROBLEM--1" + Environment.NewLine + "--------------------------------" + Environment.NewLine + ex.Message + Environment.NewLine + "-------------------------------" + Environment.NewLine + "-" + ex.Status + Environment.NewLine + "-" + ex.Response);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40131);
                ClassErrorLog.ToErrorAllLog(ex.StackTrace, 40132);
                LoginApplication(args, "--LOGIN PROBLEM--2" + Environment.NewLine + Environment.NewLine + ex.Message);
            }
        }
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The whole application lifetime passes inside this constructor, because LoadGUIMainWindow
        /// calls ShowDialog, which returns only when the main window closes. It stops early if the
        /// error log cannot be created, the server addresses cannot be set, or login fails.
        /// </summary>
        public ClassMain(String[] args){
            try
            {
                objErrorLog = ClassErrorLog.ErrorLogFileCreateDateWise();
                if (objErrorLog == null)
                {
                    MessageBox.Show("Application Could not Started." + Environment.NewLine + "Please check application Opened or Application path file Openened , if Openend, close it." + Environment.NewLine + " Please try again !!" + Environment.NewLine);
                    return;
                }
                
                this.ProcessArgs(args);
                if (!InitializeServerURL(args))
                {
                    return;
                }

                InitializeTraceLog();

                InitializeDefaultValue();

                InitializeApplicationException();
                InitializeApplicationResource();
                InitializeSpellChecker();

                InitializeApplicationUI();

                // ClassDefaults is constructed only for its effects, before InitializeIdleTimer
                // writes the auto-away defaults.
                new ClassDefaults();
                InitializeIdleTimer();

                // Created before login, so it exists for the activity log calls made after
                // InitializeReferences.
                ObjApplicationPing = new ProcessPing();

                string lStringLogInfoMessage = String.Empty;
                // On a restart, the login receives a message saying so.
                if (IsApplicationRestarts)
                    lStringLogInfoMessage = "Application Has Restarted";
                LoginApplication(args, lStringLogInfoMessage);

                if (gObjOperatorLogin == null)
                {
                    return;
                }

                InitializeReferences();

                
                IntializeVisitorStatusText();

                //Info Panel - Main Thread :
                new ClassInfoPanelMain().InitializeInfoPanelWorker();

                //Check Activity Log Updation :
                new ClassActivityLog2().CheckAndUpdateActivityLog();

                //Acitivity log From Ping :
                ObjApplicationPing.InitializeOperatorActivityLogV3(DateTime.Now);

                //Initialize Time : 
                new ClassActivityLog().InitializeTime();

                SetSettingsFilePath();

                ClassApplicationInterface.ObjToolStripButtonVersion.Text = "V:" + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;

                // Raised before the settings steps below; ParseLoginServerData sets it true again
                // and then back to false.
                IsLoginData = true;
                new Settings.ClassSettingsMain().ApplicationSettings();
                new Settings.ClassSettingsMain().ProcessOperatorStatusMenuSettings();
                new ClassModuleSettingsMain().DoModuleSettings();

                // Canned messages and the settings file are loaded before ApplySettings, using the
                // path SetSettingsFilePath set above.
                new ClassCannedMessage().GetCannedMessageV2();
                new ClassSettingsFile().LoadSettingFileData();
                new Settings.ClassSettingsMain().ApplySettings();
                
                // Status text, status tick mark and button states are set from the login_status
                // returned by the server.
                new ProcessOperatorStatusChange().ChangeStatusText(gObjOperatorLogin.login_status);
                new ClassOperatorPanel().SetTickMarkForCurrentStatus((int)gObjOperatorLogin.login_status);
                new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("-2", 1);

                ClassDefaults.DefaultInfoPanelSettings();

                InitializeHtmlDocuments();
                // Must follow login, because the offset is computed against the server's
                // login_time.
                SetTimeDifference(gObjOperatorLogin.login_time);
                
                // Skills and operators are parsed before visitors. Offline-message icons are
                // applied last because they need ObjOperatorData, which is created in this step.
                this.ParseLoginServerData();
                // Reads the monitoring permission and loads group members only if it is granted.
                CheckGroupMember();
                //Auto Aaway : 
                StartPing();

                SpellCheckUserDictionary();

                // Gives this never-shown form a window handle; the Invoke in LogoutApplication
                // below needs it.
                this.CreateHandle();
                //Check INSERT ACTIVITY Table Dashboard
                ObjApplicationPing.InitializeOperatorActivityLogDashBoardV1();

                // Blocks here until the main window closes; the lines after it run at shutdown.
                LoadGUIMainWindow();

                ClassErrorLog.ToInformationAllLog("......FINISHED.", 1001);

                ClassErrorLog.ToInformationPingLog("......FINISHED......", 1000);

                LogoutApplication(gObjOperatorLogin);

                // On restart, the login is cleared, the statics are reset and a new ClassMain runs
                // the full sequence again inside this constructor call, so each restart nests one
                // more constructor.
                if (IsApplicationRestarts)
                {
                    gObjOperatorLogin = null;
                    InitializeDefaultValues();
                    new ClassMain(args);
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception escaping the steps above is logged with its stack trace and shown
                // in a message box, after which the thread waits for a console line.
                ClassErrorLog.ToErrorAllLog("ClassMain : " + ex.Message + Environment.NewLine + ex.StackTrace, 40168);
                MessageBox.Show("Application Error : " + Environment.NewLine + "Problem during application Loading." + Environment.NewLine + "Please Try again !!.?" + ex.Message);
                Console.ReadLine();
            }
        }

        #endregion

        #region Application Start

        /// <summary>
        /// Both windows get the culture and resource manager from InitializeApplicationResource;
        /// the main window also gets the spell checker, so InitializeSpellChecker must run before
        /// this.
        /// </summary>
        private void InitializeApplicationUI()
        {
            try
            {
                G_OBJ_MAIN_WINDOW = new FormMainWindow(gAppsCulture, gAppsResource,txSpellChecker1);
                G_OBJ_PROGRESS_WINDOW = new FormProgress(gAppsCulture, gAppsResource);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40116);
            }
        }

        /// <summary>
        /// IsApplicationLoaded is already true while the main window is shown, because ShowDialog
        /// does not return until the window is closed.
        /// </summary>
        private void LoadGUIMainWindow()
        {
            try
            {
                ShowProgress.CloseThisWindow();
                IsApplicationLoaded = true;
                G_OBJ_MAIN_WINDOW.TopLevel = true;
                G_OBJ_MAIN_WINDOW.Focus();
                G_OBJ_MAIN_WINDOW.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40117);
            }
        }

        #endregion

        #region Get APP Controls,Buttons

        /// <summary>
        /// Wraps the main window's list view and visitor context menu together with the shared
        /// status text object.
        /// </summary>
        private void GetListViewPanel()
        {
            G_OBJ_LISTPANEL = new ClassListPanel(G_OBJ_MAIN_WINDOW.GetThisListViewPanel(), G_OBJ_MAIN_WINDOW.GetThisVisitorPanelContextMenu(), ObjVisitorStatusText);
        }

        private void GetImageList()
        {
            ObjImageList = G_OBJ_MAIN_WINDOW.GetThisImageList();
        }

        private void GetMainToolBarButtons()
        {
            // The as cast yields null if the returned object is not a ToolStrip;
            // AttachToolStripDefaultSortingButton later reads its Items.
            ClassApplicationInterface.ObjToolBarTop = G_OBJ_MAIN_WINDOW.GetToolBarButtons() as ToolStrip;
        }

        private void GetVersionLabel()
        {
            ClassApplicationInterface.ObjToolStripButtonVersion = G_OBJ_MAIN_WINDOW.GetVersionLabel();
        }
        private void GetAppsPath()
        {
            ClassApplicationInterface.ObjToolStripButtonPath = G_OBJ_MAIN_WINDOW.GetAppsPathLabel();
        }

        private void GetChatsToolBarButtons()
        {
            ClassApplicationInterface.ObjToolBarChatPanel = G_OBJ_MAIN_WINDOW.GetChatsToolBarButtons() as ToolStrip;
        }

        private void GetChatTextFormatToolBarButtons()
        {
            // Casts the tag of every plain ToolStripButton that has one to ToolbarTags; the
            // hyperlink button carries no tag.
            ClassApplicationInterface.ObjToolBarChatPanelTextFormat = G_OBJ_MAIN_WINDOW.GetChatsTextFormatToolBarButtons() as ToolStrip;
            // Items are matched by exact type, so types derived from ToolStripButton are skipped.
            // A tag that is not a ToolbarTags makes the cast throw, and that exception reaches the
            // catch in InitializeReferences.
            for (int lIntTemp = 0; lIntTemp < ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items.Count; lIntTemp++)
            {
                if (typeof(ToolStripButton).Equals(ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[lIntTemp].GetType()) && ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[lIntTemp].Tag != null)
                {
                    ToolbarTags lEnumToolBarTags = (ToolbarTags)ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items[lIntTemp].Tag;
                }
            }

        }

        private void GetChatsSendButtons()
        {
            ClassApplicationInterface.gSendButtonChatPanel = G_OBJ_MAIN_WINDOW.GetChatsSendButtons();
        }

        private void GetChatsMonitorMsgToVisitor()
        {
            // Hidden at startup; its CheckedChanged handler updates the selected visitor.
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel = G_OBJ_MAIN_WINDOW.GetMonitorCheckBox();
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Visible = false;
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.CheckedChanged += new EventHandler(gMonitorMsgToVisitorChatPanel_CheckedChanged);
        }

        /// <summary>
        /// Applies the check box only to the visitor selected in the list panel, and only while
        /// that visitor is being monitored; an id not in HashVisitors, such as -1, is ignored.
        /// </summary>
        private void gMonitorMsgToVisitorChatPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClassDataContainer.HashVisitors.ContainsKey(ListPanelSelectedVisitorID))
            {
                return;
            }
            visitor_list lObjTemp = ClassDataContainer.HashVisitors[ListPanelSelectedVisitorID];
            if (lObjTemp.IsMonitoring)
            {
                lObjTemp.IsMonitorMessageShare = ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Checked;
            }
        }

        private void GetTabControlChatPanl()
        {
            ClassApplicationInterface.ObjTabControlChatPanel = G_OBJ_MAIN_WINDOW.GetTabControlChatPanel();
        }

        private void GetTimeStampChatPanl()
        {
            ClassApplicationInterface.gToolStripButtonTimeStamp = G_OBJ_MAIN_WINDOW.GetChatsTimeStampButton();
        }
        private void GetChatsOperatorPanelSkillComboBox()
        {
            ObjComboOperatorPanel = G_OBJ_MAIN_WINDOW.GetOperatorPanelStatusComboBox();
        }
        private void GetChatsOperatorPanelSearchTextBox()
        {
            ObjTextBoxSearchOperatorPanel = G_OBJ_MAIN_WINDOW.GetOperatorPanelSearchTextBox();
        }

        private void GetOperatorPanelTreeView()
        {
            ObjTreeViewOperatorPanel = G_OBJ_MAIN_WINDOW.GetOperatorPanelTreeView();
        }

        private void GetOperatorPanelContextMenu()
        {
            ObjContextMenuOperatorPanel = G_OBJ_MAIN_WINDOW.GetOperatorPanelContextMenu();
        }

        /// <summary>
        /// Fetches the status item and then, through GetNotifyExit, the exit item of the
        /// notification menu.
        /// </summary>
        private void GetNotifyContextMenu()
        {
            ObjNotifyMyStatus = G_OBJ_MAIN_WINDOW.GetNotificationMyStatus();
            GetNotifyExit();
        }

        private void GetNotifyExit()
        {
            ObjNotifyExit = G_OBJ_MAIN_WINDOW.GetNotificationExitItem();
        }

        private void GetOperatorPanelStatusLabel()
        {
            ObjOperatorPanelStatusLabel = G_OBJ_MAIN_WINDOW.GetOperatorPanelStatusLabel();
        }

        private void GetRichTextBox()
        {
            ClassApplicationInterface.gObjChatPanelRichTextBox = G_OBJ_MAIN_WINDOW.GetChatPanelRichTextBox();
        }

        private void GetTabControlInfoPanl()
        {
            ClassApplicationInterface.ObjTabControlInfoPanel = G_OBJ_MAIN_WINDOW.GetTabControlInfoPanel();
        }

        private void GetButton()
        {
            ButtonLockThread = G_OBJ_MAIN_WINDOW.GetThreadButton();
        }

        private void GetMainMenu()
        {
            ClassApplicationInterface.gMainMenus = G_OBJ_MAIN_WINDOW.GetMainMenus();
        }

        #endregion

        #region Initializing Event Handler

        /// <summary>
        /// Creates and wires the four event handler classes, then the lock button; ButtonLockThread
        /// must already have been fetched by GetButton.
        /// </summary>
        private void InitializeEventHandlers()
        {

            ObjEventsMainWindow = new EventsMainWindow();
            ObjEventsMainWindow.InitializeEventHander();

            ObjEventsChatPanel = new EventsChatPanel();
            ObjEventsChatPanel.InitializeEventHander();

            ObjEventsOperatorPanel = new EventsOperatorPanel();
            ObjEventsOperatorPanel.InitializeEventHander();

            ObjEventsVisitorPanel = new EventsVisitorPanel();
            ObjEventsVisitorPanel.InitializeEventHander();

            ButtonLockThread.Click += new EventHandler(ButtonLockThread_Click);
        }
        #endregion

        void ButtonLockThread_Click(object sender, EventArgs e)
        {
            TEMP_DATAVALIDATION();
        }

        /// <summary>
        /// Trace.WriteLine with an object writes that object's ToString text to the trace
        /// listeners.
        /// </summary>
        private void TEMP_DATAVALIDATION()
        {
            Trace.WriteLine(ClassDataContainer.HashVisitors);
        }

        /// <summary>
        /// Marks the first plain button tagged ToLastActivity as the default sort button, then
        /// wires the path label to open the Content folder and the version label to open the
        /// release notes.
        /// </summary>
        private void AttachToolStripDefaultSortingButton()
        {
            // Scans the top toolbar for an exact ToolStripButton whose tag equals
            // ToolBarMainButton.DefaultSorting and hands the first match to the list panel. If
            // none matches, no default is set; the two label click handlers are attached either
            // way.
            for (int lIntTemp = 0; lIntTemp < ClassApplicationInterface.ObjToolBarTop.Items.Count; lIntTemp++)
            {
                if (typeof(ToolStripButton).Equals(ClassApplicationInterface.ObjToolBarTop.Items[lIntTemp].GetType()) && ClassApplicationInterface.ObjToolBarTop.Items[lIntTemp].Tag != null && ClassApplicationInterface.ObjToolBarTop.Items[lIntTemp].Tag.Equals(ToolBarMainButton.DefaultSorting))
                {
                    G_OBJ_LISTPANEL.SetToolStripDefaultSortingButton(ClassApplicationInterface.ObjToolBarTop.Items[lIntTemp] as ToolStripButton);
                    break;
                }
            }
            ClassApplicationInterface.ObjToolStripButtonPath.Click+=new EventHandler(ObjToolStripButtonPath_Click);
            ClassApplicationInterface.ObjToolStripButtonVersion.Click += new EventHandler(ObjToolStripButtonVersion_Click);
        }

        private void ObjToolStripButtonVersion_Click(object sender, EventArgs e)
        {
            OpenReleaseNotes();
        }

        private void ObjToolStripButtonPath_Click(object sender, EventArgs e)
        {
            OpenApplicationPath();
        }

        /// <summary>
        /// Opens Explorer on the Content folder under the startup directory.
        /// </summary>
        private void OpenApplicationPath()
        {
            System.Diagnostics.Process.Start("explorer.exe", Application.StartupPath +@"\Content\");
        }

        #region Login Value Out
        /// <summary>
        /// Every assignment clears IsSendOperatorMessage. Any value other than -1 also clears the
        /// operator tree selection, so a visitor and an operator are not both selected.
        /// </summary>
        public static int ListPanelSelectedVisitorID
        {
            get
            {
                return gSelectedVisitorID;
            }
            set
            {
                gSelectedVisitorID = value;
                ClassInChatting.IsSendOperatorMessage = false;
                if (value == -1)
                    return;
                UnSelectOperator();
            }
        }
        #endregion

        #region Login Values Outter Case
        /// <summary>
        /// Every assignment, even of the same id, unselects the list panel and starts an operator
        /// chat through ClassOperator2OperatorChatMain.
        /// </summary>
        public static int OperatorPanelSelectedOperatorID
        {
            get
            {
                return gSelectedOperatorID;
            }
            set
            {
                gSelectedOperatorID = value;
                // The visitor list is unselected first: its selection change sets the visitor to
                // -1, which switches input back to visitor messages and clears the chat panel.
                G_OBJ_LISTPANEL.UnSelect();
                // Set after UnSelect because the ListPanelSelectedVisitorID setter clears this
                // flag; swapping the two lines would leave it false.
                ClassInChatting.IsSendOperatorMessage = true;
                new ClassOperator2OperatorChatMain().IntiateOperatorChat(gSelectedOperatorID);
            }
        }
        #endregion


        /// <summary>
        /// Needs ObjTreeViewOperatorPanel, which is null before GetOperatorPanelTreeView runs and
        /// after InitializeDefaultValues.
        /// </summary>
        private static void UnSelectOperator()
        {
            ObjTreeViewOperatorPanel.SelectedNode = null;
        }

        /* Clear Current Message */
        internal static void ClearCurrentMessage()
        {
            ClassChatCommon.ClearMessageInChatPanel("ClearCurrentMessage");
        }
        
        private void LoadSoundAlertFilePath()
        {
        }

        private void Temp()
        {
        }

        public static void CHECK_POINT1(String Message1, String Value1)
        {
        }
        public static void CHECK_POINT2(String Message1, String Value1)
        {
        }
        /// <summary>
        /// Pairs Message[i] with Values[i]; Values must have at least as many entries as Message,
        /// and a null entry in Values throws.
        /// </summary>
        public static void CHECK_POINT3(String[] Message, String[] Values)
        {
            String lStringTemp = String.Empty;
            for (int lIntTemp = 0; lIntTemp < Message.Length;lIntTemp++ )
            {
                lStringTemp = lStringTemp + " " + Message[lIntTemp] + " : " + Values[lIntTemp].ToString() + ", ";
            }
        }
        /// <summary>
        /// Shows Message1 in a message box titled Title.
        /// </summary>
        public static void CHECK_POINT4(String Message1,String Title)
        {
            MessageBox.Show(Message1, Title);
        }

        #region User Dictionary

        /// <summary>
        /// Passes the dictionary file name, its folder, and whether the file already exists there
        /// to the main window; the name needs gObjOperatorLogin.
        /// </summary>
        private void SpellCheckUserDictionary() 
        {
            G_OBJ_MAIN_WINDOW.UserDictionaryFile(GetDictionnaryFileName(),ClassCommon.SpellCheckUserDictionaryFilePath, ClassCommonFileFunction.IsFileExist(ClassCommon.SpellCheckUserDictionaryFilePath + GetDictionnaryFileName()));
        }

        /// <summary>
        /// Saves the user dictionary using only the file name from GetDictionnaryFileName.
        /// </summary>
        private void txSpellChecker1_UserDictionaryWordAdded(object sender, UserDictionaryWordAddedEventArgs e)
        {
            e.UserDictionary.Save(GetDictionnaryFileName());
        }

        /// <summary>
        /// Concatenates partner_id and operator_id with no separator; for example, 12 and 345 give
        /// "MyDict_12345.txd".
        /// </summary>
        private String GetDictionnaryFileName()
        {
            return "MyDict_"+gObjOperatorLogin.partner_id + gObjOperatorLogin.operator_id + ".txd";
        }

        /// <summary>
        /// Stores the monitoring permission on the login object and loads group members only when
        /// it is granted.
        /// </summary>
        private void CheckGroupMember()
        {
            gObjOperatorLogin.IsMonitorEnabled = ClassModuleSettings1.GetThisModulePermitLevel(ApplicationRoleSettingsV3.Monitoring);
            if(gObjOperatorLogin.IsMonitorEnabled)
               new ClassGroupMember().GroupMembers();
        }
        #endregion

        #region Auto Away and Auto Close

        //Idle Time Settings V 1.7 .
        internal static RenmeLix.WINDOW.FormCurrentProgressWindow ObjProgress = new FormCurrentProgressWindow();

        /// <summary>
        /// Turns auto-away on with a fixed delay in gUserSettings. This runs before login, and the
        /// settings file is loaded only later in the constructor.
        /// </summary>
        private void InitializeIdleTimer()
        {
            try
            {
                gUserSettings.gSettingProfile.IsAutoAway = true;
                gUserSettings.gSettingProfile.IntervalAwayDelayTime = 1800000;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        #endregion

        private void InitializeSpellChecker()
        {
            try
            {
                txSpellChecker1 = new TXTextControl.Proofing.TXSpellChecker();
            }
            catch (Exception ex)
            { ClassErrorLog.ToErrorAllLog(ex.Message, 40155); }
        }

        /// <summary>
        /// Offset in seconds between server time and local UTC time: positive when the server is
        /// ahead, negative when the local clock is ahead, and 0 when they are equal or before
        /// SetTimeDifference runs.
        /// </summary>
        internal static double TimeDifferenceLocalAndServer = 0;

        /// <summary>
        /// Compares the server's login_time with the current UTC time, adds 3 seconds to the gap
        /// and signs it by which side is ahead. For example, server 10:00:05 against local 10:00:00
        /// gives 5 + 3 = 8, and server 09:59:50 against local 10:00:00 gives -(10 + 3) = -13. An
        /// exact match leaves the previous value, and each comparison reads the clock again.
        /// </summary>
        private void SetTimeDifference(DateTime dateTime)
        {
            try
            {
                if (dateTime.CompareTo(DateTime.Now.ToUniversalTime()) > 0)//server time greater
                {
                    TimeDifferenceLocalAndServer = dateTime.Subtract(DateTime.Now.ToUniversalTime()).TotalSeconds;
                    TimeDifferenceLocalAndServer += 3d;//in seconds
                }
                else if (dateTime.CompareTo(DateTime.Now.ToUniversalTime()) < 0)// local time greater
                {
                    TimeDifferenceLocalAndServer = DateTime.Now.ToUniversalTime().Subtract(dateTime).TotalSeconds;
                    TimeDifferenceLocalAndServer += 3d;
                    TimeDifferenceLocalAndServer = TimeDifferenceLocalAndServer * -1;
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }
        /// <summary>
        /// Creates an HttpApplication and a WebBrowser that is not added to any form, points it at
        /// a blank address, writes a placeholder into its Document and keeps that Document in
        /// gHtmlDocument.
        /// </summary>
        private void InitializeHtmlDocuments()
        {
            try
            {
                gHTTPApps = new HttpApplication();
                TempWebBrowser = new WebBrowser();
                TempWebBrowser.Url = new Uri("about:blank;", UriKind.Absolute);
                TempWebBrowser.Document.Write("--");
                gHtmlDocument = TempWebBrowser.Document;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40124);
            }
        }

        /* Reset Default Value - Restarting Application * */
        private void InitializeDefaultValues()
        {
            // Clears the statics that a new ClassMain would otherwise inherit from the previous
            // run; gObjOperatorLogin is cleared by the caller just before this call.
            ClassMain.IsNeedToLog = false;

            ObjFilterData = null;
            // Set to 0 here; the next constructor's InitializeDefaultValue then sets them to -1.
            gSelectedOperatorID     = 0;
            gSelectedVisitorID      = 0;

            ObjVisitorDataManipulation = null;

            ObjApplicationPing = null;
           

            gObjServerCommunicationPing = null;
            gObjServerCommunicationIMLive = null;
            IsApplicationLoaded = false;
            IsApplicationLogoutCalled = false;
            IsClosed = false;
            IsLoginData = false;

            gOperatorFromTime       = DateTime.MinValue;
            gOperatorToTime         = DateTime.MinValue;
            gOperatorCallDuration   = 0d;
            gOperatorAvailableTimeA = DateTime.MinValue;
            gOperatorAvailableTimeB = DateTime.MinValue;
            gOperatorAvailableDuration = 0d;
            gOperatorBreakTimeA = DateTime.MinValue;
            gOperatorBreakTimeB = DateTime.MinValue;
            gOperatorBreakDuration = 0d;
            gOperatorChatTimeA = DateTime.MinValue;
            gOperatorChatTimeB = DateTime.MinValue;
            gOperatorChatDuration = 0d;
            gOperatorTicketTimeA = DateTime.MinValue;
            gOperatorTicketTimeB = DateTime.MinValue;
            gOperatorTicketDuration = 0d;
            gOperatorLoginDuration  = 0d;
            gOperatorIdleDuration = 0d;

            G_OBJ_LISTPANEL = null;
            ObjImageList = null;
            ObjEventsMainWindow = null;
            ObjComboOperatorPanel = null;
            ObjTextBoxSearchOperatorPanel = null;
            ObjTreeViewOperatorPanel = null;
            ObjOperatorPanelStatusLabel = null;
            ObjOperatorData = null;

            // Empties ClassDataContainer's stored data before the next login fills it again.
            ClassDataContainer.ClearHashContainer();
        }

        /* Intialize Apllication Resource File */
        private void InitializeApplicationResource()
        {
            try
            {
                // Copies the current culture by its name.
                gAppsCulture        = new CultureInfo(CultureInfo.CurrentCulture.Name);
                // Reads resources named MACApplication from the en-US folder under the startup
                // path, whatever gAppsCulture is.
                gAppsResource       = ResourceManager.CreateFileBasedResourceManager("MACApplication", Application.StartupPath + "\\en-US", null);

            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40155);
            }
        }

    }
    
}
