/*
 * Fetches a visitor's survey records from the server as JSON and lays them out as Windows Forms
 * controls on a host control, or hands a fixed HTML page to the info panel. SurveyV2 clears the
 * host, sets its fonts, then downloads and parses the surveys. For each survey, DoSurveyQuestion
 * merges every question with its matching result and passes the merged rows to Heading and
 * DoControl. Those two share the Y1 cursor and the gCount counter on the instance, so each control
 * they add lands below the previous one and question numbers keep counting across surveys.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Process.AppParser;
using RenmeLix.Data.Visitors;
using System.Windows.Forms;
using System.Drawing;
using RenmeLix.Data.Survey;
using RenmeLix.Common;
using RenmeLix.Process.Visitors.InfoPanel;
using RenmeLix.ServerCommunication;


namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassSurvey
    {
        /// <summary>
        /// Left margin in pixels for headings and question labels; the choice panels sit 10 pixels
        /// further right.
        /// </summary>
        int X1 = 5;
        Control gControl;
        Font NormalFont;
        /// <summary>
        /// Running question number shown before each question text; it is only ever incremented.
        /// </summary>
        int gCount;
        /// <summary>
        /// Vertical layout cursor that starts at 0; each Heading or DoControl call moves it down,
        /// and nothing in this class moves it back.
        /// </summary>
        int Y1;
        
        internal void SurveyV2(visitor_list aVisitor, Control aControl)
        {
            // Removes earlier content so the host shows only the surveys loaded below.
            aControl.Controls.Clear();
            // Labels added later have no font of their own, so they pick up this bold font from
            // the host, while the radio buttons get the regular NormalFont.
            aControl.Font = new Font("Verdana", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            NormalFont = new Font(aControl.Font.Name, aControl.Font.Size, FontStyle.Regular, GraphicsUnit.Point, 0);
            
            // Heading and DoControl add their controls to gControl, so it must be set before
            // DoSurveyQuestion runs.
            gControl = aControl;

            ClassServerCommuniation ObjClassServerCommuniation = new ClassServerCommuniation();

            // The survey query is sent as text in the getsurvey parameter, built from the
            // logged-in partner id and the visitor's visitor, session and contact ids.
            string _Data = ObjClassServerCommuniation.DownloadData(ServerAddress.ServerBasePath + "OperatorGetSurveyList?getsurvey={\"partner_id\":" + ClassMain.gObjOperatorLogin.partner_id + ",\"visitor_id\":" + aVisitor.visitor_id + ",\"session_id\":" + aVisitor.session_id + ",contact_id:" + aVisitor.contact_id + "}");
            // The raw reply is written to the information log under code 50150 before it is
            // parsed.
            ClassErrorLog.ToInformationAllLog(_Data, 50150);

            // Each parsed survey becomes its own block of headings and questions; an empty list
            // adds nothing.
            List<RenmeLix.Data.Survey.ClassSurvey> lstSurvey = new ClassJSONParser().ParseSurveyData(_Data);

            foreach (RenmeLix.Data.Survey.ClassSurvey tmpSurvey in lstSurvey)
            {
                DoSurveyQuestion(tmpSurvey);
            }
        }

        private void DoSurveyQuestion(RenmeLix.Data.Survey.ClassSurvey aSurvey)
        {
            List<ClassSurveyCombinedData> lstSurveyData = new List<ClassSurveyCombinedData>();

            // Question rows are built in the order the survey lists them, which is also the order
            // they are shown.
            foreach (surveyQuestion tmpSurveyQuestion in aSurvey.surveyQuestion)
            {
                ClassSurveyCombinedData tmpSurveyData = new ClassSurveyCombinedData()
                {
                    question_name = tmpSurveyQuestion.question_name,
                    choice1 = tmpSurveyQuestion.choice1,
                    choice2 = tmpSurveyQuestion.choice2,
                    choice3 = tmpSurveyQuestion.choice3,
                    choice4 = tmpSurveyQuestion.choice4,
                    choice5 = tmpSurveyQuestion.choice5
                };
                lstSurveyData.Add(tmpSurveyData);

                // Results are matched by question_id, so a question shows saved answers only if
                // surveyResult holds an entry with the same id.
                GetResultData(aSurvey.surveyResult, tmpSurveyQuestion.question_id, tmpSurveyData);
            }

            // Both headings come before any question, each 20 pixels below the last; only the
            // first gets a grey background.
            Heading("Post Chat Survey", true);
            Heading(aSurvey.survey_name, false);

            foreach (ClassSurveyCombinedData t in lstSurveyData)
            {
                DoControl(t);
            }
            // Focus returns to the host once all controls are added.
            gControl.Focus();
        }

        private void GetResultData(List<surveyResult> listResults, int p, ClassSurveyCombinedData tmpSurveyData)
        {
            // List.Find returns the first result whose question_id matches, so any later result
            // with the same id is ignored.
            var result = listResults.Find(t => t.question_id == p);

            // With no matching result, the result fields of tmpSurveyData are left as they were.
            if (result == null)
                return;
            
            tmpSurveyData.result1 = result.result1;
            tmpSurveyData.result2 = result.result2;
            tmpSurveyData.result3 = result.result3;
            tmpSurveyData.result4 = result.result4;
            tmpSurveyData.result5 = result.result5;
        }

        private void Heading(string aText, bool IsSetBackColor)
        {
            Label txtHeading = new Label();
            txtHeading.Location = new Point(X1, Y1);
            // Each heading takes one 20-pixel row.
            Y1 = Y1 + 20;
            txtHeading.AutoSize = true;
            if (IsSetBackColor)
            {
                txtHeading.BackColor = Color.Gray;
            }
            txtHeading.Text = aText;
            gControl.Controls.Add(txtHeading);
        }

        private void DoControl(ClassSurveyCombinedData t)
        {
            Label txtQuestion = new Label();

            RadioButton Chk1 = new RadioButton();
            RadioButton Chk2 = new RadioButton();
            RadioButton Chk3 = new RadioButton();
            RadioButton Chk4 = new RadioButton();
            RadioButton Chk5 = new RadioButton();

            txtQuestion.Location = new Point(X1, Y1);

            // Putting the five choices in a panel of their own keeps them a separate radio group,
            // so picking a choice in one question does not clear another question's choice.
            Panel pnlChoices = new Panel();
            pnlChoices.Location = new Point(X1 + 10, Y1 + 20);
            pnlChoices.AutoSize = true;

            Y1 = Y1 + 20;
            // Choice positions are relative to the panel: with Y1 at 40 on entry, the panel sits
            // at 60, and Chk1 to Chk5 land at 0, 20, 40, 60 and 80 inside it.
            Chk1.Location = new Point(0, Y1 - pnlChoices.Top);
            Y1 = Y1 + 20;
            Chk2.Location = new Point(0, Y1 - pnlChoices.Top);
            Y1 = Y1 + 20;
            Chk3.Location = new Point(0, Y1 - pnlChoices.Top);
            Y1 = Y1 + 20;
            Chk4.Location = new Point(0, Y1 - pnlChoices.Top);
            Y1 = Y1 + 20;
            Chk5.Location = new Point(0, Y1 - pnlChoices.Top);

            // After the fifth choice, Y1 moves down one more row plus a 5-pixel gap, so from 40 on
            // entry the next question starts at 165.
            Y1 = Y1 + 20+5;
            gCount = gCount + 1;

            txtQuestion.AutoSize = true;
            Chk1.AutoSize = true;
            Chk2.AutoSize = true;
            Chk3.AutoSize = true;
            Chk4.AutoSize = true;
            Chk5.AutoSize = true;

            // Saved answers are shown by pre-checking the matching choices.
            Chk1.Checked = t.result1;
            Chk2.Checked = t.result2;
            Chk3.Checked = t.result3;
            Chk4.Checked = t.result4;
            Chk5.Checked = t.result5;

            // The number comes from gCount, so after two earlier questions this one reads "3."
            // followed by its text.
            txtQuestion.Text = gCount + "." + t.question_name;
            Chk1.Text = t.choice1;
            Chk2.Text = t.choice2;
            Chk3.Text = t.choice3;
            Chk4.Text = t.choice4;
            Chk5.Text = t.choice5;

            gControl.Controls.Add(txtQuestion);
            pnlChoices.Controls.Add(Chk1);
            pnlChoices.Controls.Add(Chk2);
            pnlChoices.Controls.Add(Chk3);
            pnlChoices.Controls.Add(Chk4);
            pnlChoices.Controls.Add(Chk5);
            gControl.Controls.Add(pnlChoices);

            // Only the choices get the regular font; the question label keeps the host's bold
            // font.
            Chk1.Font = Chk2.Font = Chk3.Font = Chk4.Font = Chk5.Font = this.NormalFont;
        }

        internal void Survey()
        {
            // Nothing is shown when the selected visitor has no stored information.
            if (ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID) == null)
                return;

            // The info panel receives the fixed page from GetSurveyV3, not data fetched from the
            // server.
            ClassInfoPanelMain.WriteMessage(GetSurveyV3());
        }

        internal void Survey(TabPage tabPage)
        {
            if (ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID) == null)
                return;

            SurveyV2(VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID), tabPage);
            // Turning on scrolling lets a tab shorter than the stacked questions still reach all
            // of them.
            tabPage.AutoScroll = true;
        }

        private string GetSurveyV3()
        {
            // Returns the same HTML text on every call; nothing from the visitor or the server is
            // inserted into it.
            string tb = "";

            tb += @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""><html xmlns=""http://www.w3.org/1999/xhtml""><head><meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><title>Untitled Document</title><style type=""text/css""> .Title {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; padding-left:5px;}.TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px;}.smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}.urls {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 10px; border:0px solid #D4D0C8;background-color:#FBFBF9; padding-left:5px;}.bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 11px;background-color:#F2F1EE; padding-left:2px; vertical-align:""top""}.item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}.button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}</style></head><body><table width=""95%"" border=""0"" align=""center"" cellpadding=""0"" cellspacing=""1"">  <tr>    <td height=""25"" class=""TblTitle"">        <strong>Survey Information</strong>" + "\r\r" + @"    </td>  </tr>  <tr>    <td height=""25"" class=""bodyTxt"">Visitor is not participaited on any survey .</td>  </tr>  <tr>    <td height=""20"">&nbsp;</td>  </tr>  <tr>    <td height=""25"" class=""TblTitle"">Pre Chat Survey - &lt;suvrvey Name&gt;</td>  </tr>  <tr>    <td height=""25"" class=""TblTitle"">Question1</td>  </tr>  <tr>    <td height=""20"" class=""bodyTxt"">Answer1</td>  </tr>  <tr>    <td height=""25"" class=""TblTitle"">Question2?</td>  </tr>  <tr>    <td height=""20"" class=""bodyTxt"">Ans1</td>  </tr>  <tr>    <td height=""20"" class=""bodyTxt"">Ans2 </td>  </tr>  <tr>    <td height=""25"" class=""TblTitle"">Queston 4 ?</td>  </tr>  <tr>    <td height=""20"" class=""bodyTxt"">Rating : 3</td>  </tr>   <tr>     <td height=""20"">&nbsp;</td>  </tr>  <tr>   <td height=""25"" class=""TblTitle"">Post Chat Survey - &lt;suvrvey Name&gt;</td> </tr> <tr>   <td height=""25"" class=""TblTitle"">What is your Sex ?</td> </tr> <tr>   <td height=""20"" class=""bodyTxt"">Male</td> </tr> <tr>   <td height=""25"" class=""TblTitle"">Your Edutional Qualification?</td> </tr> <tr>   <td height=""20"" class=""bodyTxt"">Shooling</td> </tr> <tr>   <td height=""20"" class=""bodyTxt"">Bachlor </td> </tr> <tr>   <td height=""25"" class=""TblTitle"">How you rate our customer Service ?</td> </tr> <tr>   <td height=""20"" class=""bodyTxt"">Rating : 3</td> </tr></table></body></html>";

            return tb;
        }

        internal void Survey(RenmeLix.Data.Visitors.visitor_list aVisitor)
        {
            ClassServerCommuniation ObjClassServerCommuniation = new ClassServerCommuniation();

            // Sends the same survey request as SurveyV2, logging the reply under code 50151.
            string _Data = ObjClassServerCommuniation.DownloadData(ServerAddress.ServerBasePath + "OperatorGetSurveyList?getsurvey={\"partner_id\":" + ClassMain.gObjOperatorLogin.partner_id + ",\"visitor_id\":" + aVisitor.visitor_id + ",\"session_id\":" + aVisitor.session_id + ",contact_id:" + aVisitor.contact_id + "}");
            ClassErrorLog.ToInformationAllLog(_Data, 50151);

            List<RenmeLix.Data.Survey.ClassSurvey> lstSurvey  = new ClassJSONParser().ParseSurveyData(_Data);

            foreach (RenmeLix.Data.Survey.ClassSurvey tmpSurvey in lstSurvey)
            {

            }
        }
    }
   
}
