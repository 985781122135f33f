using System.Collections.Generic;

namespace RenmeLix.DATASTRUCTURE.COMMON.CannedMessage
{
    /// <summary>
    /// Classs
    /// </summary>
    internal class ClassCannedMessageListV1
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClassCannedMessageListV1()
        {
        }
        /// <summary>
        /// Root Object
        /// </summary>
        public class CannedMessageList
        {
            /// <summary>
            /// Canned Messages List.
            /// </summary>
            public List<CannedMessage> canned_messages { get; set; }
            /// <summary>
            /// Category List.
            /// </summary>
            public List<CategoryList> category_list { get; set; }
            /// <summary>
            /// Canned Document List.
            /// </summary>
            public List<CannedDocumets> canned_documents { get; set; }
        }
        /// <summary>
        /// Canned Message List.
        /// </summary>
        public class CannedMessage
        {
            /// <summary>
            /// Canned message id.
            /// </summary>
            public int canned_message_id = -1;
            /// <summary>
            /// Category id.
            /// </summary>
            public int category_id = -1;
            /// <summary>
            /// Skill ids.
            /// </summary>
            public string skill_ids = string.Empty;
            /// <summary>
            /// Short cut Key.
            /// </summary>
            public string short_cut_key = string.Empty;
            /// <summary>
            /// Message Name.
            /// </summary>
            public string message_name = string.Empty;
            /// <summary>
            /// Message.
            /// </summary>
            public string message = string.Empty;
            /// <summary>
            /// Message type.
            /// </summary>
            public int message_type = -1;
        }
        /// <summary>
        /// Canned Document List.
        /// </summary>
        public class CannedDocumets
        {
            /// <summary>
            /// Document id.
            /// </summary>
            public int document_id = -1;
            /// <summary>
            /// Partner id.
            /// </summary>
            public int partner_id = -1;
            /// <summary>
            /// Skill id.
            /// </summary>
            public string skill_ids = string.Empty;
            /// <summary>
            /// Document Name.
            /// </summary>
            public string document_name = string.Empty;
            /// <summary>
            /// Document URL.
            /// </summary>
            public string document_url = string.Empty;
            /// <summary>
            /// Document type.
            /// </summary>
            public int document_type = -1;
        }
        /// <summary>
        /// Canned Category List.
        /// </summary>
        public class CategoryList
        {
            /// <summary>
            /// Category id.
            /// </summary>
            public int category_id = -1;
            /// <summary>
            /// Category Name.
            /// </summary>
            public string category_name = string.Empty;
        }
    }
}
