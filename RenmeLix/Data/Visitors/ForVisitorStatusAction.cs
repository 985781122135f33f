using system = System;

namespace RenmeLix.Data.Visitors
{
    /// <summary>
    /// These are based on our current operators name but "Others" can be 1 or multiple
    /// </summary>
    public enum ForVisitorStatusAction
    {
        /// <summary>
        /// Zero is the fall-back state that the cancel and end states return to.
        /// </summary>
        Browsing = 0,

        RequestedSelf = 1,  // Offered Chat etc. (yellow)
        RequestedOther = 2,
        RequestCancel = 3,
        DCRSelf = 4,  // DCR asked to "me"  (yellow)
        DCROther = 5, // DCR asked by "other" (DCR)  (yellow)
        DCRCanceled = 6,  // DCR Cancel / session ended so fall back to Browsing

        /// <summary>
        /// Self and Other pairs differ only in which operator holds the visitor; values are
        /// explicit, so reordering keeps them.
        /// </summary>
        AssingedSelf = 7,
        AssignedOther = 8, // Busy by other operator  (orange)
        AssignedCancel = 9,  // Last assingne operator canceled status fall back to Browsing

        ChattingSelf = 10,
        ChattingOther = 11,     // Busy by other operator  (orange)

        ForwardByMe = 12,

        ForwardingToMe = 13,
        ForwardingOther = 14,  // "other" = waiting operator to answer their invitation to redirect to disallow accept chat

        /// <summary>
        /// Both is its own value, not a combination of Self and Other flags.
        /// </summary>
        MonitoringSelf = 15,  // if "my" monitoring show disallow 
        MonitoringOther = 16,  // if other's monitoring 
        MonitoringBoth = 17,  // if both of the above
        /// <summary>
        /// Excludes the other Monitoring values; only one state holds at a time.
        /// </summary>
        MonitoringOperator = 18,  // if room in monitoring mode and operator is chatting (cannot be in other of the MonitionXXX)
        MonitorEndSelf = 19, // End monitoring because of voluntary
        MonitorEndOther = 20, // End monitoring because Other end chat visitor

        ConferenceOwner = 21,  // "my" conference owner
        ConferenceParticifier = 22,  // "my" i was invited
        ConferenceOthers = 23,  // "other" conference others
        ConferenceInvitedByMe = 24,  // my invitation waiting replay
        ConferenceInvitingToMe = 25,  // "other" Invitation waiting of my replay
        ConferenceCancelByMe = 26,  // By owner canceled my req for conference
        ConferenceCancelByOther = 27,  // Other dline invitation that in the pending time we canceled it
        ConferenceEndByOwner = 28,  // Owner end conference = all of us out
        ConferenceLeftByOther = 29  // Other left the conference = if i am still in means check them
    }

    /// <summary>
    /// Zero means no switch between chatting and non-chatting.
    /// </summary>
    public enum DoThisAction
    {
        Nothing = 0,
        ChattingToNonChatting = 1,
        NonChattingToChatting = 2
    }

    /// <summary>
    /// the mode of the visitor for NEW tab firewall
    /// </summary>
    public enum VisitorChatMode
    {
        /// <summary>
        /// Implicit values from 0, so the order of members fixes their numbers.
        /// </summary>
        ChatAssigned = 0,       // assigned invitation
        ChatAccepted,           // accepted chat
        ChatInviteAccepted,     // accepted assigned invitation
        ChatForwarded,
        ChatConference,
        ChatMonitor
    }
}
