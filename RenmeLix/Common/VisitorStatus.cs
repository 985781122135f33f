namespace RenmeLix.Common
{
    /// <summary>
    /// Visitor statuses by the names the visitor filters use; the numbers are those of
    /// Data.Visitors.VisitorStatus (1 browsing, 3 invited, 7 requested, 9 queuing, 11 assigned).
    /// </summary>
    internal enum VisitorStatus
    {
        Browsing                = 1,
        Invited                 = 3,
        AskingToAdministrator   = 7,
        Requested               = 7,
        AskingToAlways          = 9,
        Assigning               = 11,
        Assigned                = 11
    }
}
