using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Common;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;

namespace ChatServer
{
    /// <summary>
    /// The visitors' side, for a person (curl) or a test; the console never calls it.
    /// GET or POST http://127.0.0.1:port/control/&lt;action&gt; with a JSON object as the query
    /// (?{...}, percent-encoded or not) or as the body. Replies are JSON with "ok".
    ///   visitor    {first_name,last_name,email_id,city,country,skill_id,url,refered_url,ip_address,
    ///               prechat_query,local_time,custom_field1..20} → a new browsing visitor (status 1)
    ///   navigate   {visitor_id,url}                   → the visitor opens a page
    ///   skill      {visitor_id,skill_id}              → the visitor changes skill (710 to the operators)
    ///   request    {visitor_id,skill_id?,operator_id?,message?} → chat request: to the skill (7), or
    ///               assigned to an operator (11); an invited visitor goes to the inviting operator
    ///   queue      {visitor_id,skill_id?,message?}    → chat request waiting in the queue (9)
    ///   message    {visitor_id,message}               → the visitor writes in its chat
    ///   typing     {visitor_id}                       → typing notice
    ///   close      {visitor_id}                       → the visitor ends its chat (or its request)
    ///   leave      {visitor_id}                       → the visitor leaves the site (21)
    ///   decline    {visitor_id}                       → the visitor declines an invitation (10)
    ///   survey     {visitor_id,survey_id,answers:[{question_id,choice}],comments}
    ///   service    {service_id,operator_id?(0 = all logged in),message?,...} → a server notice
    ///               (701 force logoff and 702 termination also end the session; their sender_id
    ///               is the operator they end unless given)
    ///   transcript {chat_id} or {visitor_id}          → the chat's messages
    ///   state      {}                                 → the whole state
    /// </summary>
    public partial class ChatServerHost
    {
        private ChatReply Control(ChatRequest aRequest)
        {
            var p = aRequest.Params;
            object result;
            switch (aRequest.Name.ToLowerInvariant())
            {
                case "visitor": result = ControlAddVisitor(p); break;
                case "navigate": result = ControlNavigate(p); break;
                case "skill": result = ControlSkill(p); break;
                case "request": result = ControlRequest(p, false); break;
                case "queue": result = ControlRequest(p, true); break;
                case "message": result = ControlMessage(p, false); break;
                case "typing": result = ControlMessage(p, true); break;
                case "close": result = ControlClose(p, false); break;
                case "leave": result = ControlClose(p, true); break;
                case "decline": result = ControlDeclineInvite(p); break;
                case "survey": result = ControlSurvey(p); break;
                case "service": result = ControlService(p); break;
                case "transcript": result = ControlTranscript(p); break;
                case "state": result = ControlState(); break;
                default: result = Failed("unknown control action " + aRequest.Name); break;
            }
            return ChatReply.Json(result);
        }

        private static Dictionary<string, object> Failed(string aError)
        {
            return Json.Obj("ok", false, "error", aError);
        }

        private Dictionary<string, object> Done(params object[] aKeyValues)
        {
            var result = Json.Obj(aKeyValues);
            result["ok"] = true;
            return result;
        }

        private void AddNavigation(Visitor aVisitor, string aUrl)
        {
            if (string.IsNullOrEmpty(aUrl))
            {
                return;
            }
            aVisitor.RequestedUrl = aUrl;
            aVisitor.Navigations.Add(new Navigation { VisitorID = aVisitor.VisitorID, SkillID = aVisitor.SkillID, Url = aUrl, AddedOn = Now, LongAddedOn = State.NextStamp() });
        }

        private object ControlAddVisitor(Dictionary<string, object> p)
        {
            short skillID = (short)Json.Int(p, "skill_id");
            if (skillID != 0 && State.GetSkill(skillID) == null)
            {
                return Failed("no skill " + skillID);
            }
            string ip = Json.Str(p, "ip_address", "127.0.0.1");
            var visitor = new Visitor
            {
                VisitorID = State.NewVisitorID(),
                SkillID = skillID,
                Status = State.BlockedIPs.Contains(ip) ? VisitorStatus.BLOCKED : VisitorStatus.BROWSING,
                IsBlocked = State.BlockedIPs.Contains(ip),
                FirstName = Json.Str(p, "first_name"),
                LastName = Json.Str(p, "last_name"),
                Email = Json.Str(p, "email_id"),
                Phone = Json.Str(p, "phone"),
                City = Json.Str(p, "city"),
                Country = Json.Str(p, "country"),
                CompanyName = Json.Str(p, "company_name"),
                IPAddress = ip,
                UserAgent = Json.Str(p, "user_agent", "Mozilla/5.0"),
                PrechatQuery = Json.Str(p, "prechat_query"),
                ReferedUrl = Json.Str(p, "refered_url"),
                ContactID = Json.Int(p, "contact_id"),
                LocalTime = Json.Int(p, "local_time"),
                AddedOn = Now
            };
            visitor.SessionID = visitor.VisitorID * 10 + 1;
            foreach (var field in p.Where(t => t.Key.StartsWith("custom_field")))
            {
                visitor.Extra[field.Key] = Convert.ToString(field.Value);
            }
            State.Visitors[visitor.VisitorID] = visitor;
            AddNavigation(visitor, Json.Str(p, "url"));
            Touch(visitor);
            return Done("visitor", VisitorJson(visitor));
        }

