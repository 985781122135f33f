/*
 * Holds one visitor's record as mutable public fields: ids, location, contact details, timestamps,
 * twenty custom fields and chat or conference state. The visitor_status property keeps the value
 * it replaces in visitor_status_previous on each set. AcceptedChat stores the chat and operator
 * ids and sets the status through that property, so the earlier status is kept too. Dispose and
 * the finalizer release nothing.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace RenmeLix.Data.Visitors
{
    public class visitor_list : IDisposable
    {
        public int visitor_id = 0;
        public int session_id = 0;
        public int chat_id = 0;
        public int operator_id = 0;
        public int contact_id = 0;
        public int city_id = 0;
        public short skill_id = 0;
        public short query = 0;
        public int last_operator_id = 0;

        /// <summary>
        /// The setter copies the current status into visitor_status_previous before storing the new
        /// one; setting 2 and then 5 leaves visitor_status at 5 and the previous value at 2, while
        /// setting the same value twice makes both equal.
        /// </summary>
        public short visitor_status

        {
            get { return xx; }
            set { visitor_status_previous = xx; xx = value; }
        }

        public string ip_address = "0.0.0.0";
        public string country = "";
        public string city = "";
        public string state = "";

        public DateTime added_on = new DateTime();
        public DateTime updated_on = new DateTime();
        public DateTime last_ping = new DateTime();
        public DateTime last_chat = DateTime.MinValue;
        public DateTime last_visit = DateTime.MinValue;
        public DateTime RequestedTime = new DateTime();

        public DateTime requestTime = new DateTime();
        public DateTime request_time = new DateTime();
        public DateTime remove_time = new DateTime();
        internal string VisitorFirstName = string.Empty;
        /// <summary>
        /// With no name set, the getter builds one from visitor_id, so id 42 reads as "Visitor-42";
        /// assigning string.Empty brings this fallback back, but null is not equal to string.Empty
        /// and is returned as null.
        /// </summary>
        public string first_name { get { return (VisitorFirstName != string.Empty ? VisitorFirstName : ("Visitor-" + this.visitor_id)); } set { VisitorFirstName = value; } }        
        
        public string last_name = "";
        public string email_id = "";
        public string phone = "";
        public string mobile = "";
        public string website = "";
        public string userAgent = "";
        public string user_agent = "";
        public string zipcode = "";
        public string screen_resolution = "";
        public string VisitorStatusText = string.Empty;
        public string VisitorStatusOnList = string.Empty;
       
        public bool java_enabled = false;
        public bool previlage_visitor = false;
        public bool admin_note = false;
        public bool call_back = false;
        public string prechat_query = "";
        public string company_name = "";
        public string unique_id = "";
        public bool is_ticket = false;
        public bool co_browser = false;
        public bool priority = false;
        public short operator_online_status = 0;
        public short requested_by = 0;
        public int local_time = 0;

        public string custom_field1 = "";
        public string custom_field2 = "";
        public string custom_field3 = "";
        public string custom_field4 = "";
        public string custom_field5 = "";
        public string custom_field6 = "";
        public string custom_field7 = "";
        public string custom_field8 = "";
        public string custom_field9 = "";
        public string custom_field10 = "";
        public string custom_field11 = "";
        public string custom_field12 = "";
        public string custom_field13 = "";
        public string custom_field14 = "";
        public string custom_field15 = "";
        public string custom_field16 = "";
        public string custom_field17 = "";
        public string custom_field18 = "";
        public string custom_field19 = "";
        public string custom_field20 = "";
        public string refered_url = "";
        public string requested_url = "";

        public bool IsAdd = false;
        public bool IsChatEndByVisitor = false;

        public long longUpdatedOn = 0;

        
        internal bool IsMonitoring = false;

        internal bool IsMonitorMessageShare = false;

        public int art = 0;

        /// <summary>
        /// Backing store for visitor_status; it starts at 0 and should only be written through the
        /// property so the previous value stays in step.
        /// </summary>
        private short xx;
        internal bool IsNeedIndication = false;

        /// <summary>
        /// Declared as int while the status is short; the setter widens the short value implicitly.
        /// </summary>
        internal int visitor_status_previous;

        internal TimeSpan TSWaitTimer;

        public OrderedDictionary ToVisitorList = new OrderedDictionary();

        /// <summary>
        /// Starts at -1, unlike the other ids, which start at 0.
        /// </summary>
        internal int ForwardChatReceiverID = -1;

        public string confOperatorIds { get; set; }

       

        internal List<int> OperatorIDsConference = new List<int>();

        internal bool IsVisitorStatusChange = false;

        public string LiveART = string.Empty;

        /// <summary>
        /// Only suppresses finalization, since the instance holds no resources to free.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Empty finalizer; instances passed to Dispose skip it because of GC.SuppressFinalize.
        /// </summary>
        ~visitor_list() { }

        /// <summary>
        /// The status is set through the property, so visitor_status_previous holds whatever status
        /// the visitor had just before this call.
        /// </summary>
        internal void AcceptedChat(int aChatID, int aOperatorID, short aStatus)
        {
            chat_id = aChatID;
            operator_id = aOperatorID;
            visitor_status = aStatus;
        }
    }
}
