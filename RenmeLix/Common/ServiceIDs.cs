/*
 * Numeric service identifiers for operator, chat-forwarding, conference, alert and settings-update
 * events, mostly in one numbered run.
 */
namespace RenmeLix.Common
{
    enum ServiceIDs
    {
        OperatorForceLogoff = 701,
        OpertorTermination = 702,
        OperatorUpdate = 703,
        /// <summary>
        /// This value is 506, outside the 701–717 block the other members use.
        /// </summary>
        OperatorLogout = 506,
        OperatorStatusIndicator = 704,

        ForwardChatRequest = 705,
        ForwardChatReponse = 706,
        ConferenceRequest = 707,
        ConferenceResponse = 708,
        OperatorChatMessage = 709,
        VisitorSkillChange = 710, // When the visitor changes skill

        RoleUpdate = 711,
        SkillUpdate = 712,
        LiveAlerts = 713,
        SettingsUpdated = 714,
        CannedMessageUpdated = 715,
        TicketAlert = 716,
        ForwardDecline = 717
    }
}
