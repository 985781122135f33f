/*
 * Resolves an operator's display name, first from the local operator data and, when that has none,
 * from the server. A server answer is parsed from JSON, cached in the shared operator map if its
 * id is not there yet, and turned into "first last". Any exception is logged, and the name then
 * comes back as an empty string.
 */
using System;

using Common = RenmeLix.Common; 
using ParameterClass = RenmeLix.Common.Input;
using Communication = RenmeLix.ServerCommunication;
using Processor = RenmeLix.Process;
using DataStucture = RenmeLix.DATASTRUCTURE;
using DataContainer = RenmeLix.Data;

using JSONDataManager = RenmeLix.Process.AppParser;

namespace RenmeLix.Process.Operators
{
    class ClassOperatorDetails
    {
        internal static string GetOperatorName(int aOperatorID)
        { 
            try
            {
                //Local...
                string aOperatorName = DataContainer.Operators.OperatorData.GetThisOperatorFullName(aOperatorID);
                // Only null sends the lookup to the server; an empty local name is returned as it
                // is.
                if (aOperatorName != null)
                    return aOperatorName;

                //Server...
                string TempQry = GetParameter(aOperatorID);
                ClassErrorLog.ToInformationAllLog("OPERATOR:REQ: " + TempQry, 50113);

                string TempServerData = ServerData(TempQry);
                ClassErrorLog.ToInformationAllLog("OPERATOR:RES: " + TempServerData, 50114);

                return ParseOperatorName(TempServerData);
            }
            catch (Exception Tex)
            {
                ClassErrorLog.ToErrorAllLog(Tex.Message, 401450);
            }
            return string.Empty;
        }

        private static string ParseOperatorName(string TempServerData)
        {
            //JSON Process
            RenmeLix.Data.Operators.operator_list aAssignedAgent = new Processor.AppParser.ClassJSONParser().JSONParseDataForOperatorDetails(TempServerData);

            //Put for Interval Update
            if (!DataContainer.ClassDataContainer.HashOperators.ContainsKey(aAssignedAgent.operator_id))
            {
                // An entry that already exists for the id is kept and is not replaced by the newer
                // server data.
                DataContainer.ClassDataContainer.HashOperators.Add(aAssignedAgent.operator_id, aAssignedAgent);
            }
            
            // A first name "A" and last name "B" give "A B"; if both are empty, the result is a
            // single space.
            return aAssignedAgent.operator_fname + " " + aAssignedAgent.operator_lname;
        }

        private static string ServerData(string TempQry)
        {
            return new Communication.ClassServerCommuniation().DownloadData(TempQry);
        }

        private static string GetParameter(int aOperatorID)
        {
            // The request carries the logged-in partner id and the requested operator id.
            return new ParameterClass.ParamForOperators().BindGetOperatorDetails(ClassMain.gObjOperatorLogin.partner_id, aOperatorID);
        }
    }
}
