namespace RenmeLix.Common
{
    /// <summary>
    /// Main menu items in operator panel
    /// </summary>
    public enum MainMenu
    {
        /// <summary>
        /// Numbering starts at 1, so a default MainMenu value of 0 names no item.
        /// </summary>
        Status=1,
        Visitor=2,
        Chat=3,
        Columns=4,
        CannedMessage=5,
        Settings=6,
        Help=7,
    }

    /// <summary>
    /// Chat share functions in operator panel
    /// </summary>
    public enum ChatDataShare
    {
        /// <summary>
        /// Values are implicit, counting from 0 in declaration order. Inserting or reordering
        /// members changes the number of every later one.
        /// </summary>
        CannedMessage,
        PushURL,
        SendImageURL,
        FileShare,
        QualityAnalyzer,
        Bold,
        Italic,
        Underline,
        StrikeOut,
        FontName,
        FontSize,
        FontColor,
        SpellCheck,
        TimeStamp,
        SpellEnable,
        SpellDisable,
        SpellMust,
        // Only the role checks of ClassModuleSettings1 name these; no item of this window carries them.
        Un_Ordered_List,
        Ordered_List,
        IndentLeft,
        IndentRight,
        AlignLeft,
        AlignCenter,
        AlignRight
    }

    /// <summary>
    /// Chat panel tabs in operator panel
    /// </summary>
    public enum ChatPanelTabControl
    {
        /// <summary>
        /// Zero-based, so an unset ChatPanelTabControl reads as TabChat.
        /// </summary>
        TabChat = 0,
        TabAgentComment = 1,
        TagQualityAnalyzer = 2,
    }

    
    /// <summary>
    ///Enums to get the toolbar main buttons from web browser
    /// </summary>
    public enum ToolBarMainButton
    {
        /// <summary>
        /// Explicit values start at 1. Changing one changes the integer seen by any code that casts
        /// or compares it.
        /// </summary>
        Invite = 1,
        Accept = 2,
        Decline = 3,
        VisitorCount =4,
        RequestCount = 5,
        MessageCount = 6,
        Filter = 7,
        DefaultSorting = 8,
        ControlPanel = 9,
        Notification = 10,
        BlockSession = 11,
        BlockIP = 12,
        // Only the role checks of ClassModuleSettings1 name these; no item of this window carries them.
        Transfer = 13,
        Decline_Queue = 14,
        Terminate_Chat = 15,
        Set_Online = 16,
        Set_Away = 17,
        OnlineVisitorInfo = 18,
        Chat_History = 19,
        AutoInvite = 20
    }

    /// <summary>
    ///Enums to get the toolbar chat buttons from web browser
    /// </summary>
    public enum ToolBarChatButton
    {
        EndChat = 1,
        ForwardChat = 2,
        Conference = 3,
        SaveChat = 4,
        EmailChat = 5,
        PrintChat = 6,
        BookAsTicket = 7,
        MessageArchive = 8,
        GoBackToChat = 9
    }
    
    /// <summary>
    /// Various menu items in the Info panel
    /// </summary>
    public enum InfoPanelTabPage
    {
        InfoPanelCannedMessage = 1,
        InfoPanelQualityAnalyzer = 2,
        InfoPanelInformation = 3,
        InfoPanelNavigations = 4,
        InfoPanelContacts = 5,
        InfoPanelHistory = 6,
        InfoPanelTickets = 7,
        InfoPanelSurvey = 8,
        InfoPanelGeoMap = 9,
        // The info panel has no page for these; showing or hiding them finds no page.
        Privilege = 10,
        SkillInfo = 11,
        URLPUSH = 12,
        VISITOR_CARE = 13,
        DATA_SHARE = 14,
        CO_BROWSE = 15,
        MONITOR = 16
    }
    
    /// <summary>
    /// Operator menus
    /// </summary>
    public enum ContextMenuOperator
    {
        OperatorChat = 1,
        OfflineMessage = 2,
        InviteConference = 3,
        LeaveConference = 4,
        MessageArchive = 5
    }


    /// <summary>
    /// Chat session menus
    /// </summary>
    public enum ContextMenuListPanel
    {
        /// <summary>
        /// Starts at 0, so an unset value reads as InviteChat.
        /// </summary>
        InviteChat = 0,
        AcceptChat = 1,
        DeclineChat = 2,
        ForwardChat = 3,
        ForwardCancel = 4,
        ConferenceInvite = 5,
        ConferenceLeave = 6,
        MonitorChat = 7,
        MonitorEnd = 8,
        ChatEnd = 9,
        QueuePull = 10,
        BlockVisitor = 11,
        ConferenceEnd = 12,
        // Only the role checks of ClassModuleSettings1 name these; no item of this window carries them.
        Monitor_History = 13
    }

    /// <summary>
    /// Main menu - status
    /// </summary>
    public enum MenuStatus
    {
        /// <summary>
        /// Values do not follow declaration order (Lunch is 2, Away is 3), so compare or sort by
        /// value, not by position. Logout is 0, so an unset MenuStatus reads as Logout.
        /// </summary>
        Available = 1,
        Away = 3,
        Briefing = 7,
        Lunch = 2,
        TeaBreak = 8,
        Training = 4,
        HoldStopAssignment = 5,
        OnPhone = 6,
        Logout = 0
    }

    /// <summary>
    /// Main menu - visitor
    /// </summary>
    public enum MenuVisitor
    {
        Information,
        Navigation,
        Contacts,
        History,
        Survey,
        Tickets,
        GeoMap
    }

    /// <summary> 
    /// Main menu - chat 
    /// </summary>
    public enum MenuChat
    {
        AcceptChat,
        DeclineChat,
        ForwardChat,
        EndConference,
        EndChat,
        SaveChat,
        MailChat,
        PrintChat,
        BookAsTicket
    } 

    /// <summary>
    /// Main menu - settings
    /// </summary>
    public enum MenuSettings
    {
        Settings
    } 

    /// <summary>
    /// Notification icon context menu
    /// </summary>
    public enum NotifyIconContextMenu
    {
        ShowApps,
        MyStatus,
        Logout,
        Exit
    }

    /// <summary>
    /// Operator status
    /// </summary>
    public enum OPERATORSTATUS
    {
        /// <summary>
        /// These numbers match the first four OperatorStatusIcons, e.g. Busy 2 and IconBusy 2, so a
        /// status cast by value lands on its icon. Renumber both together.
        /// </summary>
        Offline = 0,
        Online = 1,
        Busy = 2,
        Away = 3
    }

    /// <summary>
    /// Icons that need to be used for operators
    /// </summary>
    public enum OperatorStatusIcons
    {
        IconOffline=0,
        IconOnline=1,
        IconBusy=2,
        IconAway=3,
        IconMessage=4,
        IconConference=5,
        IconPlus=6,
        IconMinus=7
    }
}
