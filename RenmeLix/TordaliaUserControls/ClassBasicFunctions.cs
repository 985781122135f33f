/*
 * Plain data holders for surveys, contacts, visit history, tickets and visitor, session and system
 * details. Nearly every member is a property that reads or writes one private field with no
 * checks, so any value, including null or negative, is stored unchanged. The survey types build on
 * one base: the survey-info class inherits it and also holds pre-chat and post-chat objects that
 * inherit it too, each with its own question list. ClassCommonInfo adds static values shared by
 * the whole process: a hashtable, a folder path built from the startup directory, and an HTML and
 * CSS header string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using System.Collections;

namespace RenmeLix.TordaliaUserControls
{
    /// <summary>
    /// Base for every survey type here; derived classes inherit these three values without any link
    /// between separate instances.
    /// </summary>
    public class ClassSurvey
    {
        private string _ServeyType;
        private string _ServeyName;
        /// <summary>
        /// Starts at 0 and stays 0 until a caller assigns an id.
        /// </summary>
        private int _ServeyVisitorId=0;
     
        /// <summary>
        /// The setter accepts null or empty text as is.
        /// </summary>
        public string ServeyType
        {
            get { return _ServeyType; }
            set { _ServeyType = value; }
        }
        public string ServeyName
        {
            get { return _ServeyName; }
            set { _ServeyName = value; }
        }
        public int ServeyVisitorId
        {
            get { return _ServeyVisitorId; }
            set { _ServeyVisitorId = value; }
        }
    }

    /// <summary>
    /// Inherits its own type, name and visitor id, while prechat and postchat each carry separate
    /// copies of those same three values, because both also derive from ClassSurvey. Nothing copies
    /// the outer values into the inner objects, so callers must set each one they read.
    /// </summary>
    public class ClassServeyInfo : ClassSurvey
    {
        /// <summary>
        /// Nested type, so outside this class it is named ClassServeyInfo.ClassPreChat.
        /// </summary>
        public class ClassPreChat : ClassSurvey
        {
            /// <summary>
            /// Null on a new instance; callers must assign a list before adding questions.
            /// </summary>
            private List<ClassServeyQuestion> objServeyQuestions;

            /// <summary>
            /// The getter returns the stored list reference itself, so items a caller adds through
            /// it change this object's list.
            /// </summary>
            public List<ClassServeyQuestion> ObjServeyQuestion
            {
                get { return objServeyQuestions; }
                set { objServeyQuestions = value; }
            }
        }

        /// <summary>
        /// Same shape as the pre-chat type but a separate class, so the two cannot be assigned to
        /// each other, although their lists share the same element type and can be swapped.
        /// </summary>
        public class ClassPostChat : ClassSurvey
        {
            private List<ClassServeyQuestion> objServeyQuestions;

            public List<ClassServeyQuestion> ObjServeyQuestion
            {
                get { return objServeyQuestions; }
                set { objServeyQuestions = value; }
            }
        }

        /// <summary>
        /// One question and its answer as two strings. It is nested here but does not derive from
        /// ClassSurvey, so it has no type, name or visitor id.
        /// </summary>
        public class ClassServeyQuestion 
        {
            private string _ServeyQuestion;
            private string _ServeyAnswer;

            public string ServeyQuestion
            {
                get { return _ServeyQuestion; }
                set { _ServeyQuestion = value; }
            }
            public string ServeyAnswer
            {
                get { return _ServeyAnswer; }
                set { _ServeyAnswer = value; }
            }
        }

        /// <summary>
        /// Both are null on a new instance, as no constructor creates them, so reading
        /// prechat.ObjServeyQuestion first needs prechat assigned, or it throws
        /// NullReferenceException.
        /// </summary>
        private ClassPreChat objPreChat;
        private ClassPostChat objPostChat;

        public ClassPreChat prechat
        {
            get { return objPreChat; }
            set { objPreChat = value; }
        }
        public ClassPostChat postchat
        {
            get { return objPostChat; }
            set { objPostChat = value; }
        }
     
     
       
        
    }


    /// <summary>
    /// Contact details for one visitor. Each GetSet property wraps a private field declared at the
    /// bottom of the class, and in C# it does not matter that the fields come after the properties.
    /// </summary>
    public class ClassContactInfo
    {
        public int GetSetVisitorId
        {
            set { VisitorId = value; }
            get { return VisitorId; }
        }
        public String GetSetFirstName
        {
            set { FirstName = value; }
            get { return FirstName; }
        }
        public String GetSetLastName
        {
            set { LastName = value; }
            get { return LastName; }
        }
        public String GetSetCompanyName
        {
            set { CompanyName = value; }
            get { return CompanyName; }
        }
        public String GetSetUniqueId
        {
            set { UniqueId = value; }
            get { return UniqueId; }
        }
        public String GetSetEmailId
        {
            set { EmailId = value; }
            get { return EmailId; }
        }
        /// <summary>
        /// Reads false until set, from the field initializer below.
        /// </summary>
        public bool GetSetIsPreviliagVisistors
        {
            set { IsPreviliagVisistors = value; }
            get { return IsPreviliagVisistors; }
        }
        /// <summary>
        /// Free text, stored unchanged; no length limit is enforced here.
        /// </summary>
        public String GetSetAgentNotes
        {
            set { AgentNotes = value; }
            get { return AgentNotes; }
        }
        /// <summary>
        /// The int and bool fields start at 0 and false; all the string fields start as null, so
        /// callers reading a name before it is set get null, not "".
        /// </summary>
        private int VisitorId = 0;
        private String FirstName;
        private String LastName;
        private String CompanyName;
        private String UniqueId;
        private String EmailId;
        private bool IsPreviliagVisistors = false;
        private String AgentNotes;    
    }

    /// <summary>
    /// One history entry for a visitor. Fields never set keep the defaults of their types: 0,
    /// false, null, DateTime.MinValue or TimeSpan.Zero.
    /// </summary>
    public class ClassHistoryInfo
    {
        public int GetSetVisitorId
        {
            set { VisitorId = value; }
            get { return VisitorId; }
        }
        /// <summary>
        /// Department id and name are stored separately, and nothing checks that they match each
        /// other.
        /// </summary>
        public int GetSetDeptmentId
        {
            set { DepartmentId = value; }
            get { return DepartmentId; }
        }
        
        public String GetSetDeptmentName
        {
            set { DepartmentName = value; }
            get { return DepartmentName; }
        }
        
        /// <summary>
        /// An unassigned date reads as DateTime.MinValue, which callers can test to tell that no
        /// date was set.
        /// </summary>
        public DateTime GetSetHistoryDate
        {
            set { HistoryDate = value; }
            get { return HistoryDate; }
        }

        /// <summary>
        /// TotalTime and ChatDuration are independent: neither is computed from the other or from
        /// HistoryDate, so a chat duration longer than the total time is accepted.
        /// </summary>
        public TimeSpan GetSetTotalTime
        {
            set { TotalTime = value; }
            get { return TotalTime; }
        }
        /// <summary>
        /// No range check, so a negative page count is stored as given.
        /// </summary>
        public int GetSetNoOfPages
        {
            set { NoOfPages = value; }
            get { return NoOfPages; }
        }
        /// <summary>
        /// IsChat and ChatDuration are not tied together; ChatDuration can hold a value while
        /// IsChat is false.
        /// </summary>
        public bool GetSetIsChat
        {
            set { IsChat = value; }
            get { return IsChat; }
        }
        
        public TimeSpan GetSetChatDuration
        {
            set { ChatDuration = value; }
            get { return ChatDuration; }
        }
        
        public String GetSetAgentName
        {
            set { AgentName = value; }
            get { return AgentName; }
        }
        
        public String GetSetDescription
        {
            set { Description = value; }
            get { return Description; }
        }
        
        private int VisitorId = 0;
        private int DepartmentId = 0;
        private String DepartmentName;
        private DateTime HistoryDate;
        private TimeSpan TotalTime;
        private int NoOfPages;
        private bool IsChat = false;
        private TimeSpan ChatDuration;
        private String AgentName;
        private String Description;
   
    }
    /// <summary>
    /// One support ticket. TicketId starts at 0 and TicketDate at DateTime.MinValue until assigned.
    /// </summary>
    public class ClassTicketInfo
    {
        public int GetSetTicketId
        {
            set { TicketId = value; }
            get { return TicketId; }
        }
        /// <summary>
        /// GetSetTOF stores any string in TOF unchanged.
        /// </summary>
        public String GetSetTOF
        {
            set { TOF = value; }
            get { return TOF; }
        }
        public DateTime GetSetTicketDate
        {
            set { TicketDate = value; }
            get { return TicketDate; }
        }
        public String GetSetDepartment
        {
            set { Department = value; }
            get { return Department; }
        }
        public String GetSetCategory
        {
            set { Category = value; }
            get { return Category; }
        }
        public String GetSetIssueTitle
        {
            set { IssueTitle = value; }
            get { return IssueTitle; }
        }
        /// <summary>
        /// Status is free text with no fixed set of values enforced here.
        /// </summary>
        public String GetSetStatus
        {
            set { Status = value; }
            get { return Status; }
        }
        public String GetSetDescription
        {
            set { Description = value; }
            get { return Description; }
        }
        private int TicketId = 0;
        private String TOF;
        private DateTime TicketDate;
        private String Department;
        private String Category;
        private String IssueTitle;
        private String Status;
        private String Description;
    }
    /// <summary>
    /// Visitor details gathered for one session. Here VisitorId is a long, while the contact and
    /// history classes use int, so copying it across needs an explicit cast. In an unchecked
    /// context 3000000000 becomes -1294967296.
    /// </summary>
    public class ClassVisitorInfo
    {
        public long GetSetVisitorId
        {
            set { VisitorId = value; }
            get { return VisitorId; }
        }
        public String GetSetTimeZone
        {
            set { TimeZone = value; }
            get { return TimeZone; }
        }
        public DateTime GetSetLocaltime
        {
            set { Localtime = value; }
            get { return Localtime; }
        }
        public DateTime GetSetLastChatDate
        {
            set { LastChatDate = value; }
            get { return LastChatDate; }
        }
        public String GetSetLastChatAgent
        {
            set { LastChatAgent = value; }
            get { return LastChatAgent; }
        }
        /// <summary>
        /// Exposes the Isjavaenabled field under a shorter property name.
        /// </summary>
        public bool GetSetIsJava
        {
            set { Isjavaenabled = value; }
            get { return Isjavaenabled; }
        }
        /// <summary>
        /// Reads and writes SystemResolution; the property name and the field name differ.
        /// </summary>
        public String GetSetResolution
        {
            set { SystemResolution = value; }
            get { return SystemResolution; }
        }
        public DateTime GetSetLastVisit
        {
            set { LastVisit = value; }
            get { return LastVisit; }
        }
        public String GetSetOS
        {
            set { OperatingSystem = value; }
            get { return OperatingSystem; }
        }
        public String GetSetBrowser
        {
            set { Browser = value; }
            get { return Browser; }
        }
        public DateTime GetSetSessionStartTime
        {
            set { SessionStartTime = value; }
            get { return SessionStartTime; }
        }
        public String GetSetCity
        {
            set { City = value; }
            get { return City; }
        }
        public String GetSetCountry
        {
            set { Country = value; }
            get { return Country; }
        }
        /// <summary>
        /// Backs onto StateRegion; the property name and the field name differ.
        /// </summary>
        public String GetSetregion
        {
            set { StateRegion = value; }
            get { return StateRegion; }
        }
        public String GetSetIPAddress
        {
            set { IPAddress = value; }
            get { return IPAddress; }
        }
        /// <summary>
        /// Backs onto the ReferedURL field.
        /// </summary>
        public String GetSetRefURL
        {
            set { ReferedURL = value; }
            get { return ReferedURL; }
        }
        /// <summary>
        /// SearchEngine and Keywords are also public fields, so callers can set them directly or
        /// through these properties, and both routes change the same storage.
        /// </summary>
        public String GetSetSearchEngine
        {
            set { SearchEngine = value; }
            get { return SearchEngine; }
        }
        public String GetSetKeywords
        {
            set { Keywords = value; }
            get { return Keywords; }
        }
        /// <summary>
        /// Strings without an initializer start as null, while Browser, OperatingSystem,
        /// SystemResolution, Keywords and SearchEngine start as "", so empty checks must allow for
        /// both null and "".
        /// </summary>
        private long VisitorId = 0;
        private String TimeZone;
        private DateTime Localtime;
        private DateTime LastChatDate;
        private String LastChatAgent;
        private String City;
        private String Country;
        private String StateRegion;
        private String IPAddress;
        private String ReferedURL;
        private DateTime SessionStartTime;
        private DateTime LastVisit;
        private String Browser="";
        private String OperatingSystem="";
        private bool Isjavaenabled = false;
        private String SystemResolution="";
        public String Keywords="";
        public String SearchEngine="";
    }
    /// <summary>
    /// Groups nested data types with static values shared by the whole process.
    /// </summary>
    public class ClassCommonInfo
    {
        public class VisitorInfo
        {
                      
        }
        
        public class GeologicalInfo
        {
        }
        /// <summary>
        /// Holds SessionStartTime and LastVisit as strings, while ClassVisitorInfo keeps them as
        /// DateTime, so moving values between the two needs parsing or formatting; LastChatDate is
        /// a DateTime in both.
        /// </summary>
        public class SessionInfo
        {
            private string _SessionStartTime;
            private string _ReferedURL;
            private string _SearchEngine;
            private string _Keywords;
            private string _LastVisit;
            private DateTime _LastChatDate;
            private string _LastChatAgent;

            public string SessionStartTime
            {
                get { return _SessionStartTime; }
                set { _SessionStartTime = value; }
            }
            public string ReferedURL
            {
                get { return _ReferedURL; }
                set { _ReferedURL = value; }
            }
            public string SearchEngine
            {
                get { return _SearchEngine; }
                set { _SearchEngine = value; }
            }
            public string Keywords
            {
                get { return _Keywords; }
                set { _Keywords = value; }
            }
            public string LastVisit
            {
                get { return _LastVisit; }
                set { _LastVisit = value; }
            }
            public DateTime LastChatDate
            {
                get { return _LastChatDate; }
                set { _LastChatDate = value; }
            }
            public string LastChatAgent
            {
                get { return _LastChatAgent; }
                set { _LastChatAgent = value; }
            }
            
        }
        /// <summary>
        /// Holds the same four system values as ClassVisitorInfo, but here the strings start as
        /// null rather than "".
        /// </summary>
        public class SystemInfo
        {
            private string _Browser;
            private string _OperatingSystem;
            private bool _Isjavaenabled;
            private string _SystemResolution;

            public string Browser
            {
                get { return _Browser; }
                set { _Browser = value; }
            }
            public string OperatingSystem
            {
                get { return _OperatingSystem; }
                set { _OperatingSystem = value; }
            }
            public bool Isjavaenabled
            {
                get { return _Isjavaenabled; }
                set { _Isjavaenabled = value; }
            }
            public string SystemResolution
            {
                get { return _SystemResolution; }
                set { _SystemResolution = value; }
            }
            
        }

        /// <summary>
        /// Null until assigned; no constructor creates the list.
        /// </summary>
        private List<VisitorInfo> _visitorinfo;

        public List<VisitorInfo> visitorinfo
        {
            get { return _visitorinfo; }
            set { _visitorinfo = value; }
        }
       
        /// <summary>
        /// A single static table shared across the process and created on first use of the type.
        /// Its values are object, so readers must cast them. Add throws on a key that already
        /// exists, while the indexer replaces the old value.
        /// </summary>
        public static Hashtable ReadResourceHash = new Hashtable();
        /// <summary>
        /// Built once when the type is initialized. Application.StartupPath has no trailing
        /// separator, so the literal supplies one at each end, and a file name can then be appended
        /// directly, giving StartupPath\search_engines\name.
        /// </summary>
        public static String Searchengine_path = Application.StartupPath + @"\search_engines\";
        /// <summary>
        /// A const, so the concatenated literals become one string at compile time, and doubled
        /// quotes inside the verbatim parts produce a single quote. The string opens html, head, a
        /// style block and body but closes only style and head. Callers must append the body
        /// content and the closing body and html tags. It defines the classes Title, TblTitle,
        /// smallTxt, bodyTxt, titleExpClo, item, button and Darvel.
        /// </summary>
        public const string CommonCSS = @"<html><head> <style type=""text/css""> .Title {" + "font-family: Verdana, Arial, Helvetica, sans-serif;" + "font-size: 12px;" + "font-weight: bold; " + "}" + ".TblTitle {" + "font-family: Verdana, Arial, Helvetica, sans-serif; " + "font-size: 11px; " + "font-weight: bold;" + @"background-color:#D4D0C8; }" + ".smallTxt {" + "font-family: Verdana, Arial, Helvetica, sans-serif; " + @"font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}" + ".bodyTxt {" + "font-family: Verdana, Arial, Helvetica, sans-serif;" + @"font-size: 12px;background-color:#F2F1EE;}" + ".titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}" + ".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}" + ".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}" + ".Darvel {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;}" + @" </style></head> <body> ";
       

    }
}
