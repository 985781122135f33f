/*
 * Fetches the selected visitor's survey submissions from the server and renders them as a
 * one-column HTML table. Surveys are written in ascending survey_type order: type 1 is labelled
 * pre-chat and every other type post chat, and each survey is followed by its questions. For each
 * question, the stored answer is the surveyResult entry with the same question_id, and its five
 * result flags map to choice1 through choice5. Single-choice and rating questions take the first
 * set flag, while multiple-choice questions take every set flag. The parsed list is kept in obj11.
 */
namespace RenmeLix.Process.Visitors.InfoPanel
{
    using System;
    using System.Text;
    using RenmeLix.Data;
    using RenmeLix.Process.AppParser;
    using RenmeLix.ServerCommunication;
    using RenmeLix.Common;
    using System.Collections.Generic;
    using System.Linq;
    using RenmeLix.Data.Survey;
    using RenmeLix.Data.Visitors;

    class ClassSurveyV2
    {
        /// <summary>
        /// Replaced by each successful parse in SurveyV2.
        /// </summary>
        List<Data.Survey.ClassSurvey> obj11;

        internal void Temp()
        {
            SurveyV2(new visitor_list() { visitor_id = 14673, session_id = 15322, contact_id = 124 });
        }

        /// <summary>
        /// Returns "No Visitor Data" when nothing matches the list-panel selection, otherwise the
        /// survey page. The lookup runs twice, once for the check and once for the render.
        /// </summary>
        internal string SurveyV2()
        {
            if (VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID) == null)
            {
                return "No Visitor Data";
            }

