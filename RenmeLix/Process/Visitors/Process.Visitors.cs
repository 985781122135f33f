/*
 * Gives the operator client its visitor helpers. Private LINQ filters pick visitors by skill,
 * status or operator and copy the matches into new lists, mostly ordered by updated_on.
 * Single-visitor add and remove check the shared visitor store first: an add downloads the visitor
 * from the server, parses it, stores it and applies its navigation, while a remove hands the
 * stored entry to ProcessVisitorStatus. Wait-time helpers turn server timestamps into elapsed time
 * using the local-to-server clock offset. A periodic check drops visitors from the
 * waiting-to-remove collection once 60 seconds have passed since their remove_time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Common.Input;
using RenmeLix.Data.Visitors;
using RenmeLix.ServerCommunication;

namespace RenmeLix.Process.Visitors
{
    /// <summary>
    /// This class filter visitors from current list
    /// </summary>
    class ClassGetFilteredVisitorsFromCurrent
    {
        #region "Predicate Functions"

        //General Linq Function, which will return all visitors from current visitor list 
        private List<visitor_list> GetAllVisitors(List<visitor_list> aVisitorList)
        {
            //return List
            return aVisitorList;
        }

        //Linq function, filter visitor of particular skill
        private List<visitor_list> GetThisDepartmentVisitors(List<visitor_list> aVisitorList, short aSkillID)
        {
            // The result is sorted by skill_id, but every match has the same skill_id, and LINQ
            // OrderBy is a stable sort, so matches keep their input order. An unknown skill gives
            // an empty list, not null.
            List<visitor_list> TempVisitor =
                (from refDepVisitor in aVisitorList.Where(refDepVisitor => refDepVisitor.skill_id == aSkillID)
                 orderby refDepVisitor.skill_id
                 select refDepVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch data for browsing visitors
        private List<visitor_list> GetBrowsingVisitors(List<visitor_list> aVisitorList)
        {
            // Oldest updated_on comes first. The result is a new list, so adding to or removing
            // from it leaves aVisitorList unchanged.
            List<visitor_list> TempVisitor =
                (from refBrowsVisitor in aVisitorList.Where(refBrowsVisitor => refBrowsVisitor.visitor_status == VisitorStatus.BROWSING)
                 orderby refBrowsVisitor.updated_on
                 select refBrowsVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch data for privilege visitors
        private List<visitor_list> GetPrivilegeVisitors(List<visitor_list> aVisitorList)
        {
            // previlage_visitor is used directly as the filter condition, so only visitors with it
            // set to true are kept, in updated_on order.
            List<visitor_list> TempVisitor =
                (from refPrivilegeVisitor in aVisitorList.Where(refPrivilegeVisitor => refPrivilegeVisitor.previlage_visitor)
                 orderby refPrivilegeVisitor.updated_on
                 select refPrivilegeVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function,fetch data for my chat visitors
        private List<visitor_list> GetMyChatVisitors(List<visitor_list> aVisitorList, int aOperatorID)
        {
            // Keeps every status for this operator, unlike GetMyInvitedVisitors and GetDCRVisitors
            // below, which also test visitor_status.
            List<visitor_list> TempVisitor =
                (from refMyChatVisitor in aVisitorList.Where(refMyChatVisitor => refMyChatVisitor.operator_id == aOperatorID)
                 orderby refMyChatVisitor.updated_on
                 select refMyChatVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch my invited visitors
        private List<visitor_list> GetMyInvitedVisitors(List<visitor_list> aVisitorList, int aOperatorID)
        {
            // Both tests must hold: an invited visitor belonging to another operator is left out,
            // and so is any non-invited visitor of this operator.
            List<visitor_list> TempVisitor =
                (from refMyInvitedVisitor in aVisitorList.Where(refMyInvitedVisitor => refMyInvitedVisitor.operator_id == aOperatorID && refMyInvitedVisitor.visitor_status == VisitorStatus.INVITED)
                 orderby refMyInvitedVisitor.updated_on
                 select refMyInvitedVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch all Invited visitor
        private List<visitor_list> GetAllInvitedVisitors(List<visitor_list> aVisitorList)
        {
            List<visitor_list> TempVisitor =
                (from refAllInvitedVisitor in aVisitorList.Where(refAllInvitedVisitor => refAllInvitedVisitor.visitor_status == VisitorStatus.INVITED)
                 orderby refAllInvitedVisitor.updated_on
                 select refAllInvitedVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, Fetch all Requested Visitors
        private List<visitor_list> GetAllRequestedVisitors(List<visitor_list> aVisitorList)
        {
            List<visitor_list> TempVisitor =
                (from refAllRequestedVisitor in aVisitorList.Where(refAllRequestedVisitor => refAllRequestedVisitor.visitor_status == VisitorStatus.REQUESTED)
                 orderby refAllRequestedVisitor.updated_on
                 select refAllRequestedVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, Fetch all Assigned Visitors
        private List<visitor_list> GetAllAssignedVisitors(List<visitor_list> aVisitorList)
        {
            List<visitor_list> TempVisitor =
                (from refAllAssignedVisitor in aVisitorList.Where(refAllAssignedVisitor => refAllAssignedVisitor.visitor_status == VisitorStatus.ASSIGNED)
                 orderby refAllAssignedVisitor.updated_on
                 select refAllAssignedVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch all my DCR visitors
        private List<visitor_list> GetDCRVisitors(List<visitor_list> aVisitorList, int aOperatorID)
        {
            // Uses the same REQUESTED test as GetAllRequestedVisitors, narrowed to aOperatorID.
            List<visitor_list> TempVisitor =
                (from refDCRVisitor in aVisitorList.Where(refDCRVisitor => refDCRVisitor.visitor_status == VisitorStatus.REQUESTED && refDCRVisitor.operator_id == aOperatorID)
                 orderby refDCRVisitor.updated_on
                 select refDCRVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch all queued visitors
        private List<visitor_list> GetQueuedVisitors(List<visitor_list> aVisitorList)
        {
            List<visitor_list> TempVisitor =
                (from refQVisitor in aVisitorList.Where(refQVisitor => refQVisitor.visitor_status == VisitorStatus.QUEUING)
                 orderby refQVisitor.updated_on
                 select refQVisitor).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch all visitors which have status ID passed as input parameter
        private List<visitor_list> GetThoseVisitors(List<visitor_list> aVisitorList, short[] aStatusID)
        {
            // Keeps a visitor if its status is any entry of aStatusID. For example, {INVITED,
            // REQUESTED} returns both kinds mixed together in one updated_on order. An empty array
            // gives an empty list, and a null array makes Contains throw ArgumentNullException.
            List<visitor_list> TempVisitor =
                (from refVisitors in aVisitorList.Where(refVisitors => aStatusID.Contains(refVisitors.visitor_status))
                 orderby refVisitors.updated_on
                 select refVisitors).ToList();

            return TempVisitor;
        }

        //Linq Function, fetch all visitors with means they have status ID and operator ID
        //equals to input parameter
        private List<visitor_list> GetThoseVisitors(List<visitor_list> aVisitorList, short[] aStatusID, int aOperatorID)
        {
            // Same status match as the overload above, with the operator test added. Both must
            // hold.
            List<visitor_list> TempVisitor =
                (from refVisitors in aVisitorList.Where(refVisitors => aStatusID.Contains(refVisitors.visitor_status) && refVisitors.operator_id == aOperatorID)
                 orderby refVisitors.updated_on
                 select refVisitors).ToList();

            return TempVisitor;
        }

        #endregion
    }

    /// <summary>
    /// Loads one visitor from the server and adds it, with its navigation history, to the shared
    /// visitor data.
    /// </summary>
    class ClassGetThisVisitor
    {
        /// <summary>
        /// The steps run in order on the calling thread: build the request, download, log, parse,
        /// store the visitor, then apply navigation. The raw response is logged before parsing, so
        /// it is on record even if parsing throws.
        /// </summary>
        internal void GetThisVisitorFromServer(int aVisitorID)
        {
            ClassServerCommuniation objComm = new ClassServerCommuniation();
            // The request carries the logged-in operator's partner_id and operator_id along with
            // the wanted visitor id.
            string objGetVisitor =
                new ParamForVisitors().GetVisitorDetails(ClassMain.gObjOperatorLogin.partner_id,
                                                         ClassMain.gObjOperatorLogin.operator_id, aVisitorID);

            string tmpResult = objComm.DownloadData(objGetVisitor);

            ClassErrorLog.ToInformationAllLog("GetVisitor : " + tmpResult, ERRORTYPE.SERVERCOM);

            VisitorAndNavigation objVisNav = ParseData(tmpResult);

            // The parsed object is converted by VisitorData.PrePareVisitorData before it is
            // stored. Its navigationlist is used separately on the next line.
            CheckAndAddRemoveVisitor(VisitorData.PrePareVisitorData(objVisNav));

            AddNavigationForThisVisitor(objVisNav.navigationlist);
        }

        private VisitorAndNavigation ParseData(string aServerData)
        {
            Process.AppParser.ClassJSONParser objParse = new Process.AppParser.ClassJSONParser();
            return objParse.JSONParseDataForGetVisitor(aServerData);
        }

        /// <summary>
        /// Only forwards the visitor to the shared ObjVisitorDataManipulation.AddVisitor. Nothing
        /// here removes anything.
        /// </summary>
        private void CheckAndAddRemoveVisitor(visitor_list aVisitor)
        {
            ClassMain.ObjVisitorDataManipulation.AddVisitor(aVisitor);
        }

        private void AddNavigationForThisVisitor(List<Data.Navigation.navigation_list> aNavigationList)
        {
            // The same navigation list goes first to ProcessNavigation and then to
            // UpdateVisitorForNavigation on the shared visitor data.
            Process.Navigation.ProcessNavigation objNav = new Navigation.ProcessNavigation();
            objNav.ParseNavigationFromNavigationList(aNavigationList);

            ClassMain.ObjVisitorDataManipulation.UpdateVisitorForNavigation(aNavigationList);
        }
    }

    /// <summary>
    /// Shows the ignore dialog with the reason codes from ClassDataContainer.ListReasonCode and
    /// returns the BlockVisitor the dialog produces.
    /// </summary>
    class ClassIgnoreVisitorMain
    {
        internal DATASTRUCTURE.BlockVisitor ShowIgnoreVisitorWindow()
        {
            WINDOW.FormIgnoreIP Obj = new WINDOW.FormIgnoreIP(ClassMain.gAppsCulture, ClassMain.gAppsResource);

            // Each reason becomes a combo item whose Value is reasonCode and whose Text is
            // reasons. An empty ListReasonCode gives an empty combo list.
            List<Common.ComboBoxItem> tmpListReasonCode =
                    new List<Common.ComboBoxItem>();
            foreach (Data.Settings.ReasonCode tmpResonCode in Data.ClassDataContainer.ListReasonCode)
            {
                tmpListReasonCode.Add(
                    new Common.ComboBoxItem { Value = tmpResonCode.reasonCode, Text = tmpResonCode.reasons }
                    );
            }

            // This variant opens the form through ShowSessionForm.
            return Obj.ShowSessionForm(tmpListReasonCode);
        }

        internal DATASTRUCTURE.BlockVisitor ShowIgnoreVisitorIP()
        {
            WINDOW.FormIgnoreIP Obj = new WINDOW.FormIgnoreIP(ClassMain.gAppsCulture, ClassMain.gAppsResource);

            List<Common.ComboBoxItem> tmpListReasonCode =
                    new List<Common.ComboBoxItem>();
            foreach (Data.Settings.ReasonCode tmpResonCode in Data.ClassDataContainer.ListReasonCode)
            {
                tmpListReasonCode.Add(
                    new Common.ComboBoxItem { Value = tmpResonCode.reasonCode, Text = tmpResonCode.reasons }
                    );
            }

            // Same reason list as ShowIgnoreVisitorWindow, but the form is opened through
            // ShowForm.
            return Obj.ShowForm(tmpListReasonCode);
        }
    }

    class ClassProcessThisVisitorData
    {
        #region "Add And Remove Visitor"
        /// <summary>
        /// Returns true when the visitor was unknown and a fetch ran, and false without any server
        /// call when it is already known. A true result means the download ran, not that it
        /// produced a visitor.
        /// </summary>
        internal static bool AddVisitor(int aVisitorID)
        {
            if (VisitorData.GetThisVisitor(aVisitorID) == null)
            {
                new ClassGetThisVisitor().GetThisVisitorFromServer(aVisitorID);
                return true;
            }
            else
                return false;
        }

        internal static bool RemoveVisitor(int aVisitorID)
        {
            if (VisitorData.GetThisVisitor(aVisitorID) != null)
            {
                // The entry passed on is read again from HashVisitors by id, not taken from the
                // object GetThisVisitor returned.
                ProcessVisitorStatus.VisitorRemove(Data.ClassDataContainer.HashVisitors[aVisitorID]);
                return true;
            }
            return false;
        }
        #endregion
    }

    class ClassProcessVisitorIndicator
    {
        /// <summary>
        /// Returns object: a boxed TimeSpan, or a boxed int 0 when the id is unknown, so callers
        /// must handle both types. Example: local now 10:00:00 plus a 30 s offset gives 10:00:30;
        /// an updated_on that converts to 09:59:00 gives 00:01:30.
        /// </summary>
        public static object GetRequestWaitTimeIndication(int aVisitorID)
        {
            if (!Data.ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                return 0;
            TimeSpan tmpTime;
            DateTime NowTime = System.DateTime.Now;
            // As in the overload that takes a visitor, the local clock is shifted by
            // TimeDifferenceLocalAndServer; AddHours(0.0) leaves the time unchanged.
            tmpTime = NowTime.AddSeconds(ClassMain.TimeDifferenceLocalAndServer).Subtract(ClassCommonProcess.ServerTimeToLocal(Data.ClassDataContainer.HashVisitors[aVisitorID].updated_on).AddHours(0.0));
            object tmpObject = tmpTime;
            return tmpObject;
        }

        /// <summary>
        /// Same arithmetic as the id overload, with no lookup or 0 fallback. The box-and-unbox step
        /// returns the TimeSpan unchanged.
        /// </summary>
        public static TimeSpan GetRequestWaitTimeIndication(visitor_list aVisitor)
        {
            TimeSpan tmpTime;
            DateTime NowTime = System.DateTime.Now;
            tmpTime = (NowTime.AddSeconds(ClassMain.TimeDifferenceLocalAndServer).Subtract(ClassCommonProcess.ServerTimeToLocal(aVisitor.updated_on)));
            object tmpObject = tmpTime;
            return (TimeSpan)tmpObject;
        }

        /// <summary>
        /// Measures from the visitor's query time, as given by ClassART.GetVisitorQueryTime,
        /// instead of updated_on. An unknown id returns the same boxed 0.
        /// </summary>
        public static object GetMessageWaitTimeIndication(int aVisitorID)
        {
            if (!Data.ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                return 0;

            TimeSpan tmpTime;
            DateTime NowTime = System.DateTime.Now;
            tmpTime = NowTime.AddSeconds(ClassMain.TimeDifferenceLocalAndServer).Subtract(ClassCommonProcess.ServerTimeToLocal(Chats.ClassART.GetVisitorQueryTime(aVisitorID)));
            object tmpObject = tmpTime;
            return tmpObject;
        }

        /// <summary>
        /// Takes any server timestamp directly and applies the same offset-adjusted difference. A
        /// timestamp later than the adjusted now gives a negative TimeSpan.
        /// </summary>
        public static TimeSpan GetMessageWaitTimeIndicationV2(DateTime aDateTime)
        {
            TimeSpan tmpTime;
            DateTime NowTime = System.DateTime.Now;
            tmpTime = NowTime.AddSeconds(ClassMain.TimeDifferenceLocalAndServer).Subtract(ClassCommonProcess.ServerTimeToLocal(aDateTime));
            object tmpObject = tmpTime;
            return (TimeSpan)tmpObject;
        }
    }

    /// <summary>
    /// Finishes removal of visitors that were parked in WaitToRemoveVisitors.
    /// </summary>
    class ClassRemoveVisitor
    {
        /// <summary>
        /// purpose is to remove visitor in 60 seconds after visitor 
        /// leaves chat 
        /// </summary>
        internal void CheckRemoveVisitor()
        {
            // The loop stops after the first removal because RemoveThisVisitorNow changes the
            // collection being enumerated. So each call removes at most one visitor, and any
            // others past their time wait for later calls.
            foreach (visitor_list tmpVisitor in Data.ClassDataContainer.WaitToRemoveVisitors)
            {
                //if condition checks if 60 seconds has passed
                if (System.DateTime.Now.Subtract(tmpVisitor.remove_time).TotalSeconds > 60)
                {
                    // Strictly greater than 60. With remove_time 10:00:00, a check at 10:01:00
                    // keeps the visitor and one at 10:01:01 removes it.
                    RemoveThisVisitorNow(tmpVisitor);
                    break;
                }
            }
        }

        /// <summary>
        /// The visitor leaves the waiting collection before Left runs, so later checks do not pick
        /// it up again.
        /// </summary>
        private void RemoveThisVisitorNow(visitor_list tmpVisitor)
        {
            //remove visitor from the list
            Data.ClassDataContainer.WaitToRemoveVisitors.Remove(tmpVisitor);

            //call left to finally remove visitor
            new ProcessVisitorStatus().Left(tmpVisitor);
        }
    }
}
