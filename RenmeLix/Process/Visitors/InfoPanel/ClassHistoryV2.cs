/*
 * Builds the HTML visit-history page for the visitor selected in the list panel, and re-renders it
 * when the operator clicks links inside it. DoVisitorHistoryV2 looks up the visitor. DoHistory
 * then stores that visitor's id, session and first name in static fields, downloads and parses the
 * history list, caches it in gObjHistoryData and passes it to ShowHistory. ShowHistory writes one
 * row per visit and inserts a fetched transcript or page list under the entry whose chat or
 * session id matches its arguments. ThisWebBrowser_Navigating reads link targets back, rebuilds
 * the page from the cached list and cancels the navigation, so DoHistory must have run first.
 */
namespace RenmeLix.Process.Visitors.InfoPanel
{
    using System;
    using System.Text;
    using RenmeLix.Process.AppParser;
    using RenmeLix.Common;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using RenmeLix.Data;
    using RenmeLix.ServerCommunication;
    using RenmeLix.Data.Visitors;

    class ClassHistoryV2
    {
        /// <summary>
        /// Set by DoHistory and read by the chat-detail request, so they describe the visitor whose
        /// history was loaded last, which may no longer be the selected one.
        /// </summary>
        internal static int gVisitorID = 0, gSessionID = 0;
        /// <summary>
        /// Shown as the sender name for visitor messages (senderType 1) in chat transcripts.
        /// </summary>
        internal static string gVisitorName = string.Empty;
        /// <summary>
        /// The last parsed history list, which link clicks re-render without asking the server
        /// again; if a click arrives before DoHistory has stored a list, the foreach in
        /// GetHistoryProcessRowData throws.
        /// </summary>
        internal static List<Data.ClassHistoryV2> gObjHistoryData;

        /// <summary>
        /// Returns "No Visitor data" when no visitor matches the selection or the lookup throws.
        /// DoHistory catches its own download and parse failures and returns an empty string, so
        /// those failures reach the caller as "" rather than as this message.
        /// </summary>
        internal string DoVisitorHistoryV2()
        {
            try
            {
                var tmpVisitor = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);
                
                if (tmpVisitor == null)
                {
                    return "No Visitor data";
                }
                else
                {
                    return DoHistory(tmpVisitor);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40250);
            }
            return "No Visitor data";
        }

        private string DoHistory(Data.Visitors.visitor_list aVisitor)
        {
            try
            {
                gVisitorID = aVisitor.visitor_id;
                gSessionID = aVisitor.session_id;
                gVisitorName = aVisitor.first_name;

                string TempQuery = ServerAddress.ServerBasePath + "VisitorHistory?visitorparams={\"partnerId\":" + ClassMain.gObjOperatorLogin.partner_id + ",\"visitorId\":" + aVisitor.visitor_id + ",\"contactId\":" + aVisitor.contact_id + "}";
                
                ClassErrorLog.ToInformationAllLog("History :REQ: " + TempQuery, 50148);

                string ServerResponse = GetServerData(TempQuery);

                ClassErrorLog.ToInformationAllLog("History :RES: " + ServerResponse, 50149);
                

                List<Data.ClassHistoryV2> tmpResult = new ClassJSONParser().ParseHistoryData(ServerResponse);

                gObjHistoryData = tmpResult;

                // Passes -1 for both the chat id and the session id, so the first render asks for
                // no expanded detail rows.
                return ShowHistory(tmpResult, aVisitor.visitor_id, -1,-1);
                
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToInformationAllLog("History :ERROr: " + ex.Message, 50144);
            }

            
            return string.Empty;
        }

        /// <summary>
        /// Each call creates a new ClassServerCommuniation and performs one download, so every
        /// expanded detail row costs a request made while the page is being built.
        /// </summary>
        private string GetServerData(string TempQuery)
        {
            ClassServerCommuniation objServerCall = new ClassServerCommuniation();
            
            return objServerCall.DownloadData(TempQuery);
        }

        string ShowHistory(List<Data.ClassHistoryV2> obj11, int aVisitorID, int aChatID, int aSessionID)
        {
            Console.WriteLine("ShowHistory");
            StringBuilder sbHistory = new StringBuilder();
            sbHistory.Append(GetHistoryTop());
            GetHistoryProcessRowData(obj11, sbHistory, aChatID, aSessionID);
            sbHistory.Append(GetHistoryBottom());
            
            return sbHistory.ToString();
        }

