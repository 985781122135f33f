using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace ChatServer
{
    /// <summary>
    /// An operator of the partner: the account from the seed file and its live session.
    /// </summary>
    internal class Operator
    {
        internal int OperatorID;
        internal string UserName;
        internal string Password;
        internal string FirstName;
        internal string LastName;
        internal string Email;
        internal string PrimarySkills;
        internal string SecondarySkills;
        internal int MaxChat;
        internal int MaxTicket;
        internal int RoleID;
        internal bool IsActive;
        internal List<int> Group = new List<int>();

        internal int SessionID;
        internal short LoginStatus;
        internal DateTime LoginTime = DateTime.MinValue;
        internal DateTime StatusChangedOn = DateTime.MinValue;
        internal DateTime LastPing = DateTime.MinValue;

        internal bool IsLoggedIn { get { return SessionID != 0; } }

        internal List<short> SkillIDs
        {
            get
            {
                return (PrimarySkills + "," + SecondarySkills).Split(',')
                    .Where(t => t.Trim() != string.Empty).Select(t => short.Parse(t.Trim())).Distinct().ToList();
            }
        }
    }

    internal class Skill
    {
        internal short SkillID;
        internal string Name;
        internal int DistributionType;
        internal string Email;
    }

    /// <summary>
    /// A visitor on the partner's site; fields keep the names the console reads (visitor_list).
    /// </summary>
    internal class Visitor
    {
        internal int VisitorID;
        internal int SessionID;
        internal int ContactID;
        internal int ChatID;
        internal int OperatorID;
        internal int LastOperatorID;
        internal int InvitedBy;
        internal short SkillID;
        internal short Status;
        internal int LocalTime;
        internal string FirstName = string.Empty;
        internal string LastName = string.Empty;
        internal string Email = string.Empty;
        internal string Phone = string.Empty;
        internal string City = string.Empty;
        internal string Country = string.Empty;
        internal string IPAddress = "127.0.0.1";
        internal string UserAgent = "Mozilla/5.0";
        internal string PrechatQuery = string.Empty;
        internal string RequestedUrl = string.Empty;
        internal string ReferedUrl = string.Empty;
        internal string CompanyName = string.Empty;
        internal bool Privileged;
        internal bool IsBlocked;
        internal DateTime AddedOn;
        internal DateTime UpdatedOn;
        internal DateTime RequestTime = DateTime.MinValue;
        internal long LongUpdatedOn;
        internal Dictionary<string, object> Extra = new Dictionary<string, object>();
        internal List<Navigation> Navigations = new List<Navigation>();
        internal List<int> ChatIDs = new List<int>();
    }

    internal class Navigation
    {
        internal int VisitorID;
        internal short SkillID;
        internal string Url;
        internal DateTime AddedOn;
        internal long LongAddedOn;
    }

    internal class ChatMessageItem
    {
        internal int ChatID;
        internal int SenderID;
        internal short SenderType;
        internal string Message;
        internal int MessageType;
        internal DateTime AddedOn;
        internal long LongAddedOn;
        /// <summary>Typing notices are passed on but are no part of the transcript.</summary>
        internal bool IsNotice;
        /// <summary>Operator-only messages (monitoring, not shared) are hidden from the visitor.</summary>
        internal bool IsForVisitor = true;
    }

    internal class Chat
    {
        internal int ChatID;
        internal int VisitorID;
        internal short SkillID;
        internal int OwnerID;
        internal List<int> ConferenceIDs = new List<int>();
        internal List<int> MonitorIDs = new List<int>();
        internal List<int> InvitedIDs = new List<int>();
        internal int ForwardTo;
        internal short ForwardSkillID;
        /// <summary>Operator id → stamp from which the ping hands that operator the messages.</summary>
        internal Dictionary<int, long> JoinedAt = new Dictionary<int, long>();
        internal List<ChatMessageItem> Messages = new List<ChatMessageItem>();
        internal bool IsEnded;
        internal bool IsEndedByVisitor;
        internal List<int> PendingAck = new List<int>();
        internal DateTime StartedOn;
        internal DateTime AcceptedOn = DateTime.MinValue;
        internal DateTime EndedOn = DateTime.MinValue;
        internal string Comments = string.Empty;
        internal string Keywords = string.Empty;
        internal int QARating;
        internal int RatedBy;
        internal string RatingComments = string.Empty;
        internal int Art;
        internal int Query;
        internal int Response;

        internal bool IsMember(int aOperatorID)
        {
            return OwnerID == aOperatorID || ConferenceIDs.Contains(aOperatorID) || MonitorIDs.Contains(aOperatorID);
        }

        internal List<int> Members()
        {
            var members = new List<int>();
            if (OwnerID != 0)
            {
                members.Add(OwnerID);
            }
            members.AddRange(ConferenceIDs.Where(t => !members.Contains(t)));
            members.AddRange(MonitorIDs.Where(t => !members.Contains(t)));
            return members;
        }
    }

    /// <summary>
    /// A service message (7xx) waiting for one operator; SessionID 0 means any session of it.
    /// </summary>
    internal class ServiceMessage
    {
        internal int ReceiverID;
        internal int SessionID;
        internal long LongAddedOn;
        internal Dictionary<string, object> Fields;
    }

    internal class OfflineMessage
    {
        internal int LiveAlertID;
        internal int SenderID;
        internal int ReceiverID;
        internal string Message;
        internal DateTime SentDate;
        internal bool IsRead;
    }

    internal class UploadedFile
    {
        internal string FileName;
        internal string Path;
        internal int ChatID;
    }

    /// <summary>
    /// The whole state of the stand-in: partner, skills, roles, operators (from the seed file) and
    /// everything that happens afterwards. Every access runs under <see cref="Sync"/>.
    /// </summary>
    internal class ServerState
    {
        internal readonly object Sync = new object();

        internal int PartnerID;
        internal string PartnerCode;
        internal string PartnerName;
        internal bool PartnerActive;
        internal string ServerName;
        internal List<Skill> Skills = new List<Skill>();
        internal Dictionary<int, Dictionary<int, bool>> Roles = new Dictionary<int, Dictionary<int, bool>>();
        internal List<Operator> Operators = new List<Operator>();
        internal Dictionary<string, object> Settings = new Dictionary<string, object>();
        internal object[] CannedMessages = new object[0];
        internal object[] CannedCategories = new object[0];
        internal object[] CannedDocuments = new object[0];
        internal object[] Surveys = new object[0];

        internal Dictionary<int, Visitor> Visitors = new Dictionary<int, Visitor>();
        internal Dictionary<int, Chat> Chats = new Dictionary<int, Chat>();
        internal List<ServiceMessage> ServiceMessages = new List<ServiceMessage>();
        internal List<OfflineMessage> OfflineMessages = new List<OfflineMessage>();
        internal List<Dictionary<string, object>> ActivityLog = new List<Dictionary<string, object>>();
        internal List<Dictionary<string, object>> Mails = new List<Dictionary<string, object>>();
        internal List<Dictionary<string, object>> ContactNotes = new List<Dictionary<string, object>>();
        internal List<Dictionary<string, object>> SurveyResults = new List<Dictionary<string, object>>();
        internal List<string> BlockedIPs = new List<string>();
        internal Dictionary<string, UploadedFile> Uploads = new Dictionary<string, UploadedFile>(StringComparer.OrdinalIgnoreCase);

        private long LastStamp;
        private int NextSessionID = 5000;
        private int NextVisitorID = 100;
        private int NextChatID = 900;
        private int NextAlertID = 1;

        /// <summary>
        /// Stamps (epoch ms) only ever grow: max(now, last + 1).
        /// </summary>
        internal long NextStamp()
        {
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            LastStamp = Math.Max(now, LastStamp + 1);
            return LastStamp;
        }

        internal long CurrentStamp { get { return LastStamp; } }

        internal int NewSessionID() { return ++NextSessionID; }
        internal int NewVisitorID() { return ++NextVisitorID; }
        internal int NewChatID() { return ++NextChatID; }
        internal int NewAlertID() { return NextAlertID++; }

        internal Operator GetOperator(int aOperatorID)
        {
            return Operators.FirstOrDefault(t => t.OperatorID == aOperatorID);
        }

        internal Skill GetSkill(short aSkillID)
        {
            return Skills.FirstOrDefault(t => t.SkillID == aSkillID);
        }

        internal Visitor GetVisitor(int aVisitorID)
        {
            Visitor visitor;
            return Visitors.TryGetValue(aVisitorID, out visitor) ? visitor : null;
        }

        internal Chat GetChat(int aChatID)
        {
            Chat chat;
            return Chats.TryGetValue(aChatID, out chat) ? chat : null;
        }

        internal static ServerState Load(string aSeedPath)
        {
            var seed = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(aSeedPath));
            var state = new ServerState();

            var partner = (Dictionary<string, object>)seed["partner"];
            state.PartnerID = Json.Int(partner, "partner_id");
            state.PartnerCode = Json.Str(partner, "partner_code");
            state.PartnerName = Json.Str(partner, "partner_name");
            state.PartnerActive = Json.Bool(partner, "is_active", true);
            state.ServerName = Json.Str(partner, "server_name");

            foreach (Dictionary<string, object> skill in Json.List(seed, "skills"))
            {
                state.Skills.Add(new Skill
                {
                    SkillID = (short)Json.Int(skill, "skill_id"),
                    Name = Json.Str(skill, "skill_name"),
                    DistributionType = Json.Int(skill, "distribution_type"),
                    Email = Json.Str(skill, "skill_email")
                });
            }

            foreach (Dictionary<string, object> role in Json.List(seed, "roles"))
            {
                var modules = new Dictionary<int, bool>();
                foreach (var module in (Dictionary<string, object>)role["modules"])
                {
                    modules[int.Parse(module.Key)] = (bool)module.Value;
                }
                state.Roles[Json.Int(role, "role_id")] = modules;
            }

            foreach (Dictionary<string, object> item in Json.List(seed, "operators"))
            {
                state.Operators.Add(new Operator
                {
                    OperatorID = Json.Int(item, "operator_id"),
                    UserName = Json.Str(item, "username"),
                    Password = Json.Str(item, "password"),
                    FirstName = Json.Str(item, "operator_fname"),
                    LastName = Json.Str(item, "operator_lname"),
                    Email = Json.Str(item, "operator_email"),
                    PrimarySkills = Json.Str(item, "primary_skills"),
                    SecondarySkills = Json.Str(item, "secondary_skills"),
                    MaxChat = Json.Int(item, "max_chat"),
                    MaxTicket = Json.Int(item, "max_ticket"),
                    RoleID = Json.Int(item, "app_role_id"),
                    IsActive = Json.Bool(item, "is_active", true),
                    Group = Json.List(item, "group").Select(t => Convert.ToInt32(t)).ToList()
                });
            }

            state.Settings = (Dictionary<string, object>)seed["settings"];
            state.CannedMessages = Json.List(seed, "cannedMessageList");
            state.CannedCategories = Json.List(seed, "cannedMessageCategoryList");
            state.CannedDocuments = Json.List(seed, "cannedDocumentList");
            state.Surveys = Json.List(seed, "surveys");
            return state;
        }
    }
}
