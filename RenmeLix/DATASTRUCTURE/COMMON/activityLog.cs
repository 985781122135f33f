/*
 * Carries one operator's activity totals for the window from from_time to to_time; counters start
 * at zero and the times at DateTime.MinValue until set.
 */
using System;

namespace RenmeLix.DATASTRUCTURE.COMMON
{
    public class activityLog
    {
        public long operator_id = 0;
        public long partner_id = 0;
        public DateTime from_time = DateTime.MinValue;
        public DateTime to_time = DateTime.MinValue;
        public long login_time = 0;
        public long avaliable_time = 0;
        public long break_time = 0;
        public long chat_time = 0;
        public long ticket_duration = 0;
        public long call_duration = 0;
        public long idle_time = 0;
        /// <summary>
        /// Internal, unlike the other fields, so code outside this assembly cannot read or set it.
        /// </summary>
        internal bool IsFollowUp = false;
    }
}
