/*
 * One question's answer within a survey, held as five booleans, one for each choice slot.
 */
namespace RenmeLix.Data.Survey
{
    public class surveyResult
    {
        public int survey_master_id;
        public int question_id;
        public bool result1;
        public bool result2;
        public bool result3;
        public bool result4;
        public bool result5;
    }
}