            return SurveyV2(VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID));
        }

        /// <summary>
        /// Any exception from the download, parse or rendering is logged with its stack trace and
        /// yields an empty string rather than a partial page.
        /// </summary>
        private string SurveyV2(Data.Visitors.visitor_list aVisitor)
        {
            try
            {
                ClassServerCommuniation objServerCall = new ClassServerCommuniation();

                // The ids are concatenated into the JSON parameter without quotes.
                string TempQuery = ServerAddress.ServerBasePath+"OperatorGetSurveyList?getsurvey={\"partner_id\":"+ ClassMain.gObjOperatorLogin.partner_id + ",\"visitor_id\":"+aVisitor.visitor_id+",\"session_id\":"+ aVisitor.session_id + ",\"contact_id\":"+aVisitor.contact_id+"}";

                ClassErrorLog.ToInformationAllLog("Survey :REQ: " + TempQuery, 50153);

                string ServerResponse = objServerCall.DownloadData(TempQuery);
                TempTestSurvey();

                ClassErrorLog.ToInformationAllLog("Survey :RES: " + ServerResponse, 50154);

                obj11 = new ClassJSONParser().ParseSurveyData(ServerResponse);

                StringBuilder SBSurvey = new StringBuilder();

                SBSurvey.Append(GetSurveyTop());

                SBSurvey.Append(GetSurveyBreak());

                bool SurveyExists = false;

                // OrderBy is stable, so surveys of equal type keep the server's order, and type 1
                // sorts ahead of larger types.
                foreach (Data.Survey.ClassSurvey tmpSurvey in obj11.OrderBy(t => t.survey_type))
                {
                    // Only type 1 gets the pre-chat label; every other value, 0 included, is
                    // labelled post chat.
                    if (tmpSurvey.survey_type == 1)
                    {
                        SBSurvey.Append(GetSurveyTitle("PreChat Survey : " + tmpSurvey.survey_name));
                    }
                    else
                    {
                        SBSurvey.Append(GetSurveyTitle("Post Chat Survey : " + tmpSurvey.survey_name));
                    }
                    Console.WriteLine(tmpSurvey.survey_name);
                    Console.WriteLine("================================================");

                    DoSurveyQuestion(tmpSurvey,SBSurvey);
                    SBSurvey.Append(GetSurveyBreak());
                    SurveyExists = true;
                }
                // The flag is set on the first survey, so the "not participated" row appears only
                // when the parsed list is empty.
                if (!SurveyExists)
                {
                    SBSurvey.Append(GetNoSurvey());
                }

                SBSurvey.Append(GetSurveyBottom());
                return SBSurvey.ToString();
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("Survey:ERR:" + ex.Message + Environment.NewLine + ex.StackTrace, 61201);
            }
            return string.Empty;
        }

        internal void TempTestSurvey()
        {
            string res = "[{\"survey_master_id\":544,\"partner_id\":4227,\"visitor_id\":14976,\"session_id\":16214,\"contact_id\":0,\"chat_id\":0,\"ticket_id\":0,\"survey_id\":30,\"skill_id\":7,\"survey_type\":1,\"survey_comments\":\"\",\"survey_name\":\"Service - prchat\",\"survey_title\":\"Please Attend the Prechat survey - service\",\"survey_description\":\"Please Attend the Prechat survey - service\",\"submited_on\":\"May 27, 2014 7:22:03 AM\",\"surveyResult\":[{\"survey_master_id\":544,\"question_id\":62,\"result1\":false,\"result2\":false,\"result3\":false,\"result4\":true,\"result5\":false}],\"surveyQuestion\":[{\"partner_id\":4227,\"question_id\":60,\"survey_id\":30,\"positions\":60,\"question_type\":1,\"is_optional\":true,\"question_name\":\"Are you using the tordalia free trial ?\",\"choice1\":\"Yes\",\"choice2\":\"No\",\"choice3\":\"\",\"choice4\":\"\",\"choice5\":\"\",\"comments\":\"Comments\"},{\"partner_id\":4227,\"question_id\":61,\"survey_id\":30,\"positions\":61,\"question_type\":2,\"is_optional\":true,\"question_name\":\"You have any issues in tordalia free trial ?\",\"choice1\":\"Monitoring\",\"choice2\":\"Forward chat\",\"choice3\":\"Conference\",\"choice4\":\"Queing\",\"choice5\":\"\",\"comments\":\"Comments\"},{\"partner_id\":4227,\"question_id\":62,\"survey_id\":30,\"positions\":62,\"question_type\":3,\"is_optional\":false,\"question_name\":\"Give the feedback and rating our software .\",\"choice1\":\"Poor\",\"choice2\":\"Excellent\",\"choice3\":\"1\"}]}]";

            List<Data.Survey.ClassSurvey> objSurvey = new ClassJSONParser().ParseSurveyData(res);

            foreach (Data.Survey.ClassSurvey tmpSurvey in objSurvey.OrderBy(t => t.survey_type))
            {
                DoSurveyQuestion(tmpSurvey, new StringBuilder());
            }

        }

        /// <summary>
        /// Writes a title row for each question in list order, then answer rows by question_type: 1
        /// is single choice, 2 is multiple choice and 3 is a rating. Any other type gets only its
        /// title row. Console lines trace each question and its answer.
        /// </summary>
        void DoSurveyQuestion(Data.Survey.ClassSurvey tmpSurvey, StringBuilder SBSurvey)
        {
            List<string> tmpSurveyQuestion = new List<string>();
            foreach (surveyQuestion tmp in tmpSurvey.surveyQuestion)
            {
                Console.Write("Type : " + tmp.question_type);

                Console.Write("Q:" + tmp.question_name);

                SBSurvey.Append(GetSurveyTitle(tmp.question_name));

                if (tmp.question_type == 1)
                {
                    int tR = GetSingleAnswer(tmp, tmpSurvey);

                    string ChoiceOutput = GetSingleChoice(tR, tmp);

                    SBSurvey.Append(GetSurveyAnswer(ChoiceOutput));

                    Console.Write(",RES:" + ChoiceOutput);
                }
                else if (tmp.question_type == 2)
                {
                    // Flags become choice texts, then rows; GetChoiceOutput appends the rows
                    // itself, so nothing is appended in this branch.
                    int[] tRMultiple = GetMultipleAnswer(tmp, tmpSurvey);

                    string[] tRMultiple2 = GetMultipleChoice(tRMultiple, tmp);

                    string ChoiceOutput = GetChoiceOutput(tRMultiple2, SBSurvey);


                    Console.Write(",RES:" + ChoiceOutput);
                }
                else if (tmp.question_type == 3)
                {
                    // The position of the first set flag is printed as the rating, e.g. result4
                    // true gives "Rating : 4", and a missing result gives "Rating : 0". No choice
                    // text is used.
                    int tR = GetSingleAnswer(tmp, tmpSurvey);
                    Console.Write(",RES: Rating : " + tR);
                    SBSurvey.Append(GetSurveyAnswer("Rating : " + tR.ToString()));

                }
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Appends one answer row per non-empty text and returns the texts joined with a leading
        /// comma, e.g. "A" and "C" give ",A,C". If no text is non-empty, a single "-No Answer" row
        /// is appended and "-No Answer" is returned.
        /// </summary>
        string GetChoiceOutput(string[] tRMultiple2,StringBuilder SBSurvey)
        {
            string tmpOutput =string.Empty;
            
            foreach (string tmp1 in tRMultiple2)
            {

                if (tmp1 != null && tmp1 != string.Empty)
                {
                    
                    tmpOutput = tmpOutput + "," + tmp1;
                    SBSurvey.Append(GetSurveyAnswer( tmp1));
                }
              }
            if (tmpOutput == string.Empty)
            {
                SBSurvey.Append(GetSurveyAnswer("-No Answer"));
            }

            return (tmpOutput == string.Empty ? "-No Answer" : tmpOutput);
        }

        /// <summary>
        /// Flag index i maps to choice i+1. Unset flags leave null entries, which GetChoiceOutput
        /// skips, and indexes past 4 fall to the default case and are ignored.
        /// </summary>
        string[] GetMultipleChoice(int[] tRMultiple, surveyQuestion tmp1)
        {
            string[] tmpOutput = new string[5];

            for (int i = 0; i < tRMultiple.Length; i++)
            {
                if (tRMultiple[i] != 0)
                {
                    switch (i)
                    {
                        case 0:
                            tmpOutput[0] = tmp1.choice1;
                            break;
                        case 1:
                            tmpOutput[1] = tmp1.choice2;
                            break;
                        case 2:
                            tmpOutput[2] = tmp1.choice3;
                            break;
                        case 3:
                            tmpOutput[3] = tmp1.choice4;
                            break;
                        case 4:
                            tmpOutput[4] = tmp1.choice5;
                            break;

                        default: break;
                    }
                }
            }

            return tmpOutput;
        }

        /// <summary>
        /// Builds five 0/1 flags from the first surveyResult with this question_id and ignores any
        /// later matches. No match gives all zeros, which ends up as "-No Answer". Failures in
        /// GetSurveyResults are not caught here and reach SurveyV2's handler.
        /// </summary>
        int[] GetMultipleAnswer(surveyQuestion tmp1, Data.Survey.ClassSurvey tmpSurvey)
        {
            List<surveyResult> tmpSR = GetSurveyResults(tmp1, tmpSurvey);
            int[] tmp2 = new int[5];

            if (tmpSR.Count < 1)
            {
                return tmp2;
            }

            surveyResult tmpsur = tmpSR[0];

            if (tmpsur.result1)
            {
                tmp2[0] = 1;
            }
            if (tmpsur.result2)
            {
                tmp2[1] = 1;
            }
            if (tmpsur.result3)
            {
                tmp2[2] = 1;
            }
            if (tmpsur.result4)
            {
                tmp2[3] = 1;
            }
            if (tmpsur.result5)
            {
                tmp2[4] = 1;
            }
            return tmp2;
        }

        /// <summary>
        /// Maps 1–5 to choice1–choice5; 0 and any other value keep "-No Answer". An empty choice
        /// text is returned as an empty string.
        /// </summary>
        string GetSingleChoice(int tR, surveyQuestion tmp1)
        {
            string tmpOutput = "-No Answer";
            switch (tR)
            {
                case 1:
                    tmpOutput = tmp1.choice1;
                    break;
                case 2:
                    tmpOutput = tmp1.choice2;
                    break;
                case 3:
                    tmpOutput = tmp1.choice3;
                    break;
                case 4:
                    tmpOutput = tmp1.choice4;
                    break;
                case 5:
                    tmpOutput = tmp1.choice5;
                    break;

                case 0:
                    
                    break;
            }
            return tmpOutput;
        }

        /// <summary>
        /// Returns the 1-based position of the first true flag in the first matching result,
        /// checking from result1 upward, so result2 and result4 both true give 2. No match, no true
        /// flag, or an exception (which is logged) gives 0.
        /// </summary>
        int GetSingleAnswer(surveyQuestion tmp1, Data.Survey.ClassSurvey tmpSurvey)
        {
            try
            {
               List<surveyResult> tmpSR = GetSurveyResults(tmp1, tmpSurvey);

                if (tmpSR.Count < 1)
                {
                    return 0;
                }

                surveyResult tmpsur = tmpSR[0];

                if (tmpsur.result1)
                {
                    return 1;
                }
                if (tmpsur.result2)
                {
                    return 2;
                }
                if (tmpsur.result3)
                {
                    return 3;
                }
                if (tmpsur.result4)
                {
                    return 4;
                }
                if (tmpsur.result5)
                {
                    return 5;
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message + Environment.NewLine + ex.StackTrace, 40171);
            }
            return 0;
        }

        /// <summary>
        /// Filters the survey's results by the question's id; an empty list means the question has
        /// no stored answer. A null surveyResult makes Where throw an ArgumentNullException.
        /// </summary>
        List<surveyResult> GetSurveyResults(surveyQuestion tmp1, Data.Survey.ClassSurvey tmpSurvey)
        {
            return tmpSurvey.surveyResult.Where(t => t.question_id == tmp1.question_id).ToList();
        }

        void GetSingleAnswer(surveyQuestion tmp1)
        {
        }

        /// <summary>
        /// Opens the document and a single-column table that stays open for title, answer and
        /// spacer rows until GetSurveyBottom closes it.
        /// </summary>
        string GetSurveyTop()
        {
            return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" +
                   "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
                    "<head>" +
                    "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />" +
                    "<title>Untitled Document</title>" +
                    "<style type=\"text/css\"> " +
                    " .Title {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; padding-left:5px;}" +
                    ".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px;}" +
                    ".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}" +
                    ".urls {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 10px; border:0px solid #D4D0C8;background-color:#FBFBF9; padding-left:5px;}" +
                    ".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 11px;background-color:#F2F1EE; padding-left:2px; vertical-align:\"top\"}" +
                    ".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }" +
                    ".item div { padding:10px;}" +
                    ".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}" +
                    "</style>" +
                    "</head>" +
                    "<body>" +
                    "<table width=\"95%\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\">" +
                    "  <tr>" +
                    "    <td height=\"25\" class=\"TblTitle\">" +
                    "        <strong>Survey Information</strong>\r\r"+
                    "    </td>"+
                    "  </tr>";
        }

        /// <summary>
        /// Header-styled row, used for both survey titles and question titles.
        /// </summary>
        string GetSurveyTitle(string aText)
        {
            return "  <tr>    <td height=\"25\" class=\"TblTitle\">" + aText + "</td>  </tr>";
        }

        /// <summary>
        /// Spacer row written after the top and after each survey.
        /// </summary>
        string GetSurveyBreak()
        {
            return "  <tr>    <td height=\"20\">&nbsp;</td>  </tr>";
        }

        /// <summary>
        /// Body-styled row holding one answer.
        /// </summary>
        string GetSurveyAnswer(string aAnswer)
        {
            return "  <tr>    <td height=\"20\" class=\"bodyTxt\">" + aAnswer + "</td>  </tr>";
        }

        string GetSurveyBottom()
        {
            return "</table></body></html>";
        }

        /// <summary>
        /// A message row plus the same spacer that follows each survey, so the page layout matches
        /// the case with surveys.
        /// </summary>
        string GetNoSurvey()
        {
            return "  <tr>    <td height=\"25\" class=\"bodyTxt\">Visitor has not participated in any survey.</td>  </tr>  <tr>    <td height=\"20\">&nbsp;</td>  </tr>";
        }

        
    }
}
