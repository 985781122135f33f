/*
 * Keeps each visitor's navigation entries in ClassDataContainer.HashNavigations, keyed by visitor
 * id. GetNavigation downloads one visitor's navigation from the server and hands the reply to the
 * JSON parser, and ParseNavigationFromNavigationList appends a list of entries to the per-visitor
 * lists.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Data;
using RenmeLix.Data.Navigation;
using RenmeLix.Common;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common.Input;

namespace RenmeLix.Process.Navigation {
    class ProcessNavigation {

        /// <summary>
        /// An empty list returns at once; otherwise entries are added in list order.
        /// </summary>
        internal void ParseNavigationFromNavigationList(List<navigation_list> aNavigationList) {
            if (aNavigationList.Count < 1) return;

            foreach (navigation_list item in aNavigationList) {
                AddOrUpdateThisNavigation(item);
            }
        }

        private void UpdateOnVisitorList(int aVisitorID) {

        }

        /// <summary>
        /// Entries are appended, never replaced or merged. Two entries for visitor 12 arriving in
        /// separate calls leave one key, 12, holding a list of two.
        /// </summary>
        private void AddOrUpdateThisNavigation(navigation_list aNavigation) {           

            if (ClassDataContainer.HashNavigations.ContainsKey(aNavigation.visitor_id)) {
                ClassDataContainer.HashNavigations[aNavigation.visitor_id].Add(aNavigation);
            } else {
                List<navigation_list> aNavigationList = new List<navigation_list>();
                aNavigationList.Add(aNavigation);
                ClassDataContainer.HashNavigations.Add(aNavigation.visitor_id, aNavigationList);
            }
        } 
        
        /// <summary>
        /// Only logs an error when the visitor has no entry in HashVisitors; a known visitor leads
        /// to no action.
        /// </summary>
        private void AddOrUpdateThisNavigationV2(navigation_list aNavigation) {
            if (ClassDataContainer.HashVisitors.ContainsKey(aNavigation.visitor_id)) {
            } else {
                ClassErrorLog.ToErrorAllLog("AddOrUpdateThisNavigationV2 - ERROR-NoVisitorData :", Messages.NotificationsErrorCode.NavigationV2);
            }
        }

        /// <summary>
        /// The request carries the logged-in operator's partner and operator ids plus the visitor
        /// id, and the raw reply goes straight to the navigation parser.
        /// </summary>
        internal void GetNavigation(int aVisitorID) {
            ParamForVisitors objParamForVisitors = new ParamForVisitors();
            string ServerData = new ClassServerCommuniation().DownloadData( objParamForVisitors.GetVisitorNavigation(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id,
                aVisitorID));
            ParseData(ServerData);
        }

        private void ParseData(string aServerData) {
            new ClassJSONParser().JSONParseDataForNavigation(aServerData);
        }
    }
}