        private object ControlNavigate(Dictionary<string, object> p)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (visitor == null || visitor.Status == VisitorStatus.VISITOR_HAS_LEFT)
            {
                return Failed("no visitor");
            }
            AddNavigation(visitor, Json.Str(p, "url"));
            Touch(visitor);
            return Done("visitor", VisitorJson(visitor));
        }

        private object ControlSkill(Dictionary<string, object> p)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            short skillID = (short)Json.Int(p, "skill_id");
            if (visitor == null || visitor.Status == VisitorStatus.VISITOR_HAS_LEFT || State.GetSkill(skillID) == null)
            {
                return Failed(visitor == null ? "no visitor" : "no skill " + skillID);
            }
            short oldSkillID = visitor.SkillID;
            var seeing = State.Operators.Where(t => t.IsLoggedIn && Sees(t, visitor, WatchedIDs(t, null))).ToList();
            visitor.SkillID = skillID;
            Chat chat = State.GetChat(visitor.ChatID);
            if (chat != null && !chat.IsEnded)
            {
                chat.SkillID = skillID;
            }
            Touch(visitor);
            foreach (Operator item in seeing.Union(State.Operators.Where(t => t.IsLoggedIn && Sees(t, visitor, WatchedIDs(t, null)))))
            {
                Queue(item.OperatorID, ServiceIDs.VisitorSkillChange, Json.Obj(
                    "sender_id", 0, "visitor_id", visitor.VisitorID, "skill_id", (int)oldSkillID, "new_skill_id", (int)skillID,
                    "skill_name", State.GetSkill(skillID).Name, "chat_id", visitor.ChatID));
            }
            return Done("visitor", VisitorJson(visitor));
        }

        private object ControlRequest(Dictionary<string, object> p, bool IsQueue)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (visitor == null || visitor.IsBlocked || visitor.Status == VisitorStatus.VISITOR_HAS_LEFT)
            {
                return Failed(visitor == null ? "no visitor" : "visitor blocked or gone");
            }
            Chat current = State.GetChat(visitor.ChatID);
            if (current != null && !current.IsEnded)
            {
                return Failed("visitor already has chat " + current.ChatID);
            }
            short skillID = (short)Json.Int(p, "skill_id", visitor.SkillID);
            if (skillID == 0 || State.GetSkill(skillID) == null)
            {
                return Failed("a chat request needs a skill");
            }
            int operatorID = Json.Int(p, "operator_id", visitor.Status == VisitorStatus.INVITED ? visitor.InvitedBy : 0);
            Operator assigned = operatorID == 0 ? null : State.GetOperator(operatorID);
            if (operatorID != 0 && (assigned == null || !assigned.IsLoggedIn))
            {
                return Failed("operator " + operatorID + " is not logged in");
            }
            var chat = new Chat { ChatID = State.NewChatID(), VisitorID = visitor.VisitorID, SkillID = skillID, StartedOn = Now };
            State.Chats[chat.ChatID] = chat;
            visitor.ChatIDs.Add(chat.ChatID);
            visitor.ChatID = chat.ChatID;
            visitor.SkillID = skillID;
            visitor.InvitedBy = 0;
            visitor.OperatorID = assigned == null ? 0 : assigned.OperatorID;
            visitor.Status = assigned != null ? VisitorStatus.ASSIGNED : IsQueue ? VisitorStatus.QUEUING : VisitorStatus.REQUESTED;
            visitor.RequestTime = Now;
            string query = Json.Str(p, "message", visitor.PrechatQuery);
            if (query != string.Empty)
            {
                visitor.PrechatQuery = query;
                AddMessage(chat, visitor.VisitorID, 1, query, (int)MessageType.Query);
            }
            Touch(visitor);
            return Done("chat_id", chat.ChatID, "visitor", VisitorJson(visitor));
        }

        private Chat OpenChatOf(Visitor aVisitor)
        {
            Chat chat = aVisitor == null ? null : State.GetChat(aVisitor.ChatID);
            return chat != null && !chat.IsEnded ? chat : null;
        }

        private object ControlMessage(Dictionary<string, object> p, bool IsTyping)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            Chat chat = OpenChatOf(visitor);
            if (chat == null)
            {
                return Failed("visitor has no open chat");
            }
            ChatMessageItem message = IsTyping
                ? AddMessage(chat, visitor.VisitorID, 1, Json.Str(p, "message", "typing"), (int)MessageType.VisitorTypingChat, true)
                : AddMessage(chat, visitor.VisitorID, 1, Json.Str(p, "message"), (int)MessageType.Visitor);
            return Done("chat_id", chat.ChatID, "message", MessageJson(message));
        }

        /// <summary>
        /// The visitor ends its chat: the operators get "closed by visitor" and the console's
        /// OperatorRemoveChatId makes it 19. A request not taken yet is cancelled (23, or 24 from
        /// the queue). Leaving the site ends the chat and makes the visitor 21.
        /// </summary>
        private object ControlClose(Dictionary<string, object> p, bool IsLeaving)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (visitor == null || visitor.Status == VisitorStatus.VISITOR_HAS_LEFT)
            {
                return Failed("no visitor");
            }
            Chat chat = OpenChatOf(visitor);
            if (chat == null && !IsLeaving)
            {
                return Failed("visitor has no open chat");
            }
            if (chat != null)
            {
                if (chat.OwnerID != 0)
                {
                    AddMessage(chat, visitor.VisitorID, 1, "Chat closed by visitor", (int)MessageType.VisitorClosedChat);
                    chat.PendingAck = chat.Members();
                    chat.IsEndedByVisitor = true;
                    chat.IsEnded = true;
                    chat.EndedOn = Now;
                }
                else
                {
                    chat.IsEnded = true;
                    chat.EndedOn = Now;
                    visitor.Status = visitor.Status == VisitorStatus.QUEUING ? VisitorStatus.CLOSED_ON_Q : VisitorStatus.REQUEST_CANCELED;
                    visitor.LastOperatorID = visitor.OperatorID;
                    visitor.OperatorID = 0;
                }
            }
            if (IsLeaving)
            {
                visitor.Status = VisitorStatus.VISITOR_HAS_LEFT;
            }
            Touch(visitor);
            return Done("visitor", VisitorJson(visitor));
        }

        private object ControlDeclineInvite(Dictionary<string, object> p)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            if (visitor == null || visitor.Status != VisitorStatus.INVITED)
            {
                return Failed("visitor is not invited");
            }
            visitor.Status = VisitorStatus.DECLINED;
            Touch(visitor);
            return Done("visitor", VisitorJson(visitor));
        }

        private object ControlSurvey(Dictionary<string, object> p)
        {
            Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
            var survey = State.Surveys.Cast<Dictionary<string, object>>().FirstOrDefault(t => Json.Int(t, "survey_id") == Json.Int(p, "survey_id"));
            if (visitor == null || survey == null)
            {
                return Failed(visitor == null ? "no visitor" : "no survey " + Json.Int(p, "survey_id"));
            }
            int masterID = State.SurveyResults.Count + 1;
            var answers = Json.List(p, "answers").Cast<Dictionary<string, object>>().ToList();
            var result = Json.Obj(
                "survey_master_id", masterID, "partner_id", State.PartnerID, "visitor_id", visitor.VisitorID, "session_id", visitor.SessionID,
                "contact_id", visitor.ContactID, "chat_id", visitor.ChatID, "ticket_id", 0, "survey_id", Json.Int(survey, "survey_id"),
                "skill_id", Json.Int(survey, "skill_id"), "survey_type", Json.Int(survey, "survey_type"),
                "survey_comments", Json.Str(p, "comments"), "survey_name", Json.Str(survey, "survey_name"),
                "survey_title", Json.Str(survey, "survey_title"), "survey_description", Json.Str(survey, "survey_description"),
                "submited_on", Now.ToString("MMM dd, yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture),
                "surveyResult", answers.Select(t => (object)Json.Obj(
                    "survey_master_id", masterID, "question_id", Json.Int(t, "question_id"),
                    "result1", Json.Int(t, "choice") == 1, "result2", Json.Int(t, "choice") == 2, "result3", Json.Int(t, "choice") == 3,
                    "result4", Json.Int(t, "choice") == 4, "result5", Json.Int(t, "choice") == 5)).ToList(),
                "surveyQuestion", Json.List(survey, "questions").Cast<Dictionary<string, object>>().Select(t =>
                {
                    var question = new Dictionary<string, object>(t);
                    question["partner_id"] = State.PartnerID;
                    question["survey_id"] = Json.Int(survey, "survey_id");
                    return (object)question;
                }).ToList());
            State.SurveyResults.Add(result);
            return Done("survey", result);
        }

        private object ControlService(Dictionary<string, object> p)
        {
            int serviceID = Json.Int(p, "service_id");
            if (!Enum.IsDefined(typeof(ServiceIDs), serviceID))
            {
                return Failed("unknown service id " + serviceID);
            }
            bool endsSession = serviceID == (int)ServiceIDs.OperatorForceLogoff || serviceID == (int)ServiceIDs.OpertorTermination;
            int operatorID = Json.Int(p, "operator_id");
            var receivers = State.Operators.Where(t => t.IsLoggedIn && (operatorID == 0 || t.OperatorID == operatorID)).ToList();
            var fields = new Dictionary<string, object>(p);
            fields.Remove("operator_id");
            foreach (Operator receiver in receivers)
            {
                var own = new Dictionary<string, object>(fields);
                if (!own.ContainsKey("sender_id"))
                {
                    own["sender_id"] = endsSession ? receiver.OperatorID : 0;
                }
                Queue(receiver.OperatorID, (ServiceIDs)serviceID, own, receiver.SessionID);
            }
            foreach (Operator receiver in receivers)
            {
                if (serviceID == (int)ServiceIDs.OpertorTermination)
                {
                    receiver.IsActive = false;
                }
                if (endsSession)
                {
                    EndSession(receiver);
                }
            }
            return Done("queued_for", receivers.Select(t => t.OperatorID).ToList());
        }

        private object ControlTranscript(Dictionary<string, object> p)
        {
            Chat chat = State.GetChat(Json.Int(p, "chat_id"));
            if (chat == null)
            {
                Visitor visitor = State.GetVisitor(Json.Int(p, "visitor_id"));
                chat = visitor == null ? null : State.GetChat(visitor.ChatID);
            }
            if (chat == null)
            {
                return Failed("no chat");
            }
            return Done("chat", ChatJson(chat), "messages", chat.Messages.Where(t => !t.IsNotice).Select(t =>
            {
                var message = MessageJson(t);
                message["for_visitor"] = t.IsForVisitor;
                return message;
            }).ToList());
        }

        private Dictionary<string, object> ChatJson(Chat aChat)
        {
            return Json.Obj(
                "chat_id", aChat.ChatID, "visitor_id", aChat.VisitorID, "skill_id", aChat.SkillID, "owner_id", aChat.OwnerID,
                "conference_ids", aChat.ConferenceIDs, "monitor_ids", aChat.MonitorIDs, "invited_ids", aChat.InvitedIDs,
                "forward_to", aChat.ForwardTo, "is_ended", aChat.IsEnded, "ended_by_visitor", aChat.IsEndedByVisitor,
                "pending_ack", aChat.PendingAck, "started_on", aChat.StartedOn, "accepted_on", aChat.AcceptedOn, "ended_on", aChat.EndedOn,
                "comments", aChat.Comments, "keywords", aChat.Keywords, "qa_rating", aChat.QARating, "rated_by", aChat.RatedBy,
                "rating_comments", aChat.RatingComments, "art", aChat.Art, "query", aChat.Query, "response", aChat.Response,
                "message_count", aChat.Messages.Count(t => !t.IsNotice));
        }

        private object ControlState()
        {
            return Done(
                "partner", Json.Obj("partner_id", State.PartnerID, "partner_code", State.PartnerCode, "partner_name", State.PartnerName),
                "stamp", State.CurrentStamp,
                "operators", State.Operators.Select(t => (object)Json.Obj(
                    "operator_id", t.OperatorID, "username", t.UserName, "session_id", t.SessionID, "login_status", (int)t.LoginStatus,
                    "is_active", t.IsActive, "login_time", t.LoginTime, "last_ping", t.LastPing, "app_role_id", t.RoleID,
                    "skills", t.SkillIDs, "chats", State.Chats.Values.Where(c => !c.IsEnded && c.OwnerID == t.OperatorID).Select(c => c.ChatID).ToList())).ToList(),
                "visitors", State.Visitors.Values.Select(VisitorJson).ToList(),
                "chats", State.Chats.Values.Select(ChatJson).ToList(),
                "service_messages", State.ServiceMessages.Select(t => (object)Json.Obj("receiver_id", t.ReceiverID, "session_id", t.SessionID, "fields", t.Fields)).ToList(),
                "offline_messages", State.OfflineMessages.Select(t => (object)Json.Obj("livealertId", t.LiveAlertID, "senderId", t.SenderID,
                    "receiverId", t.ReceiverID, "message", t.Message, "sentDate", t.SentDate, "is_read", t.IsRead)).ToList(),
                "blocked_ips", State.BlockedIPs,
                "mails", State.Mails,
                "contact_notes", State.ContactNotes,
                "survey_results", State.SurveyResults,
                "activity_log", State.ActivityLog,
                "uploads", State.Uploads.Values.Select(t => (object)Json.Obj("file_name", t.FileName, "chat_id", t.ChatID)).ToList());
        }
    }
}
