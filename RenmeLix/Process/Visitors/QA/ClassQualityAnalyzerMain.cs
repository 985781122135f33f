/*
 * Runs the quality-rating flow for the visitor currently selected in the list panel.
 * QualityAnalyze looks up that visitor's chat id and record and gets the QA panel from the main
 * window. It fills the panel with one rating group per parameter of the visitor's skill, then
 * shows the dialog along with the chat text. On OK, the answers are read into a ClassRootQA,
 * serialized as JSON under the name operatorparams, and handed to ClassQARatings. Any exception in
 * the flow is logged and not thrown further.
 */
using System;
using System.Windows.Forms;
using RenmeLix.USERINTERFACE;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Process.Visitors.QA;
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Visitors.QA
{
    class ClassQualityAnalyzerMain
    {
        internal void QualityAnalyze()
        {
            try
            {
                int ChatId_SessionId = Chats.ClassVisitorChatMain.GetThisVisitorChatID(ClassMain.ListPanelSelectedVisitorID);
                Panel PanelQA = ClassMain.G_OBJ_MAIN_WINDOW.InitializeQAForm();
                Data.Visitors.visitor_list ObjVisitor = Data.Visitors.VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);
                

                LoadQualityAnalyzerData Obj = new LoadQualityAnalyzerData(PanelQA, ChatId_SessionId, ObjVisitor.skill_id);
                // The controls are built from the skill id in ClassDataContainer.HashVisitors,
                // while the loader and SendQAValues use ObjVisitor.skill_id; both lookups use the
                // same selected visitor id.
                Obj.InitializeControls(Data.ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID].skill_id);
                // Ratings are sent only on DialogResult.OK; any other result discards what was
                // entered.
                if (ClassMain.G_OBJ_MAIN_WINDOW.ShowQA(ClassMain.G_OBJ_MAIN_WINDOW.GetChatText())==DialogResult.OK)
                {
                    SendToServer(Obj.SendQAValues(PanelQA, ObjVisitor.skill_id, ObjVisitor.visitor_id, ObjVisitor.session_id));
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, under code 50158; the caller sees no
                // failure.
                ClassErrorLog.ToInformationAllLog(ex.Message, 50158);
            }
        }
        #region Call Data To Server
        private void SendToServer(ClassRootQA ObjRootQA)
        {
            Data.Visitors.visitor_list ObjVisitor = Data.Visitors.VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);

            // The JSON root name is operatorparams, and the string is logged before it is sent.
            string JSonString = Process.AppParser.ClassJSONParser.ConvertToJson("operatorparams", ObjRootQA);

            ClassErrorLog.ToInformationAllLog("QA - RES : " + JSonString, 50159);
            //*********  Semd To Server************//
            string gStrReceiveData = String.Empty;
            // Sending is handed to ClassQARatings.QARating as the finished JSON string.
            new Process.Chats.Monitor.ClassQARatings().QARating(JSonString);
            //*********  Semd To Server************//
        }

        /// <summary>
        /// Get JSon Object String
        /// </summary>
        /// <returns></returns>
        private string GetJSON(ClassRootQA ObjRootQA, int aSkillID, int aVisitorID, int aSessionID, int aChatID, int aOperatorID)
        {
            string ValueS = string.Empty;
            foreach (ClassQAParams TempQAParam in ObjRootQA.other_params)
            {
                // Each parameter becomes one brace group followed by a comma. For example, params
                // (3,4,"ok") and (5,2,"") give
                // {id=3,rating_value=4,comments="ok"},{id=5,rating_value=2,comments=""}, once the
                // last comma is trimmed.
                ValueS += "{id=" + TempQAParam.param_id + ",rating_value=" + TempQAParam.rating + ",comments=\"" + TempQAParam.comments + "\"},";
            }
            // TrimEnd removes only the final comma; with no params ValueS stays empty, and
            // qa_extra becomes [].
            ValueS = ValueS.TrimEnd(',');
            // Builds the key-value pairs with no outer braces around them, with each value taken
            // straight from the arguments and the logged-in operator.
            string JSon = "\"partner_id\":" + ClassMain.gObjOperatorLogin.partner_id + ",\"skill_id\":" + aSkillID + ",\"visitor_id\":" + aVisitorID + ",\"session_id\":" + aSessionID + ",\"chat_id\":" + aChatID + ",\"Opertaor_id\":" + aOperatorID + ",\"qa_rating\":" + ObjRootQA.overall_rating + ",\"rated_by\":" + ClassMain.gObjOperatorLogin.operator_id + ",\"qa_extra\":[" + ValueS + "]";
            return JSon;
        }

        #endregion Call Data To Server
    }
}
