using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Common;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

namespace ChatServer
{
    /// <summary>
    /// The console's web services (names as in 001 Common/ServerAddress.cs and Common/Input),
    /// each computed from the state: sessions, visitors, chats, messages and the service
    /// messages (7xx) queued for the other operators.
    /// </summary>
    public partial class ChatServerHost
    {
        /// <summary>Module of ApplicationRoleSettingsV3 that allows monitoring.</summary>
        private const int ModuleMonitoring = 5;

        private Dictionary<string, Func<ChatRequest, object>> HandlersField;

        private Dictionary<string, Func<ChatRequest, object>> Handlers
        {
            get
            {
                if (HandlersField == null)
                {
                    HandlersField = new Dictionary<string, Func<ChatRequest, object>>(StringComparer.OrdinalIgnoreCase)
                    {
                        { "WhoAmI", WhoAmI },
                        { "OperatorLogin", Login },
                        { "OperatorRelogin", Relogin },
                        { "OperatorLogout", Logout },
                        { "OpreatorStatusUpdate", StatusUpdate },
                        { "PartnerSetting", PartnerSetting },
                        { "ApplicationRoles", ApplicationRoles },
                        { "CannedMessages", CannedMessages },
                        { "OperatorGetGroupOperatorList", GroupOperatorList },
                        { "consoleGetOperatorDetail", OperatorDetail },
                        { "OperatorPing", Ping },
                        { "SupervisorFirstPing", Ping },
                        { "SupervisorPing", Ping },
                        { "OperatorIamLive", IamLive },
                        { "OperatorAcceptChat", AcceptChat },
                        { "OperatorDeclineChat", DeclineChat },
                        { "OperatorInviteChat", InviteChat },
                        { "OperatorQueuePull", QueuePull },
                        { "OperatorSendChatMessage", SendChatMessage },
                        { "OperatorEndChat", EndChat },
                        { "OperatorRemoveChatId", RemoveChatID },
                        { "OperatorGetChatMessages", GetChatMessages },
                        { "OperatorForwardRequest", ForwardRequest },
                        { "OperatorForwardAccept", ForwardAccept },
                        { "OperatorForwardDecline", ForwardDecline },
                        { "OperatorConferenceRequest", ConferenceRequest },
                        { "OperatorConferenceAccept", ConferenceAccept },
                        { "OperatorConferenceDeclined", ConferenceDeclined },
                        { "OperatorConferenceEnd", ConferenceEnd },
                        { "OperatorConferenceLeft", ConferenceLeft },
                        { "OperatorChatMonitorRequest", MonitorRequest },
                        { "OperatorChatMonitorEnd", MonitorEnd },
                        { "OperatorBroadcastMessages", BroadcastMessage },
                        { "OperatorPostOfflineMessage", OfflineMessage },
                        { "OperatorUpdateLiveAlertReadStatus", LiveAlertRead },
                        { "OperatorGetVisitorDetail", VisitorDetail },
                        { "OperatorGetNavigation", VisitorNavigation },
                        { "OperatorBlockSession", BlockSession },
                        { "OperatorComments", Comments },
                        { "OperatorARTUpdate", ArtUpdate },
                        { "OperatorQARatingUpdate", QARating },
                        { "OperatorSendMail", SendMail },
                        { "VisitorHistory", VisitorHistory },
                        { "VisitorSessionDetail", VisitorSessionDetail },
                        { "OperatorGetAdminNotes", AdminNotes },
                        { "ContactUpdate", ContactUpdate },
                        { "OperatorGetSurveyList", SurveyList },
                        { "OperatorPostActivityLog", ActivityLog },
                        { "OperatorPostActivityLogUpdate", ActivityLog },
                        { "OperatorPostActivityLiveUpdate", ActivityLog },
                    };
                }
                return HandlersField;
            }
        }

        // ---------------------------------------------------------------- shapes of the replies

        private static DateTime Now { get { return DateTime.UtcNow; } }

        private Dictionary<string, object> Confirmation(string aMessage, int aStatus, int aOperatorID, Visitor aVisitor, int aChatID, string aOperatorIDs = "")
        {
            return Json.Obj(
                "status", aStatus,
                "session_id", aVisitor == null ? 0 : aVisitor.SessionID,
                "operator_id", aOperatorID,
                "visitor_id", aVisitor == null ? 0 : aVisitor.VisitorID,
                "partner_id", State.PartnerID,
                "chat_id", aChatID,
                "message", aMessage,
                "operatorIds", aOperatorIDs);
        }

        private static Dictionary<string, object> PostReply(string aMessage)
        {
            return Json.Obj("message", aMessage, "status", aMessage == "OK" ? 1 : 0, "recived_on", Now);
        }

        private Dictionary<string, object> OperatorJson(Operator aOperator)
        {
            return Json.Obj(
                "operator_id", aOperator.OperatorID,
                "operator_sessionId", aOperator.SessionID,
                "partner_id", State.PartnerID,
                "operator_fname", aOperator.FirstName,
                "operator_lname", aOperator.LastName,
                "max_chat", aOperator.MaxChat,
                "max_ticket", aOperator.MaxTicket,
                "login_status", (int)aOperator.LoginStatus,
                "response_status", 1,
                "chat_count", State.Chats.Values.Count(t => !t.IsEnded && t.OwnerID == aOperator.OperatorID),
                "app_role_id", aOperator.RoleID,
                "primary_skills", aOperator.PrimarySkills ?? string.Empty,
                "secondary_skills", aOperator.SecondarySkills ?? string.Empty);
        }

        private Dictionary<string, object> SkillJson(Skill aSkill)
        {
            return Json.Obj(
                "skill_id", aSkill.SkillID,
                "partner_id", State.PartnerID.ToString(),
                "skill_name", aSkill.Name,
                "distribution_type", aSkill.DistributionType,
                "skill_email", aSkill.Email);
        }

        private Dictionary<string, object> VisitorJson(Visitor aVisitor)
        {
            Chat chat = State.GetChat(aVisitor.ChatID);
            var result = Json.Obj(
                "visitor_id", aVisitor.VisitorID,
                "session_id", aVisitor.SessionID,
                "chat_id", aVisitor.ChatID,
                "operator_id", aVisitor.OperatorID,
                "last_operator_id", aVisitor.LastOperatorID,
                "contact_id", aVisitor.ContactID,
                "skill_id", aVisitor.SkillID,
                "visitor_status", aVisitor.Status,
                "first_name", aVisitor.FirstName,
                "last_name", aVisitor.LastName,
                "email_id", aVisitor.Email,
                "phone", aVisitor.Phone,
                "city", aVisitor.City,
                "country", aVisitor.Country,
                "local_time", aVisitor.LocalTime,
                "ip_address", aVisitor.IPAddress,
                "user_agent", aVisitor.UserAgent,
                "userAgent", aVisitor.UserAgent,
                "company_name", aVisitor.CompanyName,
                "prechat_query", aVisitor.PrechatQuery,
                "requested_url", aVisitor.RequestedUrl,
                "refered_url", aVisitor.ReferedUrl,
                "previlage_visitor", aVisitor.Privileged,
                "admin_note", State.ContactNotes.Any(t => Json.Int(t, "contact_id") == aVisitor.ContactID),
                "added_on", aVisitor.AddedOn,
                "updated_on", aVisitor.UpdatedOn,
                "last_ping", aVisitor.UpdatedOn,
                "request_time", aVisitor.RequestTime == DateTime.MinValue ? aVisitor.AddedOn : aVisitor.RequestTime,
                "requestTime", aVisitor.RequestTime == DateTime.MinValue ? aVisitor.AddedOn : aVisitor.RequestTime,
                "longUpdatedOn", aVisitor.LongUpdatedOn,
                "confOperatorIds", chat == null ? string.Empty : string.Join(",", ConferenceOperatorIDs(chat)));
            foreach (var extra in aVisitor.Extra)
            {
                result[extra.Key] = extra.Value;
            }
            return result;
        }

        private static IEnumerable<int> ConferenceOperatorIDs(Chat aChat)
        {
            return new[] { aChat.OwnerID }.Concat(aChat.ConferenceIDs).Where(t => t != 0).Distinct();
        }

