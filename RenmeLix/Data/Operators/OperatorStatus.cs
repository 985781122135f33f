namespace RenmeLix.Data.Operators
{
    // Status From Operator, Server
    enum OperatorStatus 
    {
        Logout      = 0,
        Available   = 1,
        Busy        = 2,
        OutOfReach  = 3,
        Idle        = 4,
        InActive    = 5,
        Terminate   = 6,
        BeforeLogout = 7,
        Away        = 8,
        /// <summary>
        /// Available, as the away timer calls it.
        /// </summary>
        Active      = 1,
        /// <summary>
        /// The ping reply's status for this operator's session ending or ended; passed on as a
        /// 704 message, whose handler acts on exactly these two (12 closes, 13 restarts).
        /// </summary>
        ShiftEnding = 12,
        ShiftEnded  = 13
    }

    /// <summary>
    /// Mirrors OperatorStatus value for value; 7 shows as LoggingOut.
    /// </summary>
    enum OperatorStatusText 
    {
        Logout = 0,
        Available = 1,
        Busy = 2,
        OutOfReach = 3,
        Idle = 4,
        InActive = 5,
        Terminate = 6,
        LoggingOut = 7,
        Away = 8
    }
}
