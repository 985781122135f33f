/*
 * Holds application-wide values in static members: folder paths built from the startup directory,
 * the settings file location, timer intervals, status keys and display texts, sender and
 * canned-message type codes, default colours, an HTML style prefix and the Unix epoch. The static
 * fields, including the settings file path, can be reassigned while the program runs. The const
 * members are fixed at compile time.
 */
namespace RenmeLix.Common
    {
    using System;
    

    internal partial class ClassCommon
        {
        /// <summary>
        /// Application.StartupPath gives the executable's directory without a trailing backslash,
        /// which is why each path below starts its suffix with one.
        /// </summary>
        internal static string ApplicationPath = System.Windows.Forms.Application.StartupPath;   
     
        /// <summary>
        /// The date is formatted once, when the class is first initialised, and appended straight
        /// after MACLog with no separator. One run therefore keeps writing to the folder of the day
        /// it started.
        /// </summary>
        internal static string ApplicationLogFolder = ClassCommon.ApplicationPath + "\\Content\\MACLog" + System.DateTime.Now.ToString("yyyyMMdd") + "\\";
        internal static string ContentFileDirectory = ClassCommon.ApplicationPath + "\\Content\\";                
        internal static string SettingSoundFileBasePath = ClassCommon.ApplicationPath + "\\Alerts\\";
        internal static string SpellCheckUserDictionaryFilePath = ClassCommon.ApplicationPath + "\\Dictionaries\\";
        internal static string SearchEngineFilePath = ClassCommon.ApplicationPath + "\\Search Engines\\";
        private static string SettingFileTmp = string.Empty;
        /// <summary>
        /// Starts as an empty string until something assigns it; the getter and setter only pass
        /// the value through the private field.
        /// </summary>
        internal static string SettingFilePath 
            {
            get
                {
                return SettingFileTmp;
                }
            set
                {
                SettingFileTmp = value;
                }
            }
        internal static string SettingFileName = "AgentSettings.config.json";
        //Timers
        internal static int TimerIntervalPingAwayStatus = 10000;        
        internal const int TimerIntervalDelayPingInterval = 10000, TimerIntervalPingInterval = 3000;
        internal const int TimerIntervalReConnect = 5000;     
        internal const int TimerIntervalSessionInterval = 40000;
        internal static bool SetAwayBySystem = false;

        public static int TimerIntervalDashboardActivityLog = 30000, TimerIntervalActivityLog = 118000, TimerIntervalOperatorTyping = 30000, TimerIntervalForwardCancel = 70000;

        internal const string 
            DefaultVisitorName = "Visitor-",
            ConferenceDeclineText = "CONF_LEFT";

        internal static string VisitorNameColor = "#000000", OperatorNameColor = "#000000", NotificationInChatPanelColor = "#000000";        
        
        internal const char ApplicationOperatorIDDelimiter = ',';
        internal const int PingFailedCount = 5, PingFailedRestartWaitTimeMinutes = 3;
        internal const int defaultOperatorID = 0;        
        public static int defaultChatID
            {
            get { return 0; }
            set{ }
            }
        /// <summary>
        /// Sender type codes: 0 marks a message from the operator and 1 a message from the visitor.
        /// </summary>
        internal const short MessageFromOperator = 0, MessageFromVisitor = 1;

        internal const string
            DropDownDefaultText = "--Select All--",
            Comma = ",",
            SkillSeperator = "M",
            PrefixSkill = "S_",
            PrefixConference = "C_";

        internal const string
            KeyOnline = "Online",
            KeyOffline = "Offline",
            KeyConference = "Conference";

        internal const string
            TextOnline = "Online",
            TextOffline = "Offline",
            TextConference = "Conference",
            TextDeclineForward = "Forward Declined",
            TextDeclineConference = "Declined";

        internal const string MessageConfirmationToken = "OK";
        internal const short PrivateCannedMessage = 1, PublicCannedMessage = 2;
        /// <summary>
        /// 1048576 equals 1024 × 1024.
        /// </summary>
        internal const int UploadMaxFileSize = 1048576;

        public static int DefaultIgnoreReasonCode = -1;

        /// <summary>
        /// The string stops after the opening body tag, so whoever uses it appends the content and
        /// the closing body and html tags.
        /// </summary>
        public const string CommonCSS = "<html><head> <style type=\"text/css\"> .Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }.TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; }.smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}.bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE;}.titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}.item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}.button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}.Kovaren {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;} </style></head> <body> ";
                

        internal const int ChatPanelTextMaxLength = 1000;
        /// <summary>
        /// The Unix epoch in UTC. Subtracting it from a UTC DateTime gives the span since the
        /// epoch; an instant one second later yields 1000 in TotalMilliseconds.
        /// </summary>
        public static DateTime ApplicationJAVABaseTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }
    }
