using System.Collections.Generic;

namespace RenmeLix.DATASTRUCTURE.COMMON.CannedMessage
{
    /// <summary>
    /// Root Openration.
    /// </summary>
    public class CannedRootObject
    {
        /// <summary>
        /// Canned message List.
        /// </summary>
        public List<cannedMessageList> cannedMessageList { get; set; }
        /// <summary>
        /// Canned message Category List.
        /// </summary>
        public List<cannedMessageCategoryList> cannedMessageCategoryList { get; set; }
        /// <summary>
        /// Canned document List.
        /// </summary>
        public List<cannedDocumentList> cannedDocumentList { get; set; }
    }
    /// <summary>
    /// Canned Message List.
    /// </summary>
    public class cannedMessageList
    {
        /// <summary>
        /// Canned message id.
        /// </summary>
        public int canMessageID = -1;
        /// <summary>
        /// Category id.
        /// </summary>
        public int categroyID = -1;
        /// <summary>
        /// Skill ids.
        /// </summary>
        public int skillIDs = -1;
        /// <summary>
        /// Short cut Key.
        /// </summary>
        public string shortCutKey = string.Empty;
        /// <summary>
        /// Message Name.
        /// </summary>
        public string messageName = string.Empty;
        /// <summary>
        /// Message.
        /// </summary>
        public string message = string.Empty;
        /// <summary>
        /// Message type.
        /// </summary>
        public int messageType = -1;
        /// <summary>
        /// Chat.
        /// </summary>
        public bool chat;
        /// <summary>
        /// Phone.
        /// </summary>
        public bool phone;
        /// <summary>
        /// Ticket.
        /// </summary>
        public bool ticket;
        /// <summary>
        /// Share Type.
        /// </summary>
        public short sharingType = -1;
        /// <summary>
        /// Added by.
        /// </summary>
        public int addedBy = -1;
    }
    /// <summary>
    /// Canned Message List.
    /// </summary>
    public class CannedMessageV1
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
    /// Canned Document Message List.
    /// </summary>
    public class cannedDocumentList
    {
        /// <summary>
        /// Document id.
        /// </summary>
        public int documentId = -1;
        /// <summary>
        /// Skill id.
        /// </summary>
        public int skillId = -1;
        /// <summary>
        /// Document Name.
        /// </summary>
        public string documentName = string.Empty;
        /// <summary>
        /// Document URL.
        /// </summary>
        public string documentURL = string.Empty;
        /// <summary>
        /// Document type.
        /// </summary>
        public int documentType = -1;
        /// <summary>
        /// Document Decription.
        /// </summary>
        public string documentDecription = string.Empty;
    }
    /// <summary>
    /// Canned Document List.
    /// </summary>
    public class CannedDocumetsV1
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
    /// Canned Message Category List.
    /// </summary>
    public class cannedMessageCategoryList
    {
        /// <summary>
        /// Category id.
        /// </summary>
        public int categoryId = -1;
        /// <summary>
        /// Category Name.
        /// </summary>
        public string categroyName = string.Empty;
    }
    /// <summary>
    /// Canned Message Category List.
    /// </summary>
    public class CategoryListV1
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
