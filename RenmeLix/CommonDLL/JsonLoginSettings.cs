namespace CommonDLL
{
    using System.Collections.Generic;

    /// <summary>
    /// Each property name is matched to a JSON key of the login reply, so renaming one leaves that
    /// value unfilled. A missing key leaves lists null, not empty.
    /// </summary>
    public class JsonLoginSettings
    {
        public class QualityAnalyze
        {
            public int id { get; set; }
            public string skillIds { get; set; }
            public string parameterName { get; set; }
            public int ratingOptional { get; set; }
            public int commentsOptional { get; set; }
        }

        public class FormatSetting
        {
            public bool agentcustomize { get; set; }
            public bool boldFont { get; set; }
            public bool italicFont { get; set; }
            public bool underlineFont { get; set; }
            public string fontFace { get; set; }
            public string AgentNameColor { get; set; }
            public string alertColor { get; set; }
            public string visitorNameColor { get; set; }
            public int spellCheck { get; set; }
            public int fontSize { get; set; }
        }

        public class TicketIssue
        {
            public int skillID { get; set; }
            public int issueID { get; set; }
            public string issueName { get; set; }
        }

        public class ReasonCode
        {
            public int reasonCode { get; set; }
            public string reasons { get; set; }
        }
        public class PreChatField
        {
            public int id { get; set; }
            public int partnerId { get; set; }
            public int skillId { get; set; }
            public int maxLength { get; set; }
            public int position { get; set; }
            public string fieldName { get; set; }
            public string promptAs { get; set; }
            public string dafaultValue { get; set; }
            public int inputType { get; set; }
            public int fieldType { get; set; }
            public int validationType { get; set; }
            public bool showGrid { get; set; }
            public bool status { get; set; }
            public bool isRequired { get; set; }
        }

        public class ColumnDefinition
        {
            public int partnerId { get; set; }
            public string fieldName { get; set; }
            public string promptAs { get; set; }
            public int position { get; set; }
            public int fieldType { get; set; }
            public bool status { get; set; }
        }

        /// <summary>
        /// Top-level shape of the login reply. Check the lists and formatSetting for null before
        /// use.
        /// </summary>
        public class RootObject
        {
            public int partnerId { get; set; }
            public List<QualityAnalyze> qualityAnalyzes { get; set; }
            public FormatSetting formatSetting { get; set; }
            public List<TicketIssue> ticketIssues { get; set; }
            /// <summary>
            /// A list of ReasonCode entries, despite the singular name.
            /// </summary>
            public List<ReasonCode> reasonCode { get; set; }
            public List<ColumnDefinition> columnDefinition { get; set; }
            public List<PreChatField> preChatFields { get; set; }

        }
    }
}
