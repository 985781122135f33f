using System;
using System.Collections.Generic;

namespace JallaTro
{
    public class OperatorLogin
    {
        public int operator_id = -1;
        public int operator_sessionId = -1;
        public int partner_id = -1;
        public string operator_fname = string.Empty;
        public string operator_lname = string.Empty;
        public string primary_skills = string.Empty;
        public string secondary_skills = string.Empty;
        public string operator_email = string.Empty;
        public int max_chat = -1;
        public int max_ticket = -1;
        public int chat_count = -1;
        public DateTime last_chat_time = DateTime.MinValue;
        public DateTime login_time = DateTime.MinValue;
        public DateTime status_changed_on = DateTime.MinValue;
        public DateTime canmsg_updated_on = DateTime.MinValue;
        public DateTime last_ping = DateTime.MinValue;
        public DateTime settings_updated_on = DateTime.MinValue;
        public DateTime prechat_updated_on = DateTime.MinValue;
        public short login_status = -1;
        public short response_status = -1;
        public int app_role_id = -1;
        public string server_timeZone = string.Empty;
    }


    public class OperatorDetails
    {
        public int OperatorID = -1;
        public string FName = string.Empty;
        public string LName = string.Empty;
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
        public int document_type = -1;
    }
}
