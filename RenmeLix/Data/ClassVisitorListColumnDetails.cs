/*
 * Holds the layout settings for the visitor, recent-chat and ticket grids: fonts, a cell style,
 * header and column sizes, and the column name lists. It also says which columns are hidden or
 * shown as images, numbers or links, and sets wait-time thresholds with their indicator colors.
 * Every member is static and shared by all readers. The const members are compiled into the code
 * that uses them, while the static fields can be reassigned at run time, changing a threshold or
 * color for every reader at once.
 */
using RenmeLix.Data.Visitors;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RenmeLix.Data
{
    class ClassVisitorListColumnDetails
    {
        // Vistor list columns
        internal static Font VisitorChatTicketPanelFont = new Font("Verdana", 7.9f, FontStyle.Regular);
        internal static Font VisitorChatTicketPanelColumnFont = new Font("Verdana", 8.9f, FontStyle.Regular);
        /// <summary>
        /// A single shared instance, so a change made through one reference is seen by every other
        /// reader of this field.
        /// </summary>
        internal static DataGridViewCellStyle VisitorPanelAlignment = new DataGridViewCellStyle();
        internal const int VisitorChatTicketPanelColumnHeaderHeight = 30;
        internal const int VisitorPanelColumnFixedSize = 30;
        internal const int VisitorPanelImageColumnFixedSize = 30;
        internal const string VisitorPanelColumnNameVisitorID = "VisitorID";
        internal const string VisitorPanelColumnNameVisitorStatus = "visitor_status";

        // Check Ticket List
        internal const string VisitorListVisibleCheckColumnNameForTicketList = "Check";

        //visitor and chat
        internal const int TimerIntervalWaitTimer = 18000;
        /// <summary>
        /// Level1 to Level4 rise from 119 to 359, with Level3 and Level4 both at 359. Each
        /// threshold has a color field of the same level number below.
        /// </summary>
        internal static double VisitorPanelIndicateTimerLevel1 = 119;
        internal static double VisitorPanelIndicateTimerLevel2 = 239;
        internal static double VisitorPanelIndicateTimerLevel3 = 359;
        internal static double VisitorPanelIndicateTimerLevel4 = 359;
        internal const int TimerIntervalDuration = 18;

        internal const string VisitorPanelColumnNameWaitTimer = "wait_time";
        internal const string VisitorPanelColumnNameUpdatedOn = "updated_on";
        internal const string VisitorPanelColumnNameHistory = "history";
        internal const string VisitorPanelColumnNameNotes = "notes";
        internal const string VisitorPanelColumnNamePrivileged = "previlage_visitor";
        internal const string VisitorPanelColumnNameTicket = "is_ticket";
        internal const string VisitorPanelColumnNameURL = "current_page";
        internal const string VisitorPanelColumnNameCustomSorting = "StatusID";
        internal const string VisitorPanelColumnNamePageCount = "page_count";
        internal const string VisitorPanelColumnNameDepartment = "skill_id";

        internal static Color VisitorPanelIndicateColorLevel1 = Color.Yellow;
        internal static Color VisitorPanelIndicateColorLevel2 = Color.Orange;
        internal static Color VisitorPanelIndicateColorLevel3 = Color.Red;
        internal static Color VisitorPanelIndicateColorLevel4 = Color.Gray;
        internal static Color VisitorPanelColumnColor = Color.White;

        internal static List<ColumnDetails> ColumnsOnlineVisitors = new List<ColumnDetails>();


        /// <summary>
        /// Online-visitor grid column names in the order listed. The format and hidden arrays below
        /// refer to these exact strings. "VisitorID" and "StatusID" also equal
        /// VisitorPanelColumnNameVisitorID and VisitorPanelColumnNameCustomSorting.
        /// </summary>
        internal static List<string> ColumnsOnlineVisitors1 = new List<string>{
                                                                    "VisitorID",
                                                                    "StatusID",
                                                                    "N", 
                                                                    "H", 
                                                                    "!",
                                                                    "T",
                                                                    "City", 
                                                                    "Region",
                                                                    "Country",  
                                                                    "Status", 
                                                                    "AgentName",
                                                                    "InTime",  
                                                                    "Department", 
                                                                    "VisitorName",
                                                                    "UniqueID",
                                                                    "CompanyName",  
                                                                    "Chat ID",
                                                                    "WaitTime",
                                                                    "Viewed",
                                                                    "C Page", 
                                                                    "updated_on", "added_on",
                                                                    "MyTimer"};

        /// <summary>
        /// Entries are matched as exact strings, including the spelling previlage_visitor also used
        /// by VisitorPanelColumnNamePrivileged.
        /// </summary>
        internal static string[] ColumnsOnlineVisitorsImageFormat = { "history", "notes", "previlage_visitor" , "is_ticket" };
        /// <summary>
        /// Here the chat column is "Chat ID" with a space, while ColumnsRecentChat uses "ChatID",
        /// so each list has to be matched with its own spelling.
        /// </summary>
        internal static string[] ColumnsOnlineVisitorsNumberFormat = { "UniqueID", "Chat ID" };
        internal static string[] ColumnsOnlineVisitorsLinkFormat = { "current_page" };
        /// <summary>
        /// All five names are also entries of ColumnsOnlineVisitors1.
        /// </summary>
        internal static string[] ColumnsOnlineVisitorsHidden = { "VisitorID", "updated_on", "added_on", "StatusID", "MyTimer" }; // this columns are hidden

        /// <summary>
        /// An array, unlike the List used for the online and ticket columns, so its length is fixed
        /// once created.
        /// </summary>
        internal static string[] ColumnsRecentChat = { "N", "H", "!",
                                                        "T", "City",
                                                        "Region", "Country",
                                                        "Department",
                                                        "ChatID",
                                                        "VisitorName",
                                                        "UniqueID","CompanyName",
                                                        "StartTime",
                                                        "EndTime",
                                                        "Duration",
                                                        "Responses",
                                                        "ART","Viewed"};

         internal static List<string> ColumnsTickets = new List<string>{
                                                                    "TicketId","TOF",
                                                                    "Department",
                                                                    "Category",
                                                                    "Category",
                                                                    "Issue Title", "Contact Name", "Unique ID",
                                                                    "Company Name", "Ticket Status", "Added On",
                                                                    "Updated On",
                                                                    "Updated By",
                                                                    "Response", "Elapsed",
                                                                    "Assigned To"};
        /// <summary>
        /// "TicketId" matches the first entry of ColumnsTickets exactly.
        /// </summary>
        internal static string[] ColumnsTicketsNumberFormat = { "TicketId" };


        internal const string TicketPanelColumnNameTicketID = "MyTicketID";


        internal static Dictionary<int, string> VisitorCorrectMessage = new Dictionary<int, string>();
        internal static Dictionary<int, string> VisitorMessage = new Dictionary<int, string>();

    }
}
