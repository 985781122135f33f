namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Holds only auto-properties with no logic or validation; until assigned, the int members read
    /// as zero and the string members as null, so an unset value cannot be told apart from an
    /// explicit zero.
    /// </summary>
    public class JsonLoginParameters
    {
         public string partner_code { get; set; }

        public string username { get; set; }

        public string password { get; set; }

        /// <summary>
        /// status, login_status and response_status are three independent ints, and nothing in this
        /// class keeps them consistent.
        /// </summary>
        public int status { get; set; }

        public int operator_id { get; set; }

        public int operator_sessionId { get; set; }

        public int partner_id { get; set; }

        public string operator_fname { get; set; }

        public string operator_lname { get; set; }

        public int max_chat { get; set; }

        public int max_ticket { get; set; }

        public int login_status { get; set; }

        public int response_status { get; set; }

        public int chat_count { get; set; }

        public int app_role_id { get; set; }

        public string primary_skills { get; set; }

        public string secondary_skills { get; set; }

        public string operator_email { get; set; }
    }
}
