/*
 * Builds the details panel for the visitor currently selected in the list panel.
 * GetInformationData looks that visitor up in the shared ClassDataContainer.HashVisitors table by
 * ClassMain.ListPanelSelectedVisitorID. It then derives a time zone id, browser, OS and
 * search-engine data and packs them into a ClassVisitorInfo, which BrowserInformation turns into
 * an HTML table string. The engine and keywords come from GetBrowserInformation, which matches the
 * referring URL against a fixed list of engine names and hands the matched query parameter to
 * GetKeyword. Failures while parsing the referrer end in empty strings rather than exceptions.
 */
using System;
using System.Linq;
using RenmeLix.Data.InfoPanel;
using RenmeLix.Common;
using RenmeLix.Data;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    /// <summary>
    /// Holds no state of its own; the methods read their input from arguments, the shared static
    /// visitor table or the system time zone list.
    /// </summary>
    class ClassInformation
    {
        /// <summary>
        /// Returns the literal "No-Visitor" when VisitorId is -1. Otherwise it returns one HTML
        /// table in three titled sections: geographical, session and system information.
        /// </summary>
        internal string BrowserInformation(ClassVisitorInfo ObjGetVisitorDetails)
        {
            if (ObjGetVisitorDetails.VisitorId == -1)
            {
                return "No-Visitor";
            }
            string str = "";
            string str1;
            if (ObjGetVisitorDetails.GetSetIsJava)
                str1 = "Yes";
            else
                str1 = "No";
            string lExternalHtml = "";
            // A last visit whose date equals DateTime.MinValue's date is treated as never set and
            // shown as New Visitor.
            string lastcondate = (ObjGetVisitorDetails.GetSetLastVisit.Date == DateTime.MinValue.Date) ? "New Visitor" : string.Format("{0:MMM dd yyyy HH:mm tt}", ObjGetVisitorDetails.GetSetLastVisit);
            // An empty engine name leaves the cell blank; otherwise the cell shows an image named
            // after the engine, e.g. engine "bing" loads SearchEngineFilePath + "bing.jpg".
            if (ObjGetVisitorDetails.GetSetSearchEngine != "")
            {
                str = "<td width=\"49%\" class=\"bodyTxt\"><img src=\"file:///" + ClassCommon.SearchEngineFilePath + ObjGetVisitorDetails.GetSetSearchEngine + ".jpg\"></td>";
            }
            else
            {
                str = "<td width=\"49%\" class=\"bodyTxt\"></td>";
            }
            // Only the referring URL is passed through HtmlEncode, both in the href and in the
            // link text. Local time is converted with ToUniversalTime before formatting, and the
            // last chat date is shown as "-" when its year equals DateTime.MinValue's year.
            lExternalHtml = "<table class=\"table1\" align=\"center\"  width=\"98%\" border=\"0\" cellspacing=\"1\" cellpadding=\"2\"><tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">Geological Information</td></tr><tr height=\"23\"><td width=\"49%\" class=\"bodyTxt\"> IP Address</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetIPAddress + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">City</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetCity + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\"> State/Region</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetregion + " </td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Country</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetCountry + " </td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Time Zone / Local time</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetTimeZone + " - " + string.Format("{0:MMM dd, yyyy hh:mm tt }", ObjGetVisitorDetails.GetSetLocaltime.ToUniversalTime()) + " </td></tr><tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">Session Information</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Session Start Time</td><td width=\"49%\" class=\"bodyTxt\">" + string.Format("{0:MMM dd yyyy HH:mm tt}", ObjGetVisitorDetails.GetSetSessionStartTime) + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Refered URL</td><td width=\"49%\" class=\"bodyTxt\"><a href='" + System.Net.WebUtility.HtmlEncode(ObjGetVisitorDetails.GetSetRefURL) + "' target=_blank>" + System.Net.WebUtility.HtmlEncode(ObjGetVisitorDetails.GetSetRefURL) + " </a></td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Search Engine</td>" + str + "</tr><tr><td width=\"49%\" class=\"bodyTxt\">Keywords</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetKeywords + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Last Visit</td><td width=\"49%\" class=\"bodyTxt\">" + lastcondate + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Last Chat Date</td><td width=\"49%\" class=\"bodyTxt\">" + ((ObjGetVisitorDetails.GetSetLastChatDate.Year.Equals(DateTime.MinValue.Year)) ? "-" : string.Format("{0:MMM dd yyyy HH:mm tt}", ObjGetVisitorDetails.GetSetLastChatDate)) + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Last Chat Agent</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetLastChatAgent + "</td></tr><tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">System Information </td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Operating System</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetOS + " </td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Browser</td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetBrowser + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">System Resolution </td><td width=\"49%\" class=\"bodyTxt\">" + ObjGetVisitorDetails.GetSetResolution + "</td></tr><tr><td width=\"49%\" class=\"bodyTxt\">Is java enabled?</td><td width=\"49%\" class=\"bodyTxt\">" + str1 + "</td></tr></table>";

            return lExternalHtml;
        }

          /// <summary>
          /// Returns a fresh ClassVisitorInfo with default values when the selected id is not in
          /// HashVisitors, so callers always get an object back.
          /// </summary>
          internal ClassVisitorInfo GetInformationData()
        {
            if (!ClassDataContainer.HashVisitors.ContainsKey(ClassMain.ListPanelSelectedVisitorID))
                return new ClassVisitorInfo();
            Data.Visitors.visitor_list visitor_info = ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID];
            string timezone = string.Empty;
            // local_time is read as a UTC offset in minutes; e.g. 330 becomes a TimeSpan of 5:30,
            // and GetTimeZone1 then returns the first system zone whose base offset is +05:30.
            TimeSpan timeZone = TimeSpan.FromMinutes((double)visitor_info.local_time);
            var objTimeZone = GetTimeZone1(timeZone); // finds the region depending upon timezone
            // Zero or negative offsets, and offsets that no system zone has, give the id "0".
            timezone = (visitor_info.local_time > 0 && objTimeZone != null) ? objTimeZone.Id : "0";
              // Engine and keywords are parsed from refered_url after
              // ClassChatCommon.DeCodeMessage, while GetSetRefURL below keeps the stored value as
              // it is.
              ReferedURLData ObjReferedURLData  = GetBrowserInformation(Process.Chats.ClassChatCommon.DeCodeMessage(visitor_info.refered_url));
            return (new ClassVisitorInfo()
            {
                GetSetBrowser = new ClassParseBrowserInformation().GetBrowser(visitor_info.userAgent),
                GetSetCity = visitor_info.city,
                GetSetCountry = visitor_info.country,
                GetSetIPAddress = visitor_info.ip_address,
                GetSetIsJava = visitor_info.java_enabled,
                GetSetKeywords = ObjReferedURLData.SearchKeyword,
                GetSetLastChatAgent = Data.Operators.OperatorData.GetThisOperatorFirstName(visitor_info.last_operator_id),
                GetSetLastChatDate = ClassCommonProcess.ServerTimeToLocal(visitor_info.last_chat),
                GetSetLastVisit = ClassCommonProcess.ServerTimeToLocal(visitor_info.last_visit),
                GetSetLocaltime = ClassCommonProcess.ZomeToTime(visitor_info.local_time),
                GetSetOS = new ClassParseBrowserInformation().GetOS(visitor_info.userAgent),
                GetSetRefURL = visitor_info.refered_url,
                GetSetregion = visitor_info.state,
                GetSetResolution = visitor_info.screen_resolution,
                GetSetSearchEngine = ObjReferedURLData.SearchEngine,
                GetSetSessionStartTime = ClassCommonProcess.ServerTimeToLocal(visitor_info.added_on),
                GetSetTimeZone = timezone,
                GetSetVisitorId = visitor_info.visitor_id
            });

        }
        /// <summary>
        /// Picks the first system time zone, in the order GetSystemTimeZones returns them, whose
        /// base offset equals offset; daylight saving is not considered. Returns null when none
        /// match.
        /// </summary>
        TimeZoneInfo GetTimeZone1(TimeSpan offset)
        {
            return TimeZoneInfo.GetSystemTimeZones().Where(t => t.BaseUtcOffset.Equals(offset)).FirstOrDefault();
        }
        /// <summary>
        /// This method and the two after it have empty bodies, so calling them has no effect.
        /// </summary>
        private void ParseInformationData()
        {
        }

        private void FormAsHTML()
        {
        }

        private void WriteToBrowser()
        {
        }
        /// <summary>
        /// Returns the engine name and search terms found in a referrer URL. It returns two empty
        /// strings when ref_url is null, matches no engine, or parsing throws.
        /// </summary>
        public static ReferedURLData GetBrowserInformation(string ref_url)
        {
            string query = "";
            string searchengine = "";
            try
            {
                if (ref_url != null)
                {
                    string[] asd = new String[30];
                    string[] asd1 = new String[30];
                    // The two arrays are parallel: asd holds the engine names to look for in the
                    // URL, and asd1 holds the query parameter that carries the search terms for
                    // the same index.
                    asd[0] = "google"; asd1[0] = "q";
                    asd[1] = "yahoo"; asd1[1] = "p";
                    asd[2] = "msn"; asd1[2] = "q";
                    asd[3] = "aol"; asd1[3] = "search";
                    asd[4] = "aol"; asd1[4] = "encquery";
                    asd[5] = "lycos"; asd1[5] = "query";
                    asd[6] = "ask"; asd1[6] = "q";
                    asd[7] = "altavista"; asd1[7] = "q";
                    asd[8] = "netscape"; asd1[8] = "s";
                    asd[9] = "cnn"; asd1[9] = "query";
                    asd[10] = "looksmart"; asd1[10] = "qt";
                    asd[11] = "about"; asd1[11] = "terms";
                    asd[12] = "mamma"; asd1[12] = "query";
                    asd[13] = "alltheweb"; asd1[13] = "q";
                    asd[14] = "gigablast"; asd1[14] = "q";
                    asd[15] = "voila"; asd1[15] = "rdata";
                    asd[16] = "virgilio"; asd1[16] = "qs";
                    asd[17] = "live"; asd1[17] = "q";
                    asd[18] = "baidu"; asd1[18] = "wd";
                    asd[19] = "alice"; asd1[19] = "qs";
                    asd[20] = "seznam"; asd1[20] = "w";
                    asd[21] = "yandex"; asd1[21] = "text";
                    asd[22] = "najdi"; asd1[22] = "q";
                    asd[23] = "aol"; asd1[23] = "q";
                    asd[24] = "club-internet"; asd1[24] = "q";
                    asd[25] = "mama"; asd1[25] = "query";
                    asd[26] = "seznam"; asd1[26] = "q";
                    asd[27] = "bing"; asd1[27] = "q";
                    asd[28] = "search"; asd1[28] = "q";
                    asd[29] = "search1"; asd1[29] = "q";
                    // Entries are tried in array order and the first hit wins, so a URL containing
                    // both "google" and "search" is reported as google with parameter q.
                    for (int counter = 0; counter < asd.Length; counter++)
                    {
                        if (asd[counter].Length > 0)
                        {
                            // Case-sensitive substring test; a name found only at index 0 does not
                            // count as a match.
                            if (ref_url.IndexOf(asd[counter]) > 0)
                            {
                                searchengine = asd[counter];
                                query = asd1[counter];
                                break;
                            }
                        }
                    }

                    // An empty ref_url, or a URL that matched no engine, gives the empty result.
                    if ((ref_url != "") && (query != ""))
                    {
                        return new ReferedURLData
                        {
                            SearchEngine = searchengine,
                             SearchKeyword = GetKeyword(ref_url, query)
                        };
                    }
                    else
                    {
                        return new ReferedURLData
                        {
                            SearchEngine = string.Empty,
                            SearchKeyword = string.Empty
                        };
                    }

                }

            }
            catch (Exception ex)
            {
                // The exception is discarded, and control falls through to the empty result below.
                ex.Message.ToString();
            }
            return new ReferedURLData
            {
                SearchEngine = string.Empty,
                SearchKeyword = string.Empty
            };

        }

        /// <summary>
        /// Extracts the value of the given query parameter. Regex.Split keeps captured groups in
        /// its output, so "path?q=red%20shoes&amp;hl=en" with query "q" splits into "path",
        /// "red%20shoes" and "&amp;hl=en". The second piece is returned as "red shoes".
        /// </summary>
        private static string GetKeyword(string ref_url, string query)
        {
            try
            {

                // The parameter must follow ? or &, and its value runs up to the next & or #.
                // query is inserted into the pattern as written, without escaping.
                string split = "[\\?&]" + query + "=([^&#]*)";
                System.Text.RegularExpressions.Regex regs = new System.Text.RegularExpressions.Regex(split);
                string[] m_items = regs.Split(ref_url);
                // Only %20 is turned into a space; other percent escapes and + signs stay as they
                // are. An empty value gives an empty string.
                if (m_items.Length > 1 && m_items[1] != "")
                    return m_items[1].Replace("%20", " ");
            }
            catch (Exception ex)
            {
                // Errors are logged, and the method then returns an empty string.
                ClassErrorLog.ToErrorAllLog(ex.Message, 40158);
            }
            return string.Empty;
        }
    }

}