        private static Dictionary<string, object> MessageJson(ChatMessageItem aMessage)
        {
            return Json.Obj(
                "chat_id", aMessage.ChatID,
                "sender_id", aMessage.SenderID,
                "message", aMessage.Message,
                "added_on", aMessage.AddedOn,
                "message_type", aMessage.MessageType,
                "senderType", aMessage.SenderType,
                "longAddedOn", aMessage.LongAddedOn,
                "longUpdatedOn", aMessage.LongAddedOn);
        }

        private static Dictionary<string, object> NavigationJson(Navigation aNavigation)
        {
            return Json.Obj(
                "visitor_id", aNavigation.VisitorID,
                "skill_id", aNavigation.SkillID,
                "url", aNavigation.Url,
                "added_on", aNavigation.AddedOn,
                "longAddedOn", aNavigation.LongAddedOn);
        }

        private List<Dictionary<string, object>> Transcript(Chat aChat)
        {
            return aChat.Messages.Where(t => !t.IsNotice).Select(MessageJson).ToList();
        }

        // ---------------------------------------------------------------- state changes

        private void Touch(Visitor aVisitor)
        {
            aVisitor.UpdatedOn = Now;
            aVisitor.LongUpdatedOn = State.NextStamp();
        }

        private ChatMessageItem AddMessage(Chat aChat, int aSenderID, short aSenderType, string aMessage, int aMessageType, bool IsNotice = false, bool IsForVisitor = true)
        {
            var message = new ChatMessageItem
            {
                ChatID = aChat.ChatID,
                SenderID = aSenderID,
                SenderType = aSenderType,
                Message = aMessage ?? string.Empty,
                MessageType = aMessageType,
                AddedOn = Now,
                LongAddedOn = State.NextStamp(),
                IsNotice = IsNotice,
                IsForVisitor = IsForVisitor
            };
            aChat.Messages.Add(message);
            return message;
        }

        /// <summary>
        /// Queues a service message for one operator (any session unless one is named).
        /// </summary>
        private void Queue(int aReceiverID, ServiceIDs aServiceID, Dictionary<string, object> aFields, int aSessionID = 0)
        {
            long stamp = State.NextStamp();
            var fields = Json.Obj(
                "service_id", (int)aServiceID,
                "partner_id", State.PartnerID,
                "reciver_id", aReceiverID,
                "message", string.Empty,
                "added_on", Now,
                "longAddedOn", stamp);
            foreach (var field in aFields)
            {
                fields[field.Key] = field.Value;
            }
            State.ServiceMessages.Add(new ServiceMessage { ReceiverID = aReceiverID, SessionID = aSessionID, LongAddedOn = stamp, Fields = fields });
        }

        private void QueueToOthers(int aSenderID, ServiceIDs aServiceID, Dictionary<string, object> aFields)
        {
            foreach (Operator item in State.Operators.Where(t => t.IsLoggedIn && t.OperatorID != aSenderID))
            {
                Queue(item.OperatorID, aServiceID, aFields);
            }
        }

        private Dictionary<string, object> OperatorNotice(Operator aOperator, string aMessage)
        {
            return Json.Obj(
                "sender_id", aOperator.OperatorID,
                "session_id", aOperator.SessionID,
                "login_status", (int)aOperator.LoginStatus,
                "status", (int)aOperator.LoginStatus,
                "operator_fname", aOperator.FirstName,
                "operator_lname", aOperator.LastName,
                "operator_email", aOperator.Email,
                "primary_skill", aOperator.PrimarySkills,
                "secondery_skill", aOperator.SecondarySkills,
                "max_chat", aOperator.MaxChat,
                "max_ticket", aOperator.MaxTicket,
                "role_id", aOperator.RoleID,
                "message", aMessage);
        }

        private void StatusChanged(Operator aOperator)
        {
            aOperator.StatusChangedOn = Now;
            QueueToOthers(aOperator.OperatorID, ServiceIDs.OperatorStatusIndicator, OperatorNotice(aOperator, "STATUS"));
        }

        private bool IsAllowed(Operator aOperator, int aModuleID)
        {
            Dictionary<int, bool> modules;
            bool enabled;
            // A module the role does not list counts as allowed, as in the console.
            return !State.Roles.TryGetValue(aOperator.RoleID, out modules) || !modules.TryGetValue(aModuleID, out enabled) || enabled;
        }

        /// <summary>
        /// Which visitors an operator is shown: its skills' visitors, browsing visitors without a
        /// skill, its own chats and invitations, and (supervisor) its group's chats.
        /// </summary>
        private bool Sees(Operator aOperator, Visitor aVisitor, ICollection<int> aWatchedIDs)
        {
            int id = aOperator.OperatorID;
            if (aVisitor.OperatorID == id || aVisitor.LastOperatorID == id || aVisitor.InvitedBy == id)
            {
                return true;
            }
            Chat chat = State.GetChat(aVisitor.ChatID);
            if (chat != null && (chat.IsMember(id) || chat.InvitedIDs.Contains(id) || chat.ForwardTo == id))
            {
                return true;
            }
            if (aWatchedIDs.Contains(aVisitor.OperatorID) && aVisitor.OperatorID != 0)
            {
                return true;
            }
            return aVisitor.SkillID == 0 || aOperator.SkillIDs.Contains(aVisitor.SkillID);
        }

        private void StartSession(Operator aOperator, short aStatus)
        {
            aOperator.SessionID = State.NewSessionID();
            aOperator.LoginStatus = aStatus > 0 ? aStatus : (short)1;
            aOperator.LoginTime = Now;
            aOperator.LastPing = Now;
            QueueToOthers(aOperator.OperatorID, ServiceIDs.OperatorUpdate, OperatorNotice(aOperator, "UPDATE"));
            StatusChanged(aOperator);
        }

        /// <summary>
        /// Ends a session: its own chats go back to the skill's request list, its conference and
        /// monitor places are given up and the others see status 0.
        /// </summary>
        private void EndSession(Operator aOperator)
        {
            int id = aOperator.OperatorID;
            foreach (Chat chat in State.Chats.Values.Where(t => !t.IsEnded))
            {
                chat.ConferenceIDs.Remove(id);
                chat.MonitorIDs.Remove(id);
                chat.InvitedIDs.Remove(id);
                chat.PendingAck.Remove(id);
                if (chat.ForwardTo == id)
                {
                    chat.ForwardTo = 0;
                }
                if (chat.OwnerID == id)
                {
                    chat.OwnerID = 0;
                    chat.ConferenceIDs.Clear();
                    chat.MonitorIDs.Clear();
                    Visitor visitor = State.GetVisitor(chat.VisitorID);
                    if (visitor != null)
                    {
                        visitor.LastOperatorID = id;
                        visitor.OperatorID = 0;
                        visitor.Status = VisitorStatus.REQUESTED;
                        visitor.RequestTime = Now;
                        Touch(visitor);
                    }
                }
            }
            foreach (Visitor visitor in State.Visitors.Values.Where(t => t.OperatorID == id && (t.Status == VisitorStatus.ASSIGNED || t.Status == VisitorStatus.INVITED)))
            {
                visitor.OperatorID = 0;
                visitor.InvitedBy = 0;
                visitor.Status = visitor.Status == VisitorStatus.ASSIGNED ? VisitorStatus.REQUESTED : VisitorStatus.BROWSING;
                Touch(visitor);
            }
            aOperator.SessionID = 0;
            aOperator.LoginStatus = 0;
            StatusChanged(aOperator);
        }

        // ---------------------------------------------------------------- login, logout, status

