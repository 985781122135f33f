/*
 * Assembles the operator ping query string from fragments kept in static fields, so every instance
 * reads and writes the same state. Each Bind method formats one JSON fragment, and most then
 * rebuild gPingQString. GetOperatorPingParameters returns that string as operatorparams={...},
 * without a server address. Base IDs, skill IDs, numeric ping times and optional operator IDs are
 * joined in that order, so BindBaseIDs, BindSkillIDs and the long BindDateTimes should all run
 * before the string is sent.
 */
namespace RenmeLix.Common.Input
    {
    using System;
           
    internal class ParamForApplicationPing
        {
        static string
            gBaseIDs = string.Empty, 
            gSkillIDs = string.Empty,
            gChatIDs = string.Empty, 
            gDateTimes = string.Empty, 
            gLongDateTimes = string.Empty,
            gOperatorIDs = string.Empty,
            gPingQString = string.Empty;

        /// <summary>
        /// Returns an empty string until a Bind method has rebuilt the query.
        /// </summary>
        internal static string GetOperatorPingParameters()
            {            
            return gPingQString;
            }
        void BindOperatorPingParameter()
            {
            // No comma is placed before gOperatorIDs because that fragment carries its own leading
            // comma and is empty when unset.
            gPingQString = "operatorparams={" + gBaseIDs + "," + gSkillIDs + "," + gLongDateTimes + gOperatorIDs + "}";
            }

        void BindOperatorPingParameterV1()
            {
            gPingQString = ServerAddress.ServerBasePath + "OperatorPing?operatorparams={" + gBaseIDs + "," + gSkillIDs + "," + gLongDateTimes + "}";
            }

        internal void BindBaseIDs(int aPartnerID, int aOperatorID, int aSessionID)
            {
            // For partner 2, operator 4 and session 9 this gives
            // "partner_id":2,"operator_id":4,"session_id":9.
            gBaseIDs = "\"partner_id\":" + aPartnerID + "," + "\"operator_id\":" + aOperatorID + "," + "\"session_id\":" + aSessionID;
            
            BindOperatorPingParameter();
            }

        internal void BindSkillIDs(short[] aSkillIDs,string aLocalSkillIDs,string aGlobalSkillIDs)
            {
            var exSkills = string.Empty;
            foreach (var skillID in aSkillIDs)
                {
                exSkills += "," + skillID;
                }
            // A leading 0 is always placed before the given skills, so {3, 7} yields
            // "skill_ids":"(0,3,7)" and an empty array yields "(0)". The local and global lists
            // are inserted exactly as passed.
            gSkillIDs = "\"skill_ids\":\"(" + "0" + exSkills + ")\"," + "\"localSkillIds\":\"(" + aLocalSkillIDs + ")\"," + "\"globalSkillIds\":\"(" + aGlobalSkillIDs + ")\"";

            BindOperatorPingParameter();
            }

        internal void BindChatIDsNotInUse(int[] aActiveChatIDs)
            {
            var seperator = string.Empty;

           // An empty array ends up as (-1), while {5, 9} ends up as (5,9).
           if(aActiveChatIDs.Length>0)
                {
                gChatIDs = string.Empty;
                }
            else
                {
                gChatIDs = "-1";
                }

            foreach (var chatID in aActiveChatIDs)
                {
                gChatIDs += seperator + chatID;
                seperator = ","; 
                }
            gChatIDs = "activeChatids\":\"(" + gChatIDs + ")\"";
                        
            BindOperatorPingParameter();
            }

        internal void BindDateTimesV1(DateTime aVisitorPing, DateTime aChatPing, DateTime aMessagePing)
            {
            gDateTimes = "\"visitorPing\":\"" + aVisitorPing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"," + "\"chatPing\":\"" + aChatPing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"," + "\"messagePing\":\"" + aMessagePing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"";
            BindOperatorPingParameter();
            }

        internal void BindDateTimes(long aVisitorPing, long aChatPing, long aMessagePing, long aNavigationPing)
            {
            // Values are written as bare JSON numbers, unlike the DateTime overloads, which quote
            // text formatted with the current culture's month names and AM/PM marker.
            gLongDateTimes = "\"longVisitorPing\":" + aVisitorPing + "," + "\"longChatPing\":" + aChatPing + "," + "\"longMessagePing\":" + aMessagePing + "," + "\"longNavigationPing\":" + aNavigationPing + "";
            BindOperatorPingParameter();
            }

        internal void BindDateTimes(DateTime aVisitorPing, DateTime aChatPing, DateTime aMessagePing, DateTime aNavigationPing)
            {
            gDateTimes = "\"visitorPing\":\"" + aVisitorPing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"," + "\"chatPing\":\"" + aChatPing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"," + "\"messagePing\":\"" + aMessagePing.ToString("MMM dd, yyyy h:mm:ss tt") + "\",\"navigationPing\":\"" + aNavigationPing.ToString("MMM dd, yyyy h:mm:ss tt") + "\"";
            BindOperatorPingParameter();
            }

        internal void BindMonitorOperatorPingParameter()
            {
            gPingQString = "operatorparams={" + gBaseIDs + "," + gSkillIDs + "," + gLongDateTimes + gOperatorIDs + "}";
            }

        internal void BindOperatorIDs(string[] aOperatorIDs)
            {
            // An empty array returns before anything changes, so operator IDs bound earlier stay
            // in effect.
            if (aOperatorIDs.Length < 1)
                {
                return;
                }

            var data = string.Empty;
            foreach (var operatorID in aOperatorIDs)
                {
                if (data != string.Empty)
                    {
                    data += ",";
                    }
                data += operatorID;
                }

            // The logged-in operator's id is put first: with operator 4 and {"12","15"} the
            // fragment becomes ,"operatorIds":"(4,12,15)". ClassMain.gObjOperatorLogin must be set
            // before this runs.
            data = RenmeLix.Process.ClassMain.gObjOperatorLogin.operator_id + "," + data;
            // Unlike the other Bind methods, this one does not rebuild gPingQString.
            // BindMonitorOperatorPingParameter or another Bind call must follow for the ids to
            // reach the query.
            gOperatorIDs = ",\"operatorIds\":\"(" + data + ")\"";
            }
        }
    }