        private string GetHistoryBottom()
        {
            return "</table></body></html>";
        }

        /// <summary>
        /// Rows follow the list order. Each entry's summary row is written first and any detail row
        /// straight after it, so a transcript or page list sits directly under its own visit. An
        /// entry matching both ids gets both rows, chat first.
        /// </summary>
        private void GetHistoryProcessRowData(List<Data.ClassHistoryV2> obj11, StringBuilder SBHistory, int aChatID, int aNavigationID)
        {
            int RowID = 0;
            foreach (Data.ClassHistoryV2 tmp in obj11)
            {
                // The session duration is end minus start as a TimeSpan string, e.g. 10:00:00 to
                // 10:12:30 gives "00:12:30". Only the displayed start is converted to local time,
                // because a difference of two server times needs no conversion. The chat duration
                // is end_time minus accept_time, and operator names are HTML-encoded.
                SBHistory.Append(
                    GetHistoryRow(
                                    (RowID++).ToString(),
                                    ClassCommonProcess.ServerTimeToLocal(tmp.sessionDate).ToString("dd MMM,yyyy hh:mm tt"),
                                    (tmp.session_endtime.Subtract(tmp.sessionDate)).ToString(),
                                    tmp.page_count,
                                    tmp.visitorId,
                                    tmp.sessionId,
                                    tmp.chatID,
                                    tmp.end_time.Subtract(tmp.accept_time),
                                    WebUtility.HtmlEncode(tmp.operatorFirstName + " " + tmp.operatorLastName)
                                    )
                    );

                
                // Chat ids of zero or less never get a link (see GetChatLink), so a clicked chat
                // id is always positive.
                if (tmp.chatID == aChatID)
                {
                    SBHistory.Append(GetRowDataForChat(aChatID, tmp.operatorFirstName));
                }
                if (tmp.sessionId == aNavigationID)
                {
                    SBHistory.Append(GetRowDataForNavigation(tmp.visitorId, aNavigationID));
                }
            }
        
        }

        /// <summary>
        /// Calls the session-detail endpoint with the clicked chat id, using the visitor and
        /// session from the static fields rather than from the row. Each message becomes
        /// "name(hh:mm:ss AM/PM): text" plus a line break. Sender type 1 shows the visitor's first
        /// name and any other type shows aOpName. Names and text are HTML-encoded, and all lines go
        /// into one full-width row.
        /// </summary>
        private string GetRowDataForChat(int aChatID,string aOpName)
        {
            string TempQuery = ServerAddress.ServerBasePath+
                                ServerAddress.VisitorSessionDetail+
                                "visitorparams={\"partnerId\":"+ClassMain.gObjOperatorLogin.partner_id+",\"visitorId\":"+gVisitorID+",\"chatID\":"+aChatID+",\"sessionId\":"+gSessionID+"}";
            string ServerResponse = GetServerData(TempQuery);
            ClassErrorLog.ToInformationAllLog("History-Chat :REQ: " + TempQuery + ",RES : " + ServerResponse, 50145);

            CombineHistoryNavigation obj11 = new ClassJSONParser().ParseHistoryNavigationChatData(ServerResponse);
            
            StringBuilder SBChat = new StringBuilder();


           
            foreach (Data.HistoryChatMessageList history in obj11.chatmessage_list)
            {
                SBChat.Append(WebUtility.HtmlEncode(history.senderType == 1 ? gVisitorName : aOpName) + "(" + ClassCommonProcess.ServerTimeToLocal(history.added_on).ToString("hh:mm:ss tt") + "): " + WebUtility.HtmlEncode(history.message) + "</br>");
            }

            return GetChatRow(SBChat.ToString());
        }

