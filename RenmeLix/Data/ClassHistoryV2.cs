/*
 * Session history row with a page count and start, accept and end times, and without the visitor's
 * last name or company. operatorFirstName defaults to "-", so a row with no operator set carries a
 * dash instead of an empty name.
 */
using System;

namespace RenmeLix.Data
{
    class ClassHistoryV2
    {
        public int visitorId = 0;
        public int sessionId = 0;
        public int partnerId = 0;
        public int operatorId = 0;
        public int contactId = 0;
        public int chatID = 0;
        public int skillId = 0;
        public int page_count = 0;
        public string firstName = string.Empty;
        public string operatorFirstName = "-";
        public string operatorLastName = string.Empty;
        public DateTime sessionDate = DateTime.MinValue;
        public DateTime session_endtime = DateTime.MinValue;
        public DateTime accept_time = DateTime.MinValue;
        public DateTime end_time = DateTime.MinValue;
    }
}
