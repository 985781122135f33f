/*
 * One row of session history: ids linking visitor, session, partner, operator, contact, chat and
 * skill, plus visitor and operator names and the session date. Zero, empty string and
 * DateTime.MinValue mark unset values.
 */
using System;

namespace RenmeLix.Data
{
    class ClassHistoryV1
    {
        public int visitorId = 0;
        public int sessionId = 0;
        public int partnerId = 0;
        public int operatorId = 0;
        public int contactId = 0;
        public int chatID = 0;
        public int skillId = 0;
        public string firstName = string.Empty;
        public string lastName = string.Empty;
        public string companyNname = string.Empty;
        public string operatorFirstName = string.Empty;
        public string operatorLastName = string.Empty;
        public DateTime sessionDate = DateTime.MinValue;
    }
}