        /// <summary>
        /// Uses the same endpoint with chatID 0 and the row's own visitor and session, and reads
        /// the navigation list instead of the messages. Each URL is HTML-encoded and followed by a
        /// line break.
        /// </summary>
        private string GetRowDataForNavigation(int aVisitorID, int aSessionID)
        {
            string TempQuery = ServerAddress.ServerBasePath +
                                ServerAddress.VisitorSessionDetail +
                                "visitorparams={\"partnerId\":" + ClassMain.gObjOperatorLogin.partner_id + ",\"visitorId\":" + aVisitorID + ",\"chatID\":" + 0 + ",\"sessionId\":" + aSessionID + "}";
            string ServerResponse = GetServerData(TempQuery);
            ClassErrorLog.ToInformationAllLog("History-Navigation :REQ: " + TempQuery + ",RES : " + ServerResponse, 50146);

            CombineHistoryNavigation obj11 = new ClassJSONParser().ParseHistoryNavigationChatData(ServerResponse);
            
            StringBuilder SBChat = new StringBuilder();

            foreach (Data.HistoryNavigationList history in obj11.navigation_list)
            {
                SBChat.Append(WebUtility.HtmlEncode(history.url) + "<br/>");
            }

            ClassErrorLog.ToInformationAllLog("History-Navigation :Builds: " + SBChat.ToString(), 50147);
            
            return GetNavigationRowV2(SBChat.ToString());
        }

        private string GetNavigationRowV1(string p)
        {
            return "  <tr>    <td colspan=\"6\" class=\"urls\">http://www.sample-vendor.example<br />    http://www.sample-vendor.example/contact.php</td>  </tr>";
        }

        /// <summary>
        /// colspan 6 spans all six header columns from GetHistoryTop. aURLs is inserted as given
        /// because the caller has already encoded it.
        /// </summary>
        private string GetNavigationRowV2(string aURLs)
        {
            return "  <tr>    <td colspan=\"6\" class=\"urls\">" + aURLs + "</td>  </tr>";
        }

        private string GetChatRow(string p)
        {
            return "  <tr>    <td height=\"25\" colspan=\"6\" class=\"urls\" >"+p+"    </td>  </tr>";
        }

        /// <summary>
        /// Emits six cells in header order. The third cell's closing tag is written by
        /// GetNavigationLink, so the two methods must change together. The chat-duration cell tests
        /// the span's Seconds component: 00:03:15 has Seconds 15 and is printed, while a zero span
        /// for a visit without a chat prints "-".
        /// </summary>
        private string GetHistoryRow(string aSlNo, string aDateTime, string aSessionDuration, int aPageCount, int aVisitorID, int aSessionID, int aChatID,TimeSpan aChatDuration, string aOperatorName)
        {
            return " " + Environment.NewLine + "  <tr>" + Environment.NewLine +
                   "    <td class=\"bodyTxt\">" + aDateTime + "</td>" + Environment.NewLine +
                   "    <td height=\"25\" align=\"center\" class=\"bodyTxt\">" + aSessionDuration + "</td>" + Environment.NewLine +
                   "    <td align=\"center\" class=\"bodyTxt\">" + GetNavigationLink(aVisitorID, aSessionID, aPageCount) + Environment.NewLine +
                   "    <td align=\"center\" class=\"bodyTxt\">" + GetChatLink(aChatID) + "</td>" + Environment.NewLine +
                   "    <td align=\"center\" class=\"bodyTxt\">" + ((aChatDuration.Seconds > 0) ? aChatDuration.ToString() : "-") + "</td>" + Environment.NewLine +
                   "    <td class=\"bodyTxt\">" + aOperatorName + "</td>" + Environment.NewLine +
                  "  </tr>" + Environment.NewLine + Environment.NewLine;
        }

        /// <summary>
        /// The href "visitorId@sessionId" (e.g. "14@22") is the format that
        /// ThisWebBrowser_Navigating splits at '@'. The link text is the page count.
        /// </summary>
        private string GetNavigationLink(int aVisitorID, int aSessionID, int aPageCount)
        {
            return "<a href=\"" + aVisitorID + "@" + aSessionID +  "\">" + aPageCount + "</a></td>";
        }

        /// <summary>
        /// Only positive ids get a link, and its href is the bare number, which the navigation
        /// handler reads as a chat id. Zero or negative ids print "No".
        /// </summary>
        private string GetChatLink(int aChatID)
        {
            if (aChatID > 0)
            {
                return "<a href=\"" + aChatID + "\">Yes</a> ";    
            }
            return "No";
        }

