using System;
using System.Collections.Generic;

namespace RenmeLix.Data.Chats
{
    /// <summary>
    /// Class ART.
    /// </summary>
    internal class ClassARTData
    {
        /// <summary>
        /// Visitor message time.
        /// </summary>
        internal DateTime VisitorQueriedOn = DateTime.UtcNow;
        /// <summary>
        /// Is Visitor Message.
        /// </summary>
        internal bool IsVisitorMessage;
        /// <summary>
        /// Time Span Diff.
        /// </summary>
        internal TimeSpan TimeSpanDiff;
        /// <summary>
        /// ART.
        /// </summary>
        internal TimeSpan ART;
        /// <summary>
        /// No Of Transaction.
        /// </summary>
        internal int NoOfTransaction;
        /// <summary>
        /// Time Manager.
        /// </summary>
        internal List<DateTime> ARTTimeManager = new List<DateTime>();
    }
}