        private object Login(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            short status = (short)Json.Int(p, "status", 1);
            if (!Json.Str(p, "partner_code").Trim().Equals(State.PartnerCode, StringComparison.OrdinalIgnoreCase))
            {
                return LoginFailure(5, status);
            }
            if (!State.PartnerActive)
            {
                return LoginFailure(4, status);
            }
            Operator op = State.Operators.FirstOrDefault(t => t.UserName.Equals(Json.Str(p, "username").Trim(), StringComparison.OrdinalIgnoreCase));
            if (op == null)
            {
                return LoginFailure(6, status);
            }
            if (!op.IsActive)
            {
                return LoginFailure(2, status);
            }
            if (op.Password != Json.Str(p, "password"))
            {
                return LoginFailure(9, status);
            }
            if (op.IsLoggedIn)
            {
                var already = LoginFailure(11, status);
                already["operator_id"] = op.OperatorID;
                already["operator_sessionId"] = op.SessionID;
                already["partner_id"] = State.PartnerID;
                return already;
            }
            StartSession(op, status);
            return LoginReply(op);
        }

        private Dictionary<string, object> LoginFailure(short aResponseStatus, short aStatus)
        {
            return Json.Obj("response_status", aResponseStatus, "login_status", aStatus, "partner_id", State.PartnerID,
                "primary_skills", string.Empty, "secondary_skills", string.Empty);
        }

        /// <summary>
        /// OperatorRelogin {partner_id,status,session_id,operator_id}: takes over the live session
        /// the login reported (11); that session is told by a 704 with status 12.
        /// </summary>
        private object Relogin(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            short status = (short)Json.Int(p, "status", 1);
            if (Json.Int(p, "partner_id") != State.PartnerID)
            {
                return LoginFailure(5, status);
            }
            Operator op = State.GetOperator(Json.Int(p, "operator_id"));
            if (op == null)
            {
                return LoginFailure(6, status);
            }
            if (!op.IsActive)
            {
                return LoginFailure(2, status);
            }
            if (op.IsLoggedIn)
            {
                if (op.SessionID != Json.Int(p, "session_id"))
                {
                    var already = LoginFailure(11, status);
                    already["operator_id"] = op.OperatorID;
                    already["operator_sessionId"] = op.SessionID;
                    return already;
                }
                var replaced = OperatorNotice(op, "LOGIN_ANOTHER_PLACE");
                replaced["status"] = 12;
                Queue(op.OperatorID, ServiceIDs.OperatorStatusIndicator, replaced, op.SessionID);
            }
            StartSession(op, status);
            // Chats of the replaced session stay with the operator.
            return LoginReply(op);
        }

        private Dictionary<string, object> LoginReply(Operator aOperator)
        {
            int id = aOperator.OperatorID;
            long mark = State.NextStamp();
            var myChats = State.Chats.Values.Where(t => !t.IsEnded && t.IsMember(id)).ToList();
            foreach (Chat chat in myChats)
            {
                chat.JoinedAt[id] = mark;
            }
            var watched = WatchedIDs(aOperator, null);
            var visitors = State.Visitors.Values.Where(t => t.Status != VisitorStatus.VISITOR_HAS_LEFT && Sees(aOperator, t, watched)).ToList();
            var offline = State.OfflineMessages.Where(t => t.ReceiverID == id && !t.IsRead).ToList();
            var lastLog = State.ActivityLog.LastOrDefault(t => Json.Int(t, "operator_id") == id && Json.Str(t, "kind") != "OperatorPostActivityLiveUpdate");

            return Json.Obj(
                "response_status", 1,
                "operator_id", id,
                "operator_sessionId", aOperator.SessionID,
                "partner_id", State.PartnerID,
                "operator_fname", aOperator.FirstName,
                "operator_lname", aOperator.LastName,
                "operator_email", aOperator.Email,
                "primary_skills", aOperator.PrimarySkills ?? string.Empty,
                "secondary_skills", aOperator.SecondarySkills ?? string.Empty,
                "active_chats", string.Join(",", myChats.Where(t => t.OwnerID == id).Select(t => t.ChatID)),
                "my_chatting_visitor_ids", myChats.Where(t => t.OwnerID == id).Select(t => t.VisitorID).ToList(),
                "my_invited_visitor_ids", State.Visitors.Values.Where(t => t.InvitedBy == id && t.Status == VisitorStatus.INVITED).Select(t => t.VisitorID).ToList(),
                "my_chat_closed_visitor_ids", State.Chats.Values.Where(t => t.IsEnded && t.PendingAck.Contains(id)).Select(t => t.VisitorID).ToList(),
                "max_chat", aOperator.MaxChat,
                "max_ticket", aOperator.MaxTicket,
                "chat_count", myChats.Count(t => t.OwnerID == id),
                "app_role_id", aOperator.RoleID,
                "login_status", (int)aOperator.LoginStatus,
                "login_time", aOperator.LoginTime,
                "status_changed_on", aOperator.StatusChangedOn,
                "last_ping", aOperator.LastPing,
                "server_timeZone", "UTC",
                "operator_list", State.Operators.Where(t => t.OperatorID != id).Select(OperatorJson).ToList(),
                "skill_list", State.Skills.Select(SkillJson).ToList(),
                "visitor_list", visitors.Select(VisitorJson).ToList(),
                "navigation_list", visitors.SelectMany(t => t.Navigations).Select(NavigationJson).ToList(),
                "chatmessage_list", myChats.SelectMany(t => t.Messages.Where(m => !m.IsNotice)).Select(MessageJson).ToList(),
                "offlineMessageList", offline.Select(t => Json.Obj(
                    "livealertId", t.LiveAlertID, "partnerId", State.PartnerID, "senderId", t.SenderID,
                    "receiverId", t.ReceiverID, "readStatus", t.IsRead ? 1 : 0, "sentDate", t.SentDate, "message", t.Message)).ToList(),
                "activityLog", Json.Obj(
                    "operator_id", id, "partner_id", State.PartnerID,
                    "from_time", LogTime(lastLog, "from_time", aOperator.LoginTime),
                    "to_time", LogTime(lastLog, "to_time", aOperator.LoginTime),
                    "login_time", lastLog == null ? 0 : Json.Long(lastLog, "login_time"),
                    "avaliable_time", lastLog == null ? 0 : Json.Long(lastLog, "avaliable_time"),
                    "break_time", lastLog == null ? 0 : Json.Long(lastLog, "break_time"),
                    "chat_time", lastLog == null ? 0 : Json.Long(lastLog, "chat_time"),
                    "ticket_duration", lastLog == null ? 0 : Json.Long(lastLog, "ticket_duration"),
                    "call_duration", lastLog == null ? 0 : Json.Long(lastLog, "call_duration"),
                    "idle_time", lastLog == null ? 0 : Json.Long(lastLog, "idle_time")),
                "longUpdatedOn", mark,
                "longVisitorPing", mark,
                "longChatPing", mark,
                "longMessagePing", mark,
                "longNavigationPing", mark);
        }

        /// <summary>
        /// A time of a posted activity log ("MMM dd, yyyy h:mm:ss tt" in the console's culture),
        /// as a date, or the default when there is none or it can't be read.
        /// </summary>
        private static DateTime LogTime(Dictionary<string, object> aLog, string aKey, DateTime aDefault)
        {
            DateTime value;
            string text = aLog == null ? string.Empty : Json.Str(aLog, aKey);
            if (DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out value)
                || DateTime.TryParse(text, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out value))
            {
                return value;
            }
            return aDefault;
        }

        private object Logout(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            if (op == null)
            {
                return Json.Obj("status", 1, "message", "OPERATOR DOES NOT EXIST");
            }
            if (!op.IsLoggedIn || op.SessionID != Json.Int(aRequest.Params, "session_id"))
            {
                // A replaced or ended session is over already; the live one stays.
                return Json.Obj("status", 0, "message", "SESSION ENDED");
            }
            EndSession(op);
            return Json.Obj("status", 0, "message", "OK");
        }

        private object StatusUpdate(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            if (op == null || !op.IsLoggedIn)
            {
                return Confirmation("NOT LOGGED IN", op == null ? -1 : op.LoginStatus, Json.Int(aRequest.Params, "operator_id"), null, 0);
            }
            op.LoginStatus = (short)Json.Int(aRequest.Params, "status");
            StatusChanged(op);
            return Confirmation("OK", op.LoginStatus, op.OperatorID, null, 0);
        }

