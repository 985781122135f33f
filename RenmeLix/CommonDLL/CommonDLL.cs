namespace CommonDLL
{
    using System.Collections;

    /// <summary>
    /// Partner settings from the login reply, kept by key for the whole session:
    /// the format setting by partner id, quality parameters by id, reason codes by code and
    /// ticket issues by issue id.
    /// </summary>
    public class CommonDLL
    {
        public static Hashtable HashTableFormatSetting = new Hashtable();
        public static Hashtable HashTableQualityAnalyzes = new Hashtable();
        public static Hashtable HashTableReasonCode = new Hashtable();
        public static Hashtable HashTableTicketIssues = new Hashtable();
    }
}
