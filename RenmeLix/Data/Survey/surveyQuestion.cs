/*
 * One survey question with up to five choice strings; each question starts as optional, and each
 * text field starts empty.
 */
namespace RenmeLix.Data.Survey
{
    class surveyQuestion
    {
        public int partner_id, question_id, survey_id, positions, question_type;
        public bool is_optional = true;
        public string question_name = string.Empty, choice1 = string.Empty, choice2 = string.Empty,
        choice3 = string.Empty, choice4 = string.Empty, choice5 = string.Empty, comments = string.Empty;
    }
}
