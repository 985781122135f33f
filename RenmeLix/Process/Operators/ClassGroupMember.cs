/*
 * Fetches the logged-in operator's group members from the server and sets up the application ping
 * from the answer. GroupMembers runs fixed steps in order: build the request parameters, download,
 * strip the list brackets, then hand the result to DoGroupActionV3, logging both request and
 * response. An empty or unbracketed answer counts as no group and sets the monitor-ping skills,
 * while a list of ids is split on commas and bound as the operators to ping. On the V3 path, both
 * cases then switch the login to supervisor ping and give the ping its first URL.
 */
using System;

using Common = RenmeLix.Common; 
using ParameterClass = RenmeLix.Common.Input;
using Communication = RenmeLix.ServerCommunication;
using Processor = RenmeLix.Process;
using DataStucture = RenmeLix.DATASTRUCTURE;
using DataContainer = RenmeLix.Data;

using JSONDataManager = RenmeLix.Process.AppParser;

using RenmeLix.Common.Input;

namespace RenmeLix.Process.Operators
{
    class ClassGroupMember
    {
        internal void GroupMembers()
        {
            string TempQry = GetParameter();
            ClassErrorLog.ToInformationAllLog("GROUP:REQ: " + TempQry, 50113);

            string TempServerData = ServerData(TempQry);
            ClassErrorLog.ToInformationAllLog("GROUP:RES: " + TempServerData, 50114);

            string TempParseData = ParseData(TempServerData);

            // Only V3 is called; V2 and V1 differ in whether and when the supervisor ping is set.
            DoGroupActionV3(TempParseData);
        }

        private string ServerData(string TempQry)
        {
            return new Communication.ClassServerCommuniation().DownloadData(TempQry);
        }

        private string GetParameter()
        {
            return new ParameterClass.ParamForOperators().BindOperatorGroupMembers(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id);
        }

        private void DoGroupActionV3(string TempParseData)
        { 
            // debugger collects the branch and the steps reached, and the finally block logs it
            // even when an exception was caught, so the log shows how far the method got.
            string debugger = TempParseData;

            try
            {
                if (TempParseData == string.Empty)
                {
                    debugger += ",Empty";
                    //If Non Group
                    new Process.Login.ClassLogin().SetSkillsForMonitorPingV2();
                    Console.WriteLine("No Group :" + ParamForApplicationPing.GetOperatorPingParameters());
                }
                else
                {
                    debugger += ",Else";
                    //Group Filled
                    new ParamForApplicationPing().BindOperatorIDs(TempParseData.Split(','));

                    //ReBind the Ping parameter...
                    new ParamForApplicationPing().BindMonitorOperatorPingParameter();
                } 

                debugger += ",Init1";  
                // Reached by both the group and the no-group case, after the skills or ids are in
                // place and before the ping is given its URL.
                ClassMain.gObjOperatorLogin.IsSupervisorPing = true;
                ClassMain.ObjApplicationPing.InitializeURL(Common.ServerAddress.ServerBasePath + "SupervisorFirstPing?");
                debugger += ",Init2";

                
            }
            catch (Exception aSubEx)
            {
                ClassErrorLog.ToErrorAllLog("DoGroupActionV3 : " + aSubEx.Message, 403414);
            }
            finally
            {
                ClassErrorLog.ToInformationAllLog("DoGroupActionV3 : " + debugger, 503414);
            }
        }

        /// <summary>
        /// Unlike V3, an empty list returns before the supervisor flag and URL are set, and
        /// exceptions are not caught here.
        /// </summary>
        private void DoGroupActionV2(string TempParseData)
        {
            if (TempParseData == string.Empty)
            {
                //If Non Group
                new Process.Login.ClassLogin().SetSkillsForMonitorPingV2();
                System.Console.WriteLine("No Group :" + ParamForApplicationPing.GetOperatorPingParameters());
                return;
            }
            else
            {
                //Group Filled
                new ParamForApplicationPing().BindOperatorIDs(TempParseData.Split(','));

                //ReBind the Ping parameter...
                new ParamForApplicationPing().BindMonitorOperatorPingParameter();
            }
            
            ClassMain.gObjOperatorLogin.IsSupervisorPing = true;
            ClassMain.ObjApplicationPing.InitializeURL(Common.ServerAddress.ServerBasePath + "SupervisorFirstPing?");
        }

        /// <summary>
        /// Uses the V1 monitor-ping skills when there is no group, and never sets the supervisor
        /// flag or the ping URL.
        /// </summary>
        private void DoGroupActionV1(string TempParseData)
        {
            if (TempParseData == string.Empty)
            {
                //If Non Group
                new Process.Login.ClassLogin().SetSkillsForMonitorPingV1();
                System.Console.WriteLine("No Group :" + ParamForApplicationPing.GetOperatorPingParameters());
            }
            else
            {
                //Group Filled
                new ParamForApplicationPing().BindOperatorIDs(TempParseData.Split(','));

                //ReBind the Ping parameter...
                new ParamForApplicationPing().BindMonitorOperatorPingParameter();
            }
        }


        /// <summary>
        /// To Parse the Group Data
        /// </summary>
        /// <param name="TempQry"></param>
        /// <returns></returns>
        private string ParseData(string TempQry)
        {
            if (TempQry == null)
                return string.Empty;

            // Both brackets must appear somewhere in the text; a null answer, an empty one or one
            // without them counts as no group.
            if (TempQry.IndexOf('[') == -1 || TempQry.IndexOf(']') == -1)
                return string.Empty;

            //Replace Starting and Ending Tag
            TempQry = TempQry.TrimStart('[');
            // "[3,7]" becomes "3,7", and "[]" becomes an empty string, which DoGroupActionV3
            // handles as no group. TrimStart and TrimEnd drop every leading '[' and trailing ']',
            // so "[[3]]" also yields "3".
            TempQry = TempQry.TrimEnd(']');
            return TempQry;
        }
    }
}
