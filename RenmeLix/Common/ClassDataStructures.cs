namespace RenmeLix.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// EmailChatData
    /// </summary>
    public class EmailChatData
    {
        /// <summary>
        /// All fields start as empty strings, so an unfilled part reads as "" unless null is
        /// assigned.
        /// </summary>
        public string ToAddress = string.Empty;
        public string FromAddress = string.Empty;
        public string CCAddress = string.Empty;
        public string Subject = string.Empty;
        public string AgentNote = string.Empty;
        public string BodyMessage = string.Empty;
    }


    public class ForwardInvitationData
    {
        /// <summary>
        /// -1 is the starting value before an operator is set.
        /// </summary>
        public int OperatorID = -1;
        public string Message = string.Empty;
    }


    public class ConferenceInvitationData
    {
        public string OperatorIDs = string.Empty;
        public string Message = string.Empty;
        public bool IsSharedMessage = false;
    }


    public class OperatorDetails
    {
        public int OperatorID = -1;
        public string FName = string.Empty;
        public string LName = string.Empty;
        /// <summary>
        /// The lists are created with the object, so Add works without a null check.
        /// </summary>
        public List<short> PrimarySkill = new List<short>();
        public List<short> SecondarySkill = new List<short>();
    }


    public class DocumentDetails
    {
        public int document_id = -1;
        public int partner_id = -1;
        public string skill_ids = string.Empty;
        public string document_name = string.Empty;
        public string document_url = string.Empty;
        public string document_description = string.Empty;
        public int document_type = -1;
        public bool IsNewFileUploaded = false;
        public string ServerResponse = string.Empty;
    }


    public class CheckboxListItem
    {
        private string _Tag;
        private string _Text;
        private int _Id;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// WinForms list controls show an item's ToString() when no DisplayMember is set, so Text
        /// is what the user sees.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    } // End of class CheckboxListItem.


    public class ComboBoxItem
    {
        private string _Text;
        private object _Value;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Text is what the combo box displays. Value travels with the item unseen.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    } // End of class ComboBoxItem.
}
