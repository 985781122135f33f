/*
 * One survey question with five choice strings, which stay null until set, and five boolean flags
 * numbered alike, all false by default.
 */
namespace RenmeLix.Data.Survey
{
    class ClassSurveyCombinedData
    {
        public string question_name;
        public string choice1;
        public string choice2;
        public string choice3;
        public string choice4;
        public string choice5;
        public bool result1 = false;
        public bool result2 = false;
        public bool result3 = false;
        public bool result4 = false;
        public bool result5 = false;
    }
}
