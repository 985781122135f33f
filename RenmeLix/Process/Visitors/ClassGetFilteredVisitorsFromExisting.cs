/*
 * Builds filtered lists of visitors from the in-memory ClassDataContainer.HashVisitors table by
 * department, status, privilege flag or operator id. Each query copies the matching visitors into
 * a new List, so callers can add to or remove from the result without touching the table. Most
 * queries sort by updated_on ascending, which puts the least recently updated visitor first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RenmeLix.Data;

namespace RenmeLix.Process.Visitors
{
    class ClassGetFilteredVisitorsFromExisting
    {
        private List<Data.Visitors.visitor_list> GetAllVisitors()
        {
            // Copies every visitor in the table's enumeration order, with no sorting applied.
            return(new List<Data.Visitors.visitor_list>(from x in ClassDataContainer.HashVisitors.Values select x));
        }
        
        //return a subset of visitor with a specific department
        private List<Data.Visitors.visitor_list> GetThisDepartmentVisitors(short aSkillID)
        {
            // Every result shares the same skill_id, so the stable orderby keeps the table's
            // enumeration order.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors where x.Value.skill_id == aSkillID
                                   orderby x.Value.skill_id ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are browsing a site
        private List<Data.Visitors.visitor_list> GetBrowsingVisitors()
        {
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.Browsing
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor those who has privilege
        private List<Data.Visitors.visitor_list> GetPrivilegeVisitors()
        {
            // Selects visitors whose previlage_visitor flag is set, regardless of status or
            // operator.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.previlage_visitor == true
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are chatting with a specific operator
        private List<Data.Visitors.visitor_list> GetMyChatVisitors(int aOperatorID)
        {
            // Matches on operator_id alone, so visitors of any status assigned to that operator
            // are included.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.operator_id == aOperatorID
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are invited by a specific operator
        private List<Data.Visitors.visitor_list> GetMyInvitedVisitors(int aOperatorID)
        {
            // Requires both conditions, so it is the subset of GetAllInvitedVisitors belonging to
            // one operator.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.operator_id == aOperatorID && x.Value.visitor_status == (short)Common.VisitorStatus.Invited
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are invited
        private List<Data.Visitors.visitor_list> GetAllInvitedVisitors()
        {
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.Invited
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are requested function
        private List<Data.Visitors.visitor_list> GetAllRequestedVisitors()
        {
            // Selects AskingToAdministrator visitors for all operators. GetDCRVisitors below
            // narrows the same status to one operator.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.AskingToAdministrator
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are assigned
        internal List<Data.Visitors.visitor_list> GetAllAssignedVisitors()
        {
            // Reads the logged-in operator's id from ClassMain.gObjOperatorLogin for each visitor,
            // so a login object must exist before this is called.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.Assigning
                                   && x.Value.operator_id == ClassMain.gObjOperatorLogin.operator_id
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who requested function of a specific operator
        private List<Data.Visitors.visitor_list> GetDCRVisitors(int aOperatorID)
        {
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.AskingToAdministrator
                                   && x.Value.operator_id == aOperatorID
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor who are queued
        private List<Data.Visitors.visitor_list> GetQueuedVisitors()
        {
            // Visitors with the AskingToAlways status, oldest update first.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where x.Value.visitor_status == (short)Common.VisitorStatus.AskingToAlways
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        //return a subset of visitor with one of the given statuses
        private List<Data.Visitors.visitor_list> GetThoseVisitors(short[] aStatusID)
        {
            // Checks each visitor against the status array with a linear Contains. An empty array
            // returns an empty list, and a null array throws when ToList runs the query. For
            // example, {2, 5} returns visitors with status 2 or 5.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where aStatusID.Contains(x.Value.visitor_status)
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }

        private List<Data.Visitors.visitor_list> GetThoseVisitors(short[] aStatusID, int aOperatorID)
        {
            // Same status match as the overload above, further limited to visitors whose
            // operator_id equals aOperatorID.
            List<Data.Visitors.visitor_list> filteredVisitors = (from x in ClassDataContainer.HashVisitors
                                   where aStatusID.Contains(x.Value.visitor_status)
                                   && x.Value.operator_id == aOperatorID
                                   orderby x.Value.updated_on ascending
                                   select x.Value).ToList();
            return filteredVisitors;
        }
    }
}