        private object IamLive(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            if (op == null || !op.IsLoggedIn)
            {
                return Json.Obj("status", 0, "message", "NOT LOGGED IN");
            }
            op.LastPing = Now;
            return Json.Obj("status", 1, "message", "OK");
        }

        // ---------------------------------------------------------------- settings

        private object PartnerSetting(ChatRequest aRequest)
        {
            var settings = new Dictionary<string, object>(State.Settings);
            settings["partnerId"] = State.PartnerID;
            return settings;
        }

        private object ApplicationRoles(ChatRequest aRequest)
        {
            int roleID = Json.Int(aRequest.Params, "role_id");
            Dictionary<int, bool> modules;
            if (!State.Roles.TryGetValue(roleID, out modules))
            {
                modules = new Dictionary<int, bool>();
            }
            return modules.Select(t => Json.Obj("module_id", t.Key, "partner_id", State.PartnerID, "role_id", roleID, "is_enabled", t.Value)).ToList();
        }

        private object CannedMessages(ChatRequest aRequest)
        {
            var skills = Json.IdList(Json.Str(aRequest.Params, "skill_ids"));
            Func<object, string, bool> forSkills = (item, key) => skills.Count == 0 || skills.Contains(Json.Int((Dictionary<string, object>)item, key));
            return Json.Obj(
                "cannedMessageList", State.CannedMessages.Where(t => forSkills(t, "skillIDs")).ToList(),
                "cannedMessageCategoryList", State.CannedCategories.ToList(),
                "cannedDocumentList", State.CannedDocuments.Where(t => forSkills(t, "skillId")).ToList());
        }

        /// <summary>The supervisor's group as the text "[2,3]" ("[]" without a group).</summary>
        private object GroupOperatorList(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            var ids = op == null ? new List<int>() : op.Group.Where(t => State.GetOperator(t) != null).ToList();
            return "[" + string.Join(",", ids) + "]";
        }

        private object OperatorDetail(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            return op == null ? (object)Json.Obj("operator_id", 0, "response_status", 6, "primary_skills", string.Empty, "secondary_skills", string.Empty) : OperatorJson(op);
        }

        // ---------------------------------------------------------------- ping

        private ICollection<int> WatchedIDs(Operator aOperator, string aOperatorIDs)
        {
            var watched = new HashSet<int>();
            if (aOperatorIDs != null)
            {
                watched.UnionWith(Json.IdList(aOperatorIDs));
            }
            else if (IsAllowed(aOperator, ModuleMonitoring))
            {
                watched.UnionWith(aOperator.Group);
            }
            watched.Remove(aOperator.OperatorID);
            return watched;
        }

        /// <summary>
        /// OperatorPing / SupervisorFirstPing / SupervisorPing: what is newer than the marks the
        /// console sent (visitors, chat messages of its chats, its service messages, navigation);
        /// an empty list echoes its mark. The supervisor's pings add the chats of operatorIds, and
        /// the first one hands all visible visitors again.
        /// </summary>
        private object Ping(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int id = Json.Int(p, "operator_id");
            int session = Json.Int(p, "session_id");
            long visitorMark = Json.Long(p, "longVisitorPing");
            long chatMark = Json.Long(p, "longChatPing");
            long messageMark = Json.Long(p, "longMessagePing");
            long navigationMark = Json.Long(p, "longNavigationPing");
            Operator op = State.GetOperator(id);

            var visitors = new List<Visitor>();
            var messages = new List<ChatMessageItem>();
            var services = new List<ServiceMessage>();
            var navigations = new List<Navigation>();
            int status = 0;
            if (op != null)
            {
                services = State.ServiceMessages
                    .Where(t => t.ReceiverID == id && (t.SessionID == 0 || t.SessionID == session) && t.LongAddedOn > messageMark).ToList();
                if (op.IsLoggedIn && op.SessionID == session)
                {
                    status = op.LoginStatus;
                    op.LastPing = Now;
                    var watched = WatchedIDs(op, Json.Has(p, "operatorIds") ? Json.Str(p, "operatorIds") : null);
                    bool isFirst = aRequest.Name.Equals("SupervisorFirstPing", StringComparison.OrdinalIgnoreCase);
                    visitors = State.Visitors.Values
                        .Where(t => (isFirst ? t.Status != VisitorStatus.VISITOR_HAS_LEFT : t.LongUpdatedOn > visitorMark) && Sees(op, t, watched))
                        .OrderBy(t => t.LongUpdatedOn).ToList();
                    foreach (Chat chat in State.Chats.Values.Where(t => t.IsMember(id) || (t.IsEnded && t.PendingAck.Contains(id))))
                    {
                        long joined;
                        long from = Math.Max(chatMark, chat.JoinedAt.TryGetValue(id, out joined) ? joined : 0);
                        messages.AddRange(chat.Messages.Where(t => t.LongAddedOn > from && !(t.SenderType == 0 && (t.SenderID == id || t.IsNotice))));
                    }
                    messages = messages.OrderBy(t => t.LongAddedOn).ToList();
                    navigations = State.Visitors.Values.Where(t => Sees(op, t, watched))
                        .SelectMany(t => t.Navigations).Where(t => t.LongAddedOn > navigationMark).OrderBy(t => t.LongAddedOn).ToList();
                }
            }
            return Json.Obj(
                "operator_id", id,
                "partner_id", State.PartnerID,
                "session_id", session,
                "status", status,
                "visitor_list", visitors.Select(VisitorJson).ToList(),
                "chatmessage_list", messages.Select(MessageJson).ToList(),
                "commonMessageList", services.Select(t => t.Fields).ToList(),
                "navigation_list", navigations.Select(NavigationJson).ToList(),
                "longVisitorPing", visitors.Count > 0 ? visitors.Max(t => t.LongUpdatedOn) : visitorMark,
                "longChatPing", messages.Count > 0 ? messages.Max(t => t.LongAddedOn) : chatMark,
                "longMessagePing", services.Count > 0 ? services.Max(t => t.LongAddedOn) : messageMark,
                "longNavigationPing", navigations.Count > 0 ? navigations.Max(t => t.LongAddedOn) : navigationMark);
        }

        // ---------------------------------------------------------------- chats

        private Operator LoggedIn(Dictionary<string, object> aParams, string aKey)
        {
            Operator op = State.GetOperator(Json.Int(aParams, aKey));
            return op != null && op.IsLoggedIn ? op : null;
        }

        private int ActiveChatCount(Operator aOperator)
        {
            return State.Chats.Values.Count(t => !t.IsEnded && t.OwnerID == aOperator.OperatorID);
        }

        /// <summary>
        /// OperatorAcceptChat: a requested, queued or assigned-to-me visitor becomes my chat
        /// (15). What the visitor wrote before is stamped anew so the next ping hands it over.
        /// </summary>
        private object AcceptChat(ChatRequest aRequest)
        {
            Operator op = LoggedIn(aRequest.Params, "operator_id");
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            Chat chat = visitor == null ? null : State.GetChat(visitor.ChatID);
            if (op == null || visitor == null)
            {
                return Confirmation(op == null ? "NOT LOGGED IN" : "NO VISITOR", 0, Json.Int(aRequest.Params, "operator_id"), visitor, 0);
            }
            bool isOpen = visitor.Status == VisitorStatus.REQUESTED || visitor.Status == VisitorStatus.QUEUING || visitor.Status == VisitorStatus.DCR
                || (visitor.Status == VisitorStatus.ASSIGNED && visitor.OperatorID == op.OperatorID);
            if (chat == null || chat.IsEnded || !isOpen)
            {
                return Confirmation("DENIED", visitor.Status, visitor.OperatorID, visitor, visitor.ChatID);
            }
            if (ActiveChatCount(op) >= op.MaxChat)
            {
                return Confirmation("MAX CHAT", visitor.Status, op.OperatorID, visitor, visitor.ChatID);
            }
            chat.OwnerID = op.OperatorID;
            chat.AcceptedOn = Now;
            foreach (ChatMessageItem message in chat.Messages)
            {
                message.LongAddedOn = State.NextStamp();
            }
            chat.JoinedAt[op.OperatorID] = 0;
            visitor.OperatorID = op.OperatorID;
            visitor.Status = VisitorStatus.CHATTING;
            Touch(visitor);
            return Confirmation("OK", VisitorStatus.CHATTING, op.OperatorID, visitor, chat.ChatID);
        }