        /// <summary>
        /// Opens the document and a table that stays open for the rows until GetHistoryBottom
        /// closes it. The six header cells fix the column order that every row follows.
        /// </summary>
        private string GetHistoryTop()
        {
            return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" + Environment.NewLine +
                   "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + Environment.NewLine +
                   "<head>" + Environment.NewLine +
                   "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />" + Environment.NewLine +
                   "<title>Untitled Document</title>" + Environment.NewLine +
                   "<style type=\"text/css\"> " + Environment.NewLine +
                   ".Title {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; padding-left:5px;}" + Environment.NewLine +
                   ".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#E1DFD7; padding-left:5px; text-align:center;}" + Environment.NewLine +
                   ".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}" + Environment.NewLine +
                   ".urls {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 10px; border:0px solid #D4D0C8;background-color:#FBFBF9; padding-left:5px;padding-top:5px;padding-bottom:5px;}" + Environment.NewLine +
                   ".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 11px;background-color:#F2F1EE; padding-left:2px; vertical-align:\"top\"}" + Environment.NewLine +
                   ".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }" + Environment.NewLine +
                    ".item div { padding:10px;}" + Environment.NewLine +
                    ".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}" + Environment.NewLine +

                   "</style>" + Environment.NewLine + Environment.NewLine + Environment.NewLine + "</head>" + Environment.NewLine +
                   "<body>" + Environment.NewLine +
                   "<table width=\"95%\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=\"1\">" + Environment.NewLine +
                   "  <tr>" + Environment.NewLine +
                   "    <td height=\"30\" colspan=\"6\" class=\"Title\">Visitor History</td>" + Environment.NewLine +
                   "  </tr>" + Environment.NewLine +
                   "  <tr class=\"TblTitle\">" + Environment.NewLine +
                   "    <td width=\"12%\" align=\"center\" >Visited On</td>" + Environment.NewLine +
                   "    <td width=\"10%\" height=\"25\" >Session Duration</td>" + Environment.NewLine +
                   "    <td width=\"18%\">Pages Viewed</td>" + Environment.NewLine +
                   "    <td width=\"18%\">Is Chat</td>" + Environment.NewLine +
                   "    <td width=\"18%\">Chat Duration</td>" + Environment.NewLine +
                   "    <td width=\"24%\">Agent Name</td>" + Environment.NewLine +
                   "  </tr>" + Environment.NewLine;
        }

        /// <summary>
        /// Does nothing unless ClassMain.IsNavigating is set, and lets the "blank" page load. Any
        /// other path is read as one of this class's link formats. The page is rebuilt from
        /// gObjHistoryData and written through ClassInfoPanelMain.WriteHTMLs, and the navigation is
        /// cancelled so the browser keeps the rewritten content.
        /// </summary>
        internal void ThisWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {          
            if (!ClassMain.IsNavigating)
            {
                return;
            }
         
            if (e.Url.PathAndQuery.Equals("blank"))
            {
                return;
            }
            
            // "14@22" splits into visitor 14 and session 22. Session 22 is the only value used for
            // matching, and it expands that visit's page list.
            if (e.Url.PathAndQuery.Contains("@"))
            {
                ClassInfoPanelMain.WriteHTMLs(ShowHistory(gObjHistoryData, Convert.ToInt32(e.Url.PathAndQuery.Substring(0, e.Url.PathAndQuery.IndexOf('@'))), -1, Convert.ToInt32(e.Url.PathAndQuery.Substring(e.Url.PathAndQuery.IndexOf('@') + 1))));
                e.Cancel = true;
                return;
            }
            
            // Any other path is taken as a chat id, e.g. "305" expands the transcript for chat
            // 305. A path that is not an integer makes Convert.ToInt32 throw a FormatException,
            // which this handler does not catch.
            ClassInfoPanelMain.WriteHTMLs(ShowHistory(gObjHistoryData, gVisitorID, Convert.ToInt32(e.Url.PathAndQuery), -1));
            e.Cancel = true;
           
        }

        private bool GetSessionChatID(string aQS)
        {
            if (aQS.Contains("CHATID:"))
            {
                return true;
            }
            if (aQS.Contains("PAGE:"))
            {
                return false;
            }
            return false;
        }
    }
}
