using System.Collections;
using System.Collections.Generic;

namespace RenmeLix.Common
{
    /// <summary>
    /// To handle QualityAnalyzer ratings
    /// </summary>
    public struct QARating
    {
        /// <summary>
        /// As a struct, an unrated default has both ratings at 0 and a null AgentComment.
        /// </summary>
        public int OverAllRating;
        public int LanguageRating;
        public string AgentComment;
    }

    /// <summary>
    /// Text formatting settings
    /// </summary>
    public struct TextFormatSettings
    {
        public bool IsBold;
        public bool IsItalic;
        public bool IsUnderLine;
        public bool IsStrike;
        public string FontName;
        /// <summary>
        /// This is an int, while FormatSettings keeps FontSize as text, so filling one from the
        /// other needs a parse.
        /// </summary>
        public int FontSize;

    }
}

namespace RenmeLix.DATASTRUCTURE
{

    /// <summary>
    ///  Available language of operator' control panel
    /// </summary>
    public struct Language
    {
        public int LanguageID;
        public string LanguageName;
    }

    /// <summary>
    /// Supported operator login status
    /// </summary>
    public struct LoginStatus
    {
        public int StatusID;
        public string StatusName;
    }

    /// <summary>
    /// Profiles settings
    /// </summary>
    public struct SettingProfile
    {
        public string CustomerID;
        public string Username;
        public string Password;
        public int SelectedLanguage;    // Selected language 
        public int DefaultLoginStatus;  // Login status after operator logins
        /// <summary>
        /// A copy of this struct shares these list references, so adding through one copy shows in
        /// the other. Both lists are null in a default instance.
        /// </summary>
        public List<LoginStatus> LoginStatuses;// List of Login Statuses
        public List<Language> Languages;// Available languages of operator control panel
        public bool IsAutoLogin;        // Automatically login to control panel
        public bool IsLoadStartup;      // Automatically launch control panel in start up
        public bool IsAutoAway;         // This value used for auto away status (true/false)
        public bool IsVisitorStatisticsOnStartup;   // Visitor statistics action
        public long IntervalAwayDelayTime;
    }

    /// <summary>
    ///  Proxy settings
    /// </summary>
    public struct SettingProxy
    {
        /// <summary>
        /// Nothing here keeps IsAuto and IsCustom exclusive, so both can be true or both false.
        /// </summary>
        public bool IsAuto;
        public bool IsCustom;
        public string ProxyServer;
        public string ProxyUsername;
        public string ProxyPassword;
        public int ProxyPort;
    }

    /// <summary>
    /// Sound settings
    /// </summary>
    public struct SettingSound
    {
        public bool IsSoundVisitorOnline;
        public bool IsSoundPrivilegeVisitor;
        public bool IsSoundDCR;
        public bool IsSoundCR;
        public bool IsSoundBeforeRedirect;
        public bool IsSoundChatMessageIn;
        public bool IsSoundOperatorLoggedIn;
        public bool IsSoundNewTickets;
        public string SoundFileVisitorOnline;
        public string SoundFilePrivilegeVisitor;
        public string SoundFileDCR;
        public string SoundFileCR;
        public string SoundFileBeforeRedirect;
        public string SoundFileChatMessageIn;
        public string SoundFileOperatorLoggedIn;
        public string SoundFileNewTickets;
        /// <summary>
        /// This is the only sound file with no matching IsSound flag.
        /// </summary>
        public string SoundFileDefaults;
    }

    /// <summary>
    /// Sound settings for role options
    /// </summary>
    public struct SettingSoundIsEnable
    {
        public bool IsVisitorOnline;
        public bool IsPrivilegeVisitor;
        public bool IsDCR;
        public bool IsCR;
        public bool IsBeforeRedirect;
        public bool IsChatMessageIn;
        public bool IsOperatorLoggedIn;
        public bool IsNewTickets;
    }

    /// <summary>
    /// Chat list panel column settings
    /// </summary>
    public struct SettingChatColumnV1
    {
        /// <summary>
        /// ArrayList stores object, so items need a cast when read. Both lists are null until
        /// assigned.
        /// </summary>
        public ArrayList ColumnChat;
        public ArrayList ColumnIDChat;
    }

    /// <summary>
    /// Chat alert/pop up settings
    /// </summary>
    public struct SettingAlerts
    {
        public bool IsBlink;
        public bool IsPopupForCR;
        public bool IsPopupForMessage;
        public bool IsPopupForOperatorLogged;
        public bool IsPopupForBeforeEndingChat;
        public bool IsPopupForNewTicket;
        public bool IsPopupForBeforeLogout;
    }

   
}
