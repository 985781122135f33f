/*
 * Numeric codes for role permissions (1 to 15), a record holding a module, partner and role with
 * an enabled flag, and codes for sound events.
 */
namespace RenmeLix.Data.Settings
{
    public enum ApplicationRoleSettingsV3
    {
        InviteChat = 1,
        DeclineChat = 2,
        QPull = 3,
        BlockVisitors = 4,
        Monitoring = 5,
        InternalChat = 6,
        SaveChat = 7,
        BookTicket = 8,
        TextFormatting = 9,
        Image_File_Upload = 10,
        InfoPanelEditContact = 11,
        InfoPanelHistory = 12,
        InfoPanelSurvey = 13,
        InfoPanelTickets = 14,
        InfoPanelGeoMap = 15
    }

    public struct ModuleData
    {
        public int module_id;
        public int partner_id;
        public int role_id;
        public bool is_enabled;
    }

    /// <summary>
    /// Declared with no access modifier, so it is internal to the assembly; members count up from
    /// 1, which makes OperatorChatMessage 8.
    /// </summary>
    enum SoundPlay
    {
        VisitorOnline = 1,
        VisitorRequest,
        VisitorDCR,
        VisitorAssigned,
        VisitorRedirect,
        VisitorChatMessage,
        VisitorNewTicket,
        OperatorChatMessage
    }
}
