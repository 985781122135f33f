/*
 * Builds one HTML table fragment that lays out a visitor's location, session and system details
 * from a ClassVisitorInfo. BrowserInformation reads each property and passes free text through
 * Encode, so markup characters show as text. The referrer goes through LinkHref, so only an
 * absolute http or https address reaches the link's href. Dates share one month-day-year pattern.
 * Nothing is kept between calls, and each call returns a complete table string.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace RenmeLix.TordaliaUserControls
{
    internal class ClassInfoPanel
    {
        /// <summary>
        /// A null value becomes an empty cell; anything else is turned to text with ToString and
        /// then HTML-encoded. For example, "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;", and quote
        /// characters are escaped, so a value cannot close the single-quoted href attribute it may
        /// be placed in.
        /// </summary>
        private static string Encode(object value)
        {
            return value == null ? "" : WebUtility.HtmlEncode(value.ToString());
        }

        private static string LinkHref(object value)
        {
            // Convert.ToString turns a null referrer into an empty string, which TryCreate then
            // rejects.
            string url = Convert.ToString(value);
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return Encode(url);
            return "";
        }
        // * for V.information panel * //
        private string BrowserInformation(ClassVisitorInfo aObjVisitorInfo)
        {
            // Holds the Search Engine table cell, which is chosen before the table is assembled.
            string returnStr = "";
            string lastvisitdate = "";
            string isJava = "";
            string strStringBuilder = "";

            try
            {
                DateTime temp_Date = aObjVisitorInfo.GetSetLastVisit;
                // The pattern gives an abbreviated month, a two-digit day, a four-digit year,
                // 24-hour hours and minutes, and the AM/PM designator.
                lastvisitdate = string.Format("{0:MMM dd yyyy HH:mm tt}", (temp_Date));
                // Any value other than true is shown as "No".
                if (aObjVisitorInfo.GetSetIsJava == true)
                    isJava = "Yes";
                else
                    isJava = "No";

                // Show Search Egine ico
                if (aObjVisitorInfo.GetSetSearchEngine != "")
                    returnStr = "<td width=\"49%\" class=\"bodyTxt\"><img src=\"file:///" + ClassCommonInfo.Searchengine_path + Encode(aObjVisitorInfo.GetSetSearchEngine) + ".jpg\"></td>";
                else
                    returnStr = "<td width=\"49%\" class=\"bodyTxt\"></td>";

                // Three titled sections are concatenated in order: location, session, then system.
                // The search engine cell built above is spliced into its row. That cell's image
                // path is the common search-engine folder, the encoded engine name and ".jpg". An
                // empty engine name gives an empty cell instead of a broken image.
                strStringBuilder = "<table class=\"table1\" align=\"center\"  width=\"98%\" border=\"0\" cellspacing=\"1\" cellpadding=\"2\"><tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">Geological Information</td></tr>" +
                                        "<tr height=\"23\"><td width=\"49%\" class=\"bodyTxt\"> IP Address</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetIPAddress) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">City</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetCity) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\"> State/Region</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetregion) + " </td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Country</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetCountry) + " </td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Time Zone / Local time</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetTimeZone) + " - " + string.Format("{0:MMM dd yyyy HH:mm tt }", aObjVisitorInfo.GetSetLocaltime) + " </td></tr>" +
                                        "<tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">Session Information</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Session Start Time</td><td width=\"49%\" class=\"bodyTxt\">" + string.Format("{0:MMM dd yyyy HH:mm tt}", aObjVisitorInfo.GetSetSessionStartTime) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Refered URL</td><td width=\"49%\" class=\"bodyTxt\"><a href='" + LinkHref(aObjVisitorInfo.GetSetRefURL) + "' target=_blank>" + Encode(aObjVisitorInfo.GetSetRefURL) + " </a></td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Search Engine</td>" + returnStr + "</tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Keywords</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetKeywords) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Last Visit</td><td width=\"49%\" class=\"bodyTxt\">" + lastvisitdate + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Last Chat Date</td><td width=\"49%\" class=\"bodyTxt\">" + string.Format("{0:MMM dd yyyy HH:mm tt}", aObjVisitorInfo.GetSetLastChatDate) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Last Chat Agent</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetLastChatAgent) + "</td></tr>" +
                                        "<tr height=\"23\"><td colspan=\"2\" width=\"98%\" class=\"TblTitle\">System Information </td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Operating System</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetOS) + " </td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Browser</td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetBrowser) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">System Resolution </td><td width=\"49%\" class=\"bodyTxt\">" + Encode(aObjVisitorInfo.GetSetResolution) + "</td></tr>" +
                                        "<tr><td width=\"49%\" class=\"bodyTxt\">Is java enabled?</td><td width=\"49%\" class=\"bodyTxt\">" + isJava + "</td></tr></table>";
            }
            catch (Exception ex)
            {
               // An exception from reading the visitor's properties goes to the caller, so no
               // partial table is ever returned.
               throw ex;
            }
            return strStringBuilder;
        }
    }
}
