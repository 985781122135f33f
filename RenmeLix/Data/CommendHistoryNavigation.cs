/*
 * Groups a session's page navigation entries with its chat messages, so both can be carried
 * together in one object. Each list item holds partner and visitor or chat ids, its own content
 * and an added_on time.
 */
using System;
using System.Collections.Generic;

namespace RenmeLix.Data
{
    class CombineHistoryNavigation
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can iterate or add without a null
        /// check.
        /// </summary>
        public List<HistoryNavigationList> navigation_list = new List<HistoryNavigationList>();
        public List<HistoryChatMessageList> chatmessage_list = new List<HistoryChatMessageList>();
    }

    class HistoryNavigationList
    {
        public int visitor_id = 0;
        public int partner_id = 0;
        public int skill_id = 0;
        public string url = string.Empty;
        public DateTime added_on = DateTime.MinValue;
    }
    class HistoryChatMessageList
    {
        public int chat_id = 0;
        public int partner_id = 0;
        public int sender_id = 0;
        public int rated_by = 0;
        public int message_type = 0;
        public int senderType = 0;
        public string message = string.Empty;
        public DateTime added_on = DateTime.MinValue;
    }
}
