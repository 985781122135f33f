namespace RenmeLix.Data.Settings
{
    #region Settings

    /*    
     *     A01 - Information
           A02 - Left Navigation
           A03 - Contacts
           A04 - History
           A05 - Tickets
           A06 - Survey
           A07 - Geo Map
           A08 - Decline Chat
           A09 - Block Visitor
           A10 - Control Panel Link
           A11 - Save Chat
           A12 - Email Chat
           A13 - Print Chat
           A14 - Book Ticket
           A15 - Forward Chat
           A16 - End Chat
           A17 - Conference
           A18 - Text Formatting
           A19 - Font Style
           A20 - Font Family
           A21 - Spell Check
           A22 - Push Image
           A23 - Add Image
           A24 - Share File
           A25 - File Upload
           A26 - History - Other Department
           A27 - Edit Contact
           A28 - Monitoring
           A29 - Internal Chat
           A30 - Internal Conference
     */

    /// <summary>
    /// Settings From Administrator
    /// </summary>
    public enum ApplicationRoleSettingsV2
    {
        /// <summary>
        /// A1
        /// </summary>
        InfoPanelInformation    = 1,
        /// <summary>
        /// A2
        /// </summary>
        InfoPanelNavigations    = 2,
        /// <summary>
        /// A3
        /// </summary>
        InfoPanelContacts       = 3,
        /// <summary>
        /// A4
        /// </summary>
        InfoPanelHistory        = 4,
        /// <summary>
        /// A5
        /// </summary>
        InfoPanelTickets        = 5,
        /// <summary>
        /// A6
        /// </summary>
        InfoPanelSurvey         = 6,
        /// <summary>
        /// A7
        /// </summary>
        InfoPanelGeoMap         = 7,
        /// <summary>
        /// A26
        /// </summary>
        InfoPanelHistoryOtherDepartMent = 28,
        /// <summary>
        /// A27
        /// </summary>
        InfoPanelEditContact = 27,

        // Visitor Controls	
        /// <summary>
        /// A8
        /// </summary>
        DeclineChat     = 8,
        /// <summary>
        /// A9
        /// </summary>
        BlockVisitors   = 10,
        /// <summary>
        /// A10
        /// </summary>
        ControlPanelLink= 11,
        //Chat Tools
        /// <summary>
        /// A18
        /// </summary>
        TextFormatting      = 9,
        /// <summary>
        /// A11
        /// </summary>
        SaveChat            = 13,
        /// <summary>
        /// A12
        /// </summary>
        EmailChat           = 14,
        /// <summary>
        /// A13
        /// </summary>
        PrintChat           = 15,
        /// <summary>
        /// A14
        /// </summary>
        BookTicket          = 16,   
        /// <summary>
        /// A15
        /// </summary>
        ForwardChat         = 17,
        /// <summary>
        /// A16
        /// </summary>
        EndChat             = 18,
        /// <summary>
        /// A17
        /// </summary>
        Conference          = 19,
        /// <summary>
        /// A19
        /// </summary>
        FontStyle           = 20,
        /// <summary>
        /// A20
        /// </summary>
        FontFamily          = 21,
        /// <summary>
        /// A21
        /// </summary>
        SpellCheck          = 22,
        /// <summary>
        /// A22
        /// </summary>
        PushImage           = 23,
        /// <summary>
        /// A23
        /// </summary>
        AddImage            = 24,
        /// <summary>
        /// A24
        /// </summary>
        ShareFile           = 25,
        /// <summary>
        /// A25
        /// </summary>
        FileUpload          = 26,
        /// <summary>
        /// A28
        /// </summary>
        Monitoring          = 12,
        /// <summary>
        /// A29
        /// </summary>
        InternalChat        = 29,
        /// <summary>
        /// A30
        /// </summary>
        InternalConference  = 30 
    }
    #endregion
}
