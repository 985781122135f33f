/*
 * Builds the HTML table listing the pages one visitor went through, for the visitor info panel.
 * NavigationInformation reads the visitor ID held in ClassMain.ListPanelSelectedVisitorID and
 * looks up that visitor's list in the shared ClassDataContainer.HashNavigations dictionary.
 * Navigation_URLs_WithHTML turns the list into table rows, and NavigationInformation wraps them in
 * a title and header row plus closing tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RenmeLix.Data.Navigation;
using RenmeLix.Common;
namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassNavigation
    {
        internal string NavigationInformation()
        {
            string str = "<table width=\"100%\" align=\"center\" border=\"0\" cellspacing=\"1\" cellpadding=\"2\"><tr><td colspan=\"4%\" width=\"100%\" class=\"Title\" >Navigation Details </td><td width=\"2%\" class=\"Title\">&nbsp;</td></tr><tr height=\"23\"><td width=\"5%\" align=\"center\" class=\"TblTitle\">#</td><td width=\"63%\"  align=\"center\" class=\"TblTitle\">Web page </td><td width=\"15%\" align=\"center\" class=\"TblTitle\">In Time</td><td width=\"14%\" align=\"center\"  class=\"TblTitle\">Time Spent </td></tr>";
            // A visitor with no entry in the dictionary gets an empty row string, so the table
            // shows only its title and header.
            string nav_list = (Data.ClassDataContainer.HashNavigations.ContainsKey(ClassMain.ListPanelSelectedVisitorID)) ? Navigation_URLs_WithHTML(Data.ClassDataContainer.HashNavigations[ClassMain.ListPanelSelectedVisitorID]) : string.Empty;
            string html = str + nav_list + "</table></body></HTML>";

            return html;
        }
        private string Navigation_URLs_WithHTML(List<navigation_list> aNavigationList)
        {
            try
            {
                if (aNavigationList.Count < 1)
                    return string.Empty;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Walks the list backwards, so the last entry is the first row; the number column
                // shows i + 1, which is the entry's position in the list.
                for (int i = aNavigationList.Count - 1; i >= 0; i--)
                {
                    // Placeholder only: for the last entry no gap can be measured, and the row
                    // prints "-" instead of this value.
                    TimeSpan duration = TimeSpan.MinValue;
                    if (i != aNavigationList.Count - 1)
                    {
                        // Time spent on an entry is the gap until the next entry's added_on, made
                        // non-negative by Duration. Example: entries at 10:00:00 and 10:02:30 give
                        // entry 0 a duration of 0:2:30, without zero padding. Days are not
                        // printed, so a 25-hour gap shows as 1:0:0.
                        TimeSpan objtimediff = aNavigationList[i + 1].added_on.Subtract(aNavigationList[i].added_on);
                        duration = objtimediff.Duration();
                    }
                    // The URL is HTML-encoded before it goes into the cell, and the time is
                    // converted with ServerTimeToLocal and shown on a 12-hour clock with AM/PM.
                    sb.Append("<tr height=\"20\"><td align=\"center\" class=\"smallTxt\">" + (i + 1) + "</td><td class=\"smallTxt\">" + System.Net.WebUtility.HtmlEncode(aNavigationList[i].url) + "</td><td align=\"center\" class=\"smallTxt\">" + ClassCommonProcess.ServerTimeToLocal(aNavigationList[i].added_on).ToString("hh:mm:ss tt") + "</td><td align=\"right\" class=\"smallTxt\">" + (i == (aNavigationList.Count - 1) ? "-" : (duration.Hours + ":" + duration.Minutes + ":" + duration.Seconds))+ " </td></tr>");
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        private void GetNavigationData()
        {
        }
        private void ParseData()
        {
        }
        private void FormAsHTML()
        {
        }
        private void WriteToBrowser()
        {
        }
    }
}