        private object DeclineChat(ChatRequest aRequest)
        {
            Operator op = LoggedIn(aRequest.Params, "operator_id");
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            // A request to the skill (7) declined by an operator is refused (10): its chat ends.
            if (op != null && visitor != null && visitor.Status == VisitorStatus.REQUESTED && State.GetChat(visitor.ChatID) != null)
            {
                State.GetChat(visitor.ChatID).IsEnded = true;
                State.GetChat(visitor.ChatID).EndedOn = Now;
                visitor.OperatorID = op.OperatorID;
                visitor.Status = VisitorStatus.DECLINED;
                Touch(visitor);
                return Confirmation("OK", visitor.Status, op.OperatorID, visitor, visitor.ChatID);
            }
            if (op == null || visitor == null || visitor.OperatorID != op.OperatorID
                || (visitor.Status != VisitorStatus.ASSIGNED && visitor.Status != VisitorStatus.DCR))
            {
                return Confirmation("DENIED", visitor == null ? 0 : visitor.Status, Json.Int(aRequest.Params, "operator_id"), visitor, visitor == null ? 0 : visitor.ChatID);
            }
            visitor.LastOperatorID = op.OperatorID;
            visitor.OperatorID = 0;
            visitor.Status = VisitorStatus.REQUESTED;
            Touch(visitor);
            return Confirmation("OK", visitor.Status, op.OperatorID, visitor, visitor.ChatID);
        }

        private object InviteChat(ChatRequest aRequest)
        {
            Operator op = LoggedIn(aRequest.Params, "operator_id");
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            if (op == null || visitor == null || visitor.Status != VisitorStatus.BROWSING)
            {
                return Confirmation("DENIED", visitor == null ? 0 : visitor.Status, Json.Int(aRequest.Params, "operator_id"), visitor, 0);
            }
            visitor.InvitedBy = op.OperatorID;
            visitor.OperatorID = op.OperatorID;
            visitor.Status = VisitorStatus.INVITED;
            visitor.Extra["invite_message"] = Json.Str(aRequest.Params, "message");
            Touch(visitor);
            return Confirmation("OK", visitor.Status, op.OperatorID, visitor, 0);
        }

        /// <summary>OperatorQueuePull: the queued (or requested) visitor is assigned to me (11).</summary>
        private object QueuePull(ChatRequest aRequest)
        {
            Operator op = LoggedIn(aRequest.Params, "operator_id");
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            if (op == null || visitor == null || (visitor.Status != VisitorStatus.QUEUING && visitor.Status != VisitorStatus.REQUESTED))
            {
                return Confirmation("DENIED", visitor == null ? 0 : visitor.Status, Json.Int(aRequest.Params, "operator_id"), visitor, 0);
            }
            visitor.OperatorID = op.OperatorID;
            visitor.Status = VisitorStatus.ASSIGNED;
            Touch(visitor);
            return Confirmation("OK", visitor.Status, op.OperatorID, visitor, visitor.ChatID);
        }

        private object SendChatMessage(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            int senderID = Json.Int(p, "sender_id");
            // A chat the visitor has just closed still takes its operators' last words (the
            // console resends anything not answered "OK").
            if (chat == null || !chat.IsMember(senderID))
            {
                return PostReply("NOT IN CHAT");
            }
            int type = Json.Int(p, "message_type", 1);
            // 13/19: operator typing / not typing; 2 and 52-54: for operators only (monitoring).
            bool isNotice = type == 13 || type == 19;
            bool isForVisitor = type != (int)MessageType.MonitorOperator && type < 52;
            AddMessage(chat, senderID, 0, Json.Str(p, "message"), type, isNotice, isForVisitor);
            return PostReply("OK");
        }

