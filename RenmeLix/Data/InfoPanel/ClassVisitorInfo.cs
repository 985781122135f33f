/*
 * Stores details about one visitor for an information panel: location, time zone, browser and
 * system data, referring URL, search keywords, and times of the last chat and visit. Private
 * fields are read and written through GetSet properties that pass the value straight in and out
 * with no checks. VisitorId starts at -1 until a real ID is set.
 */
using System;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Data.InfoPanel
{
    class ClassVisitorInfo
    {
        // Visitor Information
        internal long VisitorId;
        /// <summary>
        /// String fields with no initializer stay null until set, unlike Browser, OperatingSystem
        /// and SystemResolution below, which start empty.
        /// </summary>
        string TimeZone;
        /// <summary>
        /// DateTime fields that are never set hold DateTime.MinValue.
        /// </summary>
        DateTime Localtime;
        DateTime LastChatDate;
        string LastChatAgent;
        string City;
        string Country;
        string StateRegion;
        string IPAddress;
        string ReferedURL;
        DateTime SessionStartTime;
        DateTime LastVisit;

        string Browser = "";
        bool Isjavaenabled;
        string OperatingSystem = "";
        string SystemResolution = "";

        /// <summary>
        /// Keywords and SearchEngine are public and also wrapped by GetSetKeywords and
        /// GetSetSearchEngine, so both routes reach the same field.
        /// </summary>
        public string Keywords = "";
        public string SearchEngine = "";

        public ClassVisitorInfo()
        {
            VisitorId = -1;
        }

        /// <summary>
        /// Reads and writes the internal VisitorId field, which other code in the assembly can also
        /// set directly. A value of -1 from the constructor means no ID has been set.
        /// </summary>
        public long GetSetVisitorId
        {
            get { return VisitorId; }
            set { VisitorId = value; }
        }

        public string GetSetTimeZone
        {
            get { return TimeZone; }
            set { TimeZone = value; }
        }

        public DateTime GetSetLocaltime
        {
            get { return Localtime; }
            set { Localtime = value; }
        }

        public DateTime GetSetLastChatDate
        {
            get { return LastChatDate; }
            set { LastChatDate = value; }
        }

        public string GetSetLastChatAgent
        {
            get { return LastChatAgent; }
            set { LastChatAgent = value; }
        }

        public bool GetSetIsJava
        {
            get { return Isjavaenabled; }
            set { Isjavaenabled = value; }
        }

        public string GetSetResolution
        {
            get { return SystemResolution; }
            set { SystemResolution = value; }
        }

        public DateTime GetSetLastVisit
        {
            get { return LastVisit; }
            set { LastVisit = value; }
        }

        public string GetSetOS
        {
            get { return OperatingSystem; }
            set { OperatingSystem = value; }
        }

        public string GetSetBrowser
        {
            get { return Browser; }
            set { Browser = value; }
        }

        public DateTime GetSetSessionStartTime
        {
            get { return SessionStartTime; }
            set { SessionStartTime = value; }
        }

        public string GetSetCity
        {
            get { return City; }
            set { City = value; }
        }

        public string GetSetCountry
        {
            get { return Country; }
            set { Country = value; }
        }

        public string GetSetregion
        {
            get { return StateRegion; }
            set { StateRegion = value; }
        }

        public string GetSetIPAddress
        {
            get { return IPAddress; }
            set { IPAddress = value; }
        }

        public string GetSetRefURL
        {
            get { return ReferedURL; }
            set { ReferedURL = value; }
        }
        public string GetSetSearchEngine
        {
            get { return SearchEngine; }
            set { SearchEngine = value; }
        }

        public string GetSetKeywords
        {
            get { return Keywords; }
            set { Keywords = value; }
        }
    }
}
