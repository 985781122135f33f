using System;

using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.ServerCommunication;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Average response time (ART) of a chat, kept per visitor in HashARTCalculator. A visitor
    /// message opens a query; the next operator message answers it, and the time between the two
    /// is one response. The ART is the mean of all responses, shown in whole seconds like the
    /// art the server sends.
    /// </summary>
    class ClassART
    {
        /// <summary>
        /// Only the first message of an unanswered run starts the query time; every visitor
        /// message counts as a query.
        /// </summary>
        internal static void AddVisitorQueryTime(int aVisitorID, DateTime aQueriedOn)
        {
            if (!ClassDataContainer.HashARTCalculator.ContainsKey(aVisitorID))
            {
                ClassDataContainer.HashARTCalculator.Add(aVisitorID, new ClassARTData());
            }

            ClassARTData lARTData = ClassDataContainer.HashARTCalculator[aVisitorID];

            if (!lARTData.IsVisitorMessage)
            {
                lARTData.IsVisitorMessage = true;
                lARTData.VisitorQueriedOn = aQueriedOn;
            }

            lARTData.ARTTimeManager.Add(aQueriedOn);
        }

        /// <summary>
        /// Answers the open query and returns the new ART. With no open query for the visitor
        /// nothing changes and an empty string is returned.
        /// </summary>
        internal static string AddResponseTime(int aVisitorID, DateTime aRespondedOn)
        {
            if (!IsVisitorQuery(aVisitorID))
            {
                return string.Empty;
            }

            ClassARTData lARTData = ClassDataContainer.HashARTCalculator[aVisitorID];

            lARTData.TimeSpanDiff = lARTData.TimeSpanDiff.Add(aRespondedOn.Subtract(lARTData.VisitorQueriedOn));
            lARTData.NoOfTransaction++;
            lARTData.ART = TimeSpan.FromTicks(lARTData.TimeSpanDiff.Ticks / lARTData.NoOfTransaction);
            lARTData.IsVisitorMessage = false;

            return GetART(lARTData.ART);
        }

        internal static bool IsVisitorQuery(int aVisitorID)
        {
            return ClassDataContainer.HashARTCalculator.ContainsKey(aVisitorID)
                && ClassDataContainer.HashARTCalculator[aVisitorID].IsVisitorMessage;
        }

        /// <summary>
        /// Empty while the visitor has no answered query.
        /// </summary>
        internal static string GetART(int aVisitorID)
        {
            if (!ClassDataContainer.HashARTCalculator.ContainsKey(aVisitorID))
            {
                return string.Empty;
            }

            return GetART(ClassDataContainer.HashARTCalculator[aVisitorID].ART);
        }

        /// <summary>
        /// Whole seconds; a zero ART means no answered query yet and gives an empty string.
        /// </summary>
        internal static string GetART(TimeSpan aART)
        {
            if (aART == TimeSpan.Zero)
            {
                return string.Empty;
            }

            return ((int)Math.Round(aART.TotalSeconds)).ToString();
        }

        /// <summary>
        /// Time of the oldest unanswered visitor message; without one, the current server time,
        /// so the wait is zero.
        /// </summary>
        internal static DateTime GetVisitorQueryTime(int aVisitorID)
        {
            if (!IsVisitorQuery(aVisitorID))
            {
                return DateTime.UtcNow;
            }

            return ClassDataContainer.HashARTCalculator[aVisitorID].VisitorQueriedOn;
        }

        internal static void CloseART(int aVisitorID)
        {
            ClassDataContainer.HashARTCalculator.Remove(aVisitorID);
        }

        /// <summary>
        /// Copies the counts of the visitor's ART into the chat: queries, responses and the ART
        /// in seconds, as the end chat and ART update requests send them. A chat without ART data
        /// keeps its values.
        /// </summary>
        internal void CalculateAboutThisChat(ChatInfo aChatInfo)
        {
            if (!ClassDataContainer.HashARTCalculator.ContainsKey(aChatInfo.visitor_id))
            {
                return;
            }

            ClassARTData lARTData = ClassDataContainer.HashARTCalculator[aChatInfo.visitor_id];

            aChatInfo.query = lARTData.ARTTimeManager.Count;
            aChatInfo.response = lARTData.NoOfTransaction;
            aChatInfo.art = (int)Math.Round(lARTData.ART.TotalSeconds);
        }

        /// <summary>
        /// Sends the chat's final counts to the server (OperatorARTUpdate).
        /// </summary>
        internal void ARTUpdate(ChatInfo aChatInfo)
        {
            CalculateAboutThisChat(aChatInfo);

            string lRequest = new ParamForChats().ARTUpdate(ClassMain.gObjOperatorLogin.partner_id, aChatInfo.chat_id,
                                                            aChatInfo.query, aChatInfo.response, aChatInfo.art);

            string lServerData = new ClassServerCommuniation().DownloadData(lRequest);

            ClassErrorLog.ToInformationAllLog("ART UPDATE : REQ : " + lRequest + ",RES : " + lServerData, 50162);
        }
    }
}