        /// <summary>
        /// OperatorEndChat by the owner ends the chat (19); by a conference member it is that
        /// member leaving.
        /// </summary>
        private object EndChat(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int id = Json.Int(p, "operator_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? State.GetVisitor(Json.Int(p, "visitor_id")) : State.GetVisitor(chat.VisitorID);
            if (chat == null || visitor == null || !chat.IsMember(id))
            {
                return Confirmation("NOT IN CHAT", 0, id, visitor, Json.Int(p, "chat_id"));
            }
            chat.Query = Json.Int(p, "query");
            chat.Art = Json.Int(p, "art");
            chat.Response = Json.Int(p, "response");
            if (chat.OwnerID != id)
            {
                return LeaveConference(chat, visitor, id);
            }
            if (!chat.IsEnded)
            {
                chat.IsEnded = true;
                chat.EndedOn = Now;
                chat.PendingAck.Clear();
                visitor.Status = chat.ConferenceIDs.Count > 0 ? VisitorStatus.CONFERENCE_END : VisitorStatus.CHAT_END;
                visitor.LastOperatorID = id;
                Touch(visitor);
                chat.MonitorIDs.Clear();
            }
            return Confirmation("OK", visitor.Status, id, visitor, chat.ChatID);
        }

        /// <summary>OperatorRemoveChatId: the console saw the visitor's end; the chat is done (19).</summary>
        private object RemoveChatID(ChatRequest aRequest)
        {
            int id = Json.Int(aRequest.Params, "operator_id");
            Chat chat = State.GetChat(Json.Int(aRequest.Params, "chat_id"));
            if (chat == null || !(chat.PendingAck.Contains(id) || chat.IsMember(id)))
            {
                return Confirmation("NO CHAT", 0, id, null, Json.Int(aRequest.Params, "chat_id"));
            }
            Visitor visitor = State.GetVisitor(chat.VisitorID);
            chat.PendingAck.Remove(id);
            if (!chat.IsEnded)
            {
                chat.IsEnded = true;
                chat.EndedOn = Now;
            }
            if (visitor != null && visitor.ChatID == chat.ChatID && visitor.Status != VisitorStatus.VISITOR_HAS_LEFT && visitor.Status != VisitorStatus.CHAT_END)
            {
                visitor.Status = VisitorStatus.CHAT_END;
                visitor.LastOperatorID = chat.OwnerID;
                Touch(visitor);
            }
            return Confirmation("OK", visitor == null ? 0 : visitor.Status, id, visitor, chat.ChatID);
        }

        /// <summary>OperatorGetChatMessages: the chat's transcript (an array) for one of its operators.</summary>
        private object GetChatMessages(ChatRequest aRequest)
        {
            int id = Json.Int(aRequest.Params, "operator_id");
            Chat chat = State.GetChat(Json.Int(aRequest.Params, "chat_id"));
            if (chat == null || !chat.IsMember(id))
            {
                return new List<object>();
            }
            return Transcript(chat);
        }

        // ---------------------------------------------------------------- forward

        private object ForwardRequest(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int senderID = Json.Int(p, "sender_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            Operator receiver = LoggedIn(p, "reciver_id");
            if (chat == null || chat.IsEnded || visitor == null || chat.OwnerID != senderID)
            {
                return Confirmation("NOT YOUR CHAT", 0, senderID, visitor, Json.Int(p, "chat_id"));
            }
            if (receiver == null || receiver.OperatorID == senderID)
            {
                return Confirmation("OPERATOR NOT AVAILABLE", visitor.Status, senderID, visitor, chat.ChatID);
            }
            chat.ForwardTo = receiver.OperatorID;
            chat.ForwardSkillID = (short)Json.Int(p, "skill_id", visitor.SkillID);
            visitor.Status = VisitorStatus.FORWARDING;
            Touch(visitor);
            Queue(receiver.OperatorID, ServiceIDs.ForwardChatRequest, Json.Obj(
                "sender_id", senderID, "reciver_id", receiver.OperatorID, "skill_id", (int)chat.ForwardSkillID,
                "visitor_id", visitor.VisitorID, "chat_id", chat.ChatID, "message", Json.Str(p, "message")));
            return Confirmation("OK", visitor.Status, senderID, visitor, chat.ChatID);
        }

        /// <summary>
        /// OperatorForwardAccept: the chat becomes mine with its transcript; the old owner gets
        /// 706 and lets it go.
        /// </summary>
        private object ForwardAccept(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator op = LoggedIn(p, "operator_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            if (op == null || chat == null || visitor == null || chat.IsEnded || chat.ForwardTo != op.OperatorID)
            {
                var denied = Confirmation("DENIED", 0, Json.Int(p, "operator_id"), visitor, Json.Int(p, "chat_id"));
                denied["chatmessage_list"] = new List<object>();
                return denied;
            }
            int oldOwner = chat.OwnerID;
            chat.OwnerID = op.OperatorID;
            chat.ForwardTo = 0;
            chat.MonitorIDs.Remove(op.OperatorID);
            chat.JoinedAt[op.OperatorID] = State.NextStamp();
            visitor.LastOperatorID = oldOwner;
            visitor.OperatorID = op.OperatorID;
            if (chat.ForwardSkillID != 0)
            {
                visitor.SkillID = chat.ForwardSkillID;
            }
            visitor.Status = VisitorStatus.CHATTING;
            Touch(visitor);
            Queue(oldOwner, ServiceIDs.ForwardChatReponse, Json.Obj(
                "sender_id", op.OperatorID, "reciver_id", oldOwner, "visitor_id", visitor.VisitorID, "chat_id", chat.ChatID,
                "skill_id", (int)visitor.SkillID, "message", "FORWARD_ACCEPTED"));
            var reply = Confirmation("OK", VisitorStatus.CHATTING, op.OperatorID, visitor, chat.ChatID);
            reply["sender_id"] = oldOwner;
            reply["chatmessage_list"] = Transcript(chat);
            return reply;
        }

        /// <summary>
        /// OperatorForwardDecline: the receiver declines (717 to the owner) or the owner cancels
        /// (717 to the receiver, whose invitation closes).
        /// </summary>
        private object ForwardDecline(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int senderID = Json.Int(p, "sender_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? State.GetVisitor(Json.Int(p, "visitor_id")) : State.GetVisitor(chat.VisitorID);
            if (chat == null || visitor == null || chat.ForwardTo == 0 || (senderID != chat.ForwardTo && senderID != chat.OwnerID))
            {
                var none = Confirmation("NO FORWARD", visitor == null ? 0 : visitor.Status, senderID, visitor, Json.Int(p, "chat_id"));
                none["chatmessage_list"] = new List<object>();
                return none;
            }
            int other = senderID == chat.ForwardTo ? chat.OwnerID : chat.ForwardTo;
            chat.ForwardTo = 0;
            chat.ForwardSkillID = 0;
            visitor.Status = VisitorStatus.CHATTING;
            Touch(visitor);
            Queue(other, ServiceIDs.ForwardDecline, Json.Obj(
                "sender_id", senderID, "reciver_id", other, "visitor_id", visitor.VisitorID, "chat_id", chat.ChatID,
                "skill_id", (int)visitor.SkillID, "message", Json.Str(p, "message")));
            var reply = Confirmation("OK", visitor.Status, senderID, visitor, chat.ChatID);
            reply["chatmessage_list"] = new List<object>();
            return reply;
        }

        // ---------------------------------------------------------------- conference

        private object ConferenceRequest(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int senderID = Json.Int(p, "sender_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            if (chat == null || visitor == null || chat.IsEnded || !(chat.OwnerID == senderID || chat.ConferenceIDs.Contains(senderID)))
            {
                return Confirmation("NOT YOUR CHAT", 0, senderID, visitor, Json.Int(p, "chat_id"));
            }
            var invited = new List<int>();
            foreach (int receiverID in Json.IdList(Json.Str(p, "operatorlist")))
            {
                Operator receiver = State.GetOperator(receiverID);
                if (receiver == null || !receiver.IsLoggedIn || chat.IsMember(receiverID))
                {
                    continue;
                }
                if (!chat.InvitedIDs.Contains(receiverID))
                {
                    chat.InvitedIDs.Add(receiverID);
                }
                invited.Add(receiverID);
                Queue(receiverID, ServiceIDs.ConferenceRequest, Json.Obj(
                    "sender_id", senderID, "reciver_id", receiverID, "visitor_id", visitor.VisitorID, "chat_id", chat.ChatID,
                    "skill_id", (int)visitor.SkillID, "share_msg", Json.Bool(p, "share_msg"), "message", Json.Str(p, "message")));
            }
            Touch(visitor);
            return Confirmation(invited.Count > 0 ? "OK" : "OPERATOR NOT AVAILABLE", visitor.Status, senderID, visitor, chat.ChatID, string.Join(",", invited));
        }

        private object ConferenceAccept(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator op = LoggedIn(p, "sender_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            if (op == null || chat == null || visitor == null || chat.IsEnded || !chat.InvitedIDs.Contains(op.OperatorID))
            {
                return Confirmation("DENIED", visitor == null ? 0 : visitor.Status, Json.Int(p, "sender_id"), visitor, Json.Int(p, "chat_id"), "0");
            }
            chat.InvitedIDs.Remove(op.OperatorID);
            chat.MonitorIDs.Remove(op.OperatorID);
            chat.ConferenceIDs.Add(op.OperatorID);
            chat.JoinedAt[op.OperatorID] = State.NextStamp();
            AddMessage(chat, op.OperatorID, 0, op.FirstName + " " + op.LastName, (int)MessageType.VisitorJoinedConference);
            visitor.Status = VisitorStatus.CONFERENCE;
            Touch(visitor);
            return Confirmation("OK", VisitorStatus.CONFERENCE, op.OperatorID, visitor, chat.ChatID, string.Join(",", ConferenceOperatorIDs(chat)));
        }

        private object ConferenceDeclined(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int senderID = Json.Int(p, "sender_id");
            int receiverID = Json.Int(p, "receiver_id");
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            Chat chat = visitor == null ? null : State.GetChat(visitor.ChatID);
            if (chat == null || !chat.InvitedIDs.Contains(senderID))
            {
                return Confirmation("NO INVITATION", 0, senderID, visitor, 0);
            }
            chat.InvitedIDs.Remove(senderID);
            Queue(receiverID, ServiceIDs.ConferenceResponse, Json.Obj(
                "sender_id", senderID, "reciver_id", receiverID, "visitor_id", visitor.VisitorID, "chat_id", chat.ChatID,
                "skill_id", Json.Int(p, "skill_id"), "message", Json.Str(p, "message")));
            return Confirmation("OK", visitor.Status, senderID, visitor, chat.ChatID);
        }

        /// <summary>
        /// OperatorConferenceEnd by the owner ends the chat for all (22); by a member it is
        /// leaving.
        /// </summary>
        private object ConferenceEnd(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int id = Json.Has(p, "operator_id") ? Json.Int(p, "operator_id") : Json.Int(p, "sender_id");
            Chat chat = State.GetChat(Json.Has(p, "chat_id") ? Json.Int(p, "chat_id") : Json.Int(p, "chat__id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            if (chat == null || visitor == null || !chat.IsMember(id))
            {
                return Confirmation("NOT IN CHAT", 0, id, visitor, 0);
            }
            if (chat.OwnerID != id)
            {
                return LeaveConference(chat, visitor, id);
            }
            chat.IsEnded = true;
            chat.EndedOn = Now;
            chat.MonitorIDs.Clear();
            visitor.Status = chat.ConferenceIDs.Count > 0 ? VisitorStatus.CONFERENCE_END : VisitorStatus.CHAT_END;
            visitor.LastOperatorID = id;
            Touch(visitor);
            return Confirmation("OK", visitor.Status, id, visitor, chat.ChatID, string.Join(",", ConferenceOperatorIDs(chat)));
        }

        private object ConferenceLeft(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int id = Json.Int(p, "operator_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            if (chat == null || visitor == null || !chat.ConferenceIDs.Contains(id))
            {
                return Confirmation("NOT IN CONFERENCE", 0, id, visitor, 0);
            }
            return LeaveConference(chat, visitor, id);
        }

        private Dictionary<string, object> LeaveConference(Chat aChat, Visitor aVisitor, int aOperatorID)
        {
            if (!aChat.ConferenceIDs.Remove(aOperatorID))
            {
                aChat.MonitorIDs.Remove(aOperatorID);
                return Confirmation("OK", aVisitor.Status, aOperatorID, aVisitor, aChat.ChatID);
            }
            Operator op = State.GetOperator(aOperatorID);
            AddMessage(aChat, aOperatorID, 0, op == null ? string.Empty : op.FirstName + " " + op.LastName, (int)MessageType.OperatorLeftConference);
            if (aChat.ConferenceIDs.Count == 0 && !aChat.IsEnded)
            {
                aVisitor.Status = VisitorStatus.CHATTING;
            }
            Touch(aVisitor);
            return Confirmation("OK", aVisitor.Status, aOperatorID, aVisitor, aChat.ChatID, string.Join(",", ConferenceOperatorIDs(aChat)));
        }

        // ---------------------------------------------------------------- monitoring

        private object MonitorRequest(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator supervisor = LoggedIn(p, Json.Has(p, "supervisior_id") ? "supervisior_id" : "operator_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            Visitor visitor = chat == null ? null : State.GetVisitor(chat.VisitorID);
            var reply = Json.Obj("status", 0, "session_id", 0, "operator_id", chat == null ? 0 : chat.OwnerID, "visitor_id", visitor == null ? 0 : visitor.VisitorID,
                "partner_id", State.PartnerID, "chat_id", Json.Int(p, "chat_id"), "chatmessage_list", new List<object>());
            if (supervisor == null || !IsAllowed(supervisor, ModuleMonitoring))
            {
                reply["message"] = "NOT ALLOWED";
                return reply;
            }
            if (chat == null || visitor == null || chat.IsEnded || chat.OwnerID == 0 || chat.OwnerID == supervisor.OperatorID)
            {
                reply["message"] = "NO CHAT";
                return reply;
            }
            if (!chat.MonitorIDs.Contains(supervisor.OperatorID))
            {
                chat.MonitorIDs.Add(supervisor.OperatorID);
            }
            chat.JoinedAt[supervisor.OperatorID] = State.NextStamp();
            reply["message"] = "OK";
            reply["status"] = (int)VisitorStatus.MONITORING;
            reply["session_id"] = visitor.SessionID;
            reply["chatmessage_list"] = Transcript(chat);
            return reply;
        }

        private object MonitorEnd(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int id = Json.Int(p, "operator_id");
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            bool wasMonitoring = chat != null && chat.MonitorIDs.Remove(id);
            return Json.Obj("message", wasMonitoring ? "OK" : "NOT MONITORING", "status", (int)VisitorStatus.MONITOR_END_OWN,
                "operator_id", chat == null ? 0 : chat.OwnerID, "visitor_id", chat == null ? 0 : chat.VisitorID,
                "partner_id", State.PartnerID, "chat_id", Json.Int(p, "chat_id"), "chatmessage_list", new List<object>());
        }

        // ---------------------------------------------------------------- operator messages

        /// <summary>
        /// OperatorBroadcastMessages (709): to one operator, or with reciver_id 0 to every
        /// operator logged in (of skill_id when given). An operator not logged in gets it as an
        /// offline message.
        /// </summary>
        private object BroadcastMessage(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator sender = LoggedIn(p, "sender_id");
            if (sender == null)
            {
                return PostReply("NOT LOGGED IN");
            }
            int receiverID = Json.Int(p, "reciver_id");
            short skillID = (short)Json.Int(p, "skill_id");
            string message = Json.Str(p, "message");
            var receivers = receiverID > 0
                ? State.Operators.Where(t => t.OperatorID == receiverID).ToList()
                : State.Operators.Where(t => t.IsLoggedIn && t.OperatorID != sender.OperatorID && (skillID <= 0 || t.SkillIDs.Contains(skillID))).ToList();
            if (receivers.Count == 0)
            {
                return PostReply("NO RECEIVER");
            }
            foreach (Operator receiver in receivers)
            {
                if (receiver.IsLoggedIn)
                {
                    Queue(receiver.OperatorID, ServiceIDs.OperatorChatMessage, Json.Obj(
                        "sender_id", sender.OperatorID, "reciver_id", receiver.OperatorID, "skill_id", (int)skillID, "message", message));
                }
                else
                {
                    StoreOffline(sender.OperatorID, receiver.OperatorID, message);
                }
            }
            return PostReply("OK");
        }

        private object OfflineMessage(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator receiver = State.GetOperator(Json.Int(p, "receiver_id"));
            if (receiver == null || State.GetOperator(Json.Int(p, "sender_id")) == null)
            {
                return PostReply("NO RECEIVER");
            }
            StoreOffline(Json.Int(p, "sender_id"), receiver.OperatorID, Json.Str(p, "message"));
            return PostReply("OK");
        }

        private void StoreOffline(int aSenderID, int aReceiverID, string aMessage)
        {
            var offline = new OfflineMessage { LiveAlertID = State.NewAlertID(), SenderID = aSenderID, ReceiverID = aReceiverID, Message = aMessage, SentDate = Now };
            State.OfflineMessages.Add(offline);
            Operator receiver = State.GetOperator(aReceiverID);
            if (receiver != null && receiver.IsLoggedIn)
            {
                Queue(aReceiverID, ServiceIDs.LiveAlerts, Json.Obj(
                    "sender_id", aSenderID, "reciver_id", aReceiverID, "message_id", offline.LiveAlertID,
                    "alert_title", "Offline message", "message", aMessage, "read_status", false));
            }
        }

        private object LiveAlertRead(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int alertID = new[] { "livealertId", "livealert_id", "alert_id", "message_id" }.Select(t => Json.Int(p, t)).FirstOrDefault(t => t != 0);
            int operatorID = Json.Int(p, "operator_id");
            var marked = State.OfflineMessages.Where(t => (alertID == 0 || t.LiveAlertID == alertID) && (operatorID == 0 || t.ReceiverID == operatorID)).ToList();
            marked.ForEach(t => t.IsRead = true);
            return Json.Obj("status", marked.Count > 0 ? 1 : 0, "message", marked.Count > 0 ? "OK" : "NO ALERT");
        }

        // ---------------------------------------------------------------- visitor information

        private object VisitorDetail(ChatRequest aRequest)
        {
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            if (visitor == null)
            {
                return Json.Obj("visitor_id", 0, "navigationlist", new List<object>());
            }
            var detail = VisitorJson(visitor);
            detail["navigationlist"] = visitor.Navigations.Select(NavigationJson).ToList();
            return detail;
        }

        private object VisitorNavigation(ChatRequest aRequest)
        {
            Visitor visitor = State.GetVisitor(Json.Int(aRequest.Params, "visitor_id"));
            Navigation last = visitor == null ? null : visitor.Navigations.LastOrDefault();
            return last == null ? (object)Json.Obj("visitor_id", 0, "url", string.Empty) : NavigationJson(last);
        }

        private object BlockSession(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Operator op = LoggedIn(p, "operator_id");
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (op == null || visitor == null)
            {
                return Confirmation("NO VISITOR", 0, Json.Int(p, "operator_id"), visitor, 0);
            }
            string ip = Json.Str(p, "ip_address");
            if (ip != string.Empty && !State.BlockedIPs.Contains(ip))
            {
                State.BlockedIPs.Add(ip);
            }
            visitor.IsBlocked = true;
            Chat chat = State.GetChat(visitor.ChatID);
            if (chat != null && !chat.IsEnded)
            {
                chat.IsEnded = true;
                chat.EndedOn = Now;
                visitor.LastOperatorID = chat.OwnerID;
            }
            visitor.Status = VisitorStatus.BLOCKED;
            Touch(visitor);
            return Confirmation("OK", visitor.Status, op.OperatorID, visitor, visitor.ChatID);
        }

        private object Comments(ChatRequest aRequest)
        {
            Chat chat = State.GetChat(Json.Int(aRequest.Params, "chat_id"));
            if (chat == null)
            {
                return Confirmation("NO CHAT", 0, 0, null, 0);
            }
            chat.Comments = Json.Str(aRequest.Params, "comments");
            chat.Keywords = Json.Str(aRequest.Params, "keywords");
            return Confirmation("OK", 1, chat.OwnerID, State.GetVisitor(chat.VisitorID), chat.ChatID);
        }

        private object ArtUpdate(ChatRequest aRequest)
        {
            Chat chat = State.GetChat(Json.Int(aRequest.Params, "chat_id"));
            if (chat == null)
            {
                return Confirmation("NO CHAT", 0, 0, null, 0);
            }
            chat.Query = Json.Int(aRequest.Params, "query");
            chat.Response = Json.Int(aRequest.Params, "response");
            chat.Art = Json.Int(aRequest.Params, "art");
            return Confirmation("OK", 1, chat.OwnerID, State.GetVisitor(chat.VisitorID), chat.ChatID);
        }

        /// <summary>Both forms: {qarating,rated_by,rating_comments} and the analyser's ClassRootQA.</summary>
        private object QARating(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            if (chat == null)
            {
                return Confirmation("NO CHAT", 0, 0, null, 0);
            }
            chat.QARating = Json.Has(p, "qarating") ? Json.Int(p, "qarating") : Json.Has(p, "overall_rating") ? Json.Int(p, "overall_rating") : Json.Int(p, "qa_rating");
            chat.RatedBy = Json.Int(p, "rated_by");
            chat.RatingComments = Json.Has(p, "rating_comments") ? Json.Str(p, "rating_comments") : Json.Str(p, "overall_comments");
            return Confirmation("OK", 1, chat.OwnerID, State.GetVisitor(chat.VisitorID), chat.ChatID);
        }

        private object SendMail(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            if (Json.Str(p, "toAddress").IndexOf('@') < 0)
            {
                return Json.Obj("status", 0, "message", "INVALID ADDRESS");
            }
            State.Mails.Add(Json.Obj("toAddress", Json.Str(p, "toAddress"), "fromAddress", Json.Str(p, "fromAddress"),
                "subject", Json.Str(p, "subject"), "bodyMessage", Json.Str(p, "bodyMessage"), "sent_on", Now));
            return Json.Obj("status", 1, "message", "OK");
        }

        private IEnumerable<Visitor> SameContact(Visitor aVisitor)
        {
            return State.Visitors.Values.Where(t => t == aVisitor || (aVisitor.ContactID != 0 && t.ContactID == aVisitor.ContactID));
        }

        /// <summary>VisitorHistory {partnerId,visitorId,contactId}: the chats of the visitor (and its contact).</summary>
        private object VisitorHistory(ChatRequest aRequest)
        {
            Visitor visitor = State.GetVisitor(Json.Has(aRequest.Params, "visitorId") ? Json.Int(aRequest.Params, "visitorId") : Json.Int(aRequest.Params, "visitor_id"));
            if (visitor == null)
            {
                return new List<object>();
            }
            var history = new List<Dictionary<string, object>>();
            foreach (Visitor same in SameContact(visitor))
            {
                foreach (Chat chat in same.ChatIDs.Select(State.GetChat).Where(t => t != null))
                {
                    Operator owner = State.GetOperator(chat.OwnerID != 0 ? chat.OwnerID : same.LastOperatorID);
                    history.Add(Json.Obj(
                        "visitorId", same.VisitorID, "sessionId", same.SessionID, "partnerId", State.PartnerID,
                        "operatorId", owner == null ? 0 : owner.OperatorID, "contactId", same.ContactID, "chatID", chat.ChatID,
                        "skillId", (int)chat.SkillID, "page_count", same.Navigations.Count, "firstName", same.FirstName,
                        "operatorFirstName", owner == null ? "-" : owner.FirstName, "operatorLastName", owner == null ? string.Empty : owner.LastName,
                        "sessionDate", same.AddedOn, "session_endtime", same.UpdatedOn, "accept_time", chat.AcceptedOn, "end_time", chat.EndedOn));
                }
            }
            return history;
        }

        private object VisitorSessionDetail(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Visitor visitor = State.GetVisitor(Json.Has(p, "visitorId") ? Json.Int(p, "visitorId") : Json.Int(p, "visitor_id"));
            int chatID = Json.Int(p, "chatID");
            var chats = visitor == null ? new List<Chat>() : visitor.ChatIDs.Where(t => chatID == 0 || t == chatID).Select(State.GetChat).Where(t => t != null).ToList();
            return Json.Obj(
                "navigation_list", visitor == null ? new List<object>() : visitor.Navigations.Select(t => (object)Json.Obj(
                    "visitor_id", t.VisitorID, "partner_id", State.PartnerID, "skill_id", (int)t.SkillID, "url", t.Url, "added_on", t.AddedOn)).ToList(),
                "chatmessage_list", chats.SelectMany(t => t.Messages.Where(m => !m.IsNotice)).Select(t => (object)Json.Obj(
                    "chat_id", t.ChatID, "partner_id", State.PartnerID, "sender_id", t.SenderID, "rated_by", 0,
                    "message_type", t.MessageType, "senderType", (int)t.SenderType, "message", t.Message, "added_on", t.AddedOn)).ToList());
        }

        private object AdminNotes(ChatRequest aRequest)
        {
            int contactID = Json.Int(aRequest.Params, "contact_id");
            return State.ContactNotes.Where(t => Json.Int(t, "contact_id") == contactID).ToList();
        }

        /// <summary>
        /// ContactUpdate: the fields sent become the visitor's (and its contact's); a note field
        /// (admin_Comments / admin_notes / adminNotes / notes) is kept as an admin note.
        /// </summary>
        private object ContactUpdate(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (visitor == null)
            {
                return Confirmation("NO VISITOR", 0, Json.Int(p, "operator_id"), null, 0);
            }
            if (visitor.ContactID == 0)
            {
                visitor.ContactID = visitor.VisitorID;
            }
            foreach (var field in p)
            {
                string value = Convert.ToString(field.Value);
                switch (field.Key)
                {
                    case "partner_id":
                    case "operator_id":
                    case "visitor_id":
                    case "session_id":
                    case "contact_id":
                        break;
                    case "first_name": visitor.FirstName = value; break;
                    case "last_name": visitor.LastName = value; break;
                    case "email_id": visitor.Email = value; break;
                    case "phone": visitor.Phone = value; break;
                    case "city": visitor.City = value; break;
                    case "country": visitor.Country = value; break;
                    case "company_name": visitor.CompanyName = value; break;
                    case "previlage_visitor": visitor.Privileged = Json.Bool(p, field.Key); break;
                    case "admin_Comments":
                    case "admin_notes":
                    case "adminNotes":
                    case "notes":
                        if (value.Trim() != string.Empty)
                        {
                            State.ContactNotes.Add(Json.Obj("partner_id", State.PartnerID, "contact_id", visitor.ContactID, "visitor_id", visitor.VisitorID,
                                "adminNotes", value, "addedBy", Json.Int(p, "operator_id").ToString(), "added_on", Now));
                        }
                        break;
                    default: visitor.Extra[field.Key] = value; break;
                }
            }
            Touch(visitor);
            return Confirmation("OK", visitor.Status, Json.Int(p, "operator_id"), visitor, visitor.ChatID);
        }

        private object SurveyList(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            int visitorID = Json.Int(p, "visitor_id");
            int sessionID = Json.Int(p, "session_id");
            return State.SurveyResults.Where(t => Json.Int(t, "visitor_id") == visitorID && (sessionID == 0 || Json.Int(t, "session_id") == sessionID)).ToList();
        }

        private object ActivityLog(ChatRequest aRequest)
        {
            Operator op = State.GetOperator(Json.Int(aRequest.Params, "operator_id"));
            if (op == null)
            {
                return Json.Obj("status", 0, "message", "OPERATOR DOES NOT EXIST");
            }
            var entry = new Dictionary<string, object>(aRequest.Params);
            entry["kind"] = aRequest.Name;
            entry["received_on"] = Now;
            State.ActivityLog.Add(entry);
            return Json.Obj("status", 1, "message", "OK");
        }
    }
}
