/*
 * One survey instance, holding the ids that tie it to a partner, visitor, session, contact, chat
 * and ticket. Its text fields start as empty strings, and its question and result lists are
 * created empty, so callers can add to them without null checks.
 */
using System.Collections.Generic;

namespace RenmeLix.Data.Survey
{
    class ClassSurvey
    {
        #region Declarations

        public int survey_master_id;
        public int partner_id, visitor_id, session_id, contact_id, chat_id, ticket_id, survey_id, skill_id, survey_type;
        public string survey_comments = string.Empty, survey_name = string.Empty, survey_title = string.Empty,
                        survey_description = string.Empty, submited_on = string.Empty;
        public List<surveyResult> surveyResult = new List<surveyResult>();
        public List<surveyQuestion> surveyQuestion = new List<surveyQuestion>();
        #endregion Declarations
    }
}
