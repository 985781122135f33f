/*
 * Notification codes grouped by tens: application 1-7, operator 11-20, visitor 21-29, forward
 * 31-36, conference 41-45, ticket 51, skill 61-66 and monitor 71-72, plus a few values above 100.
 */
using RenmeLix.Data.Visitors;
using system = System;

namespace RenmeLix.Process.Notifications
{
    public enum AlertNotification
    {
        ApplicationActivated = 1,
        ApplicationDeActivated,
        ApplicationHidden,
        ApplicationShow,
        ApplicationMinimized,
        ApplocationMaximized,
        ApplicationError,

        // Operator
        OperatorLoggedIn = 11,
        OperatorLoggedOut,
        OperatorNonAvailableStatus,
        OperatorRemoved,
        OperatorAdded,
        OperatorChanged,
        OperatorMessaged,
        OperatorStatusUpdated,
        OperatorBeforeEndChat,
        /// <summary>
        /// Implicit numbering puts OperatorLogout at 20, so a member added after it would be 21 and
        /// share its value with VisitorOnline.
        /// </summary>
        OperatorLogout,
        /// <summary>
        /// This value is set explicitly and lies outside the operator range of 11 to 20.
        /// </summary>
        OperatorMyStatusChange = 111,

        // Visitor
        VisitorOnline = 21,
        VisitorLeft,
        VisitorRequested,
        VisitorDCR,
        VisitorQueued,
        VisitorBlocked,
        VisitorHasPrivileged,
        VisitorChatEnd,
        VisitorMessages,
        VisitorRedirected = 211,
        VisitorChatAssigned = 212,

        // forward
        ForwardInvite = 31,
        ForwardAccept,
        ForwardDecline,
        ForwardForwarding,
        ForwardTimeout,
        ForwardError,

        // conference
        ConferenceInvitation = 41,
        ConferenceInvitationAccept,
        ConferenceInvitationDecline,
        ConferenceLeftOperator,
        ConferenceError,

        TicketNew = 51,

        // skills
        SkillAdded = 61,
        SkillRemoved,
        /// <summary>
        /// Values 63 and 65 are skipped, so SkillRemoved is 62 and SkillError is 66.
        /// </summary>
        SkillUpdated = 64,
        SkillError = 66,

        // monitor
        MonitorVisitorMessage = 71,
        MonitorOperatorMessage,

        Finished = 0
    }
}
