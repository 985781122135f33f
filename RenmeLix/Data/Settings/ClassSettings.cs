/*
 * Declares plain data holders for application settings: a numbered set of role permissions,
 * prechat visitor fields, and ClassSettingsMain. ClassSettingsMain gathers column definitions,
 * escalation thresholds, abuse word lists, agent statuses, quality-analysis parameters, format
 * settings and reason codes. The types carry no behavior beyond default values. ClassRootQA, with
 * ClassQAParams and ClassQAParamsV2, forms a nested record of one quality rating.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Process;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using RenmeLix.Data.Operators;
using RenmeLix.Data.AbuseWords;
using RenmeLix.Data;
using RenmeLix.Common;
namespace RenmeLix.Data.Settings
{
    class ClassSettings
    {
        /// <summary>
        /// Each member has an explicit number from 1 to 30 with no gaps, so reordering members does
        /// not change their values.
        /// </summary>
        public enum ApplicationRoleSettingsV1
        {
            InfoPanelInformation = 1, InfoPanelNavigations = 2, InfoPanelContacts = 3, InfoPanelTickets = 4, InfoPanelSurvey = 5, InfoPanelHistory = 6, InfoPanelGeoMap = 7, DeclineChat = 8, TextFormatting = 9, BlockVisitors = 10, ControlPanelLink = 11, Monitoring = 12, SaveChat = 13, EmailChat = 14, PrintChat = 15, BookTicket = 16,
            ForwardChat = 17, EndChat = 18, Confernce = 19, FontStyle = 20, FontFamily = 21, SpellCheck = 22, PushImage = 23, AddImage = 24, ShareFile = 25, FileUpload = 26, EditContact = 27, HistoryOtherDepartMent = 28,InternalChat = 29 ,InternalConference = 30
        }
    }
    /// <summary>
    /// Apart from the three timestamps, which start at DateTime.MinValue, every field starts at
    /// zero or false until assigned.
    /// </summary>
    class prechat_information
    {
        public short visitor_status;
        public short skill_id;
        public short query;
        public int last_operator_id;
        public bool java_enabled;
        public bool previlage_visitor;
        public bool admin_note;
        public bool call_back;
        public bool is_ticket;
        public bool co_browser;
        public bool priority;
        public System.DateTime added_on = DateTime.MinValue;
        public System.DateTime updated_on = DateTime.MinValue;
        public System.DateTime last_ping = DateTime.MinValue;
        public short operator_online_status;
        public short requested_by;

    }
    public class ClassSettingsMain
    {
        /// <summary>
        /// The field lists start empty, while the properties below (agentStatus, qualityAnalyzes,
        /// formatSetting, reasonCode) have no initializer and stay null until set.
        /// </summary>
        public List<ColumnDefinition> columnDefinition = new List<ColumnDefinition>();
        public List<ClassEscalationMatrix> escalationMatrix = new List<ClassEscalationMatrix>();
        /// <summary>
        /// A separate instance from any entry in escalationMatrix; changes to it do not reach the
        /// list unless it is added there.
        /// </summary>
        public ClassEscalationMatrix escalationMatrixTEMP = new ClassEscalationMatrix();
        public List<ClassAbuseWords> abuseWords = new List<ClassAbuseWords>();
        /// <summary>
        /// Both maps key string lists by an int and start empty; the visitor and operator word
        /// lists are kept in separate maps.
        /// </summary>
        internal Dictionary<int, List<string>> HashAbuseWordsToVisitor = new Dictionary<int, List<string>>();
        internal Dictionary<int, List<string>> HashAbuseWordsToOperator = new Dictionary<int, List<string>>();
        public int partnerId { get; set; }

        public List<AgentStatus> agentStatus { get; set; }

        public List<QualityAnalyze> qualityAnalyzes { get; set; }

        public FormatSetting formatSetting { get; set; }

        public List<ReasonCode> reasonCode { get; set; }
    }

    public class AgentStatus
    {

        public int statusId { get; set; }

        public string statusName { get; set; }
    }

    public class QualityAnalyze
    {

        public int id { get; set; }

        /// <summary>
        /// Here skillIds is a single int, unlike QualityAnalyzeV1, where it is a string.
        /// </summary>
        public int skillIds { get; set; }

        public string parameterName { get; set; }

        public int ratingOptional { get; set; }

        public int commentsOptional { get; set; }
        public List<ClassQAParams> other_params { get; set; }
        public short overallRating = 0;
    }
    /// <summary>
    /// One rating record: the IDs and ratings default to 0, overall_comments stays null until set,
    /// and the two list properties start null. When set, those lists hold per-parameter entries in
    /// the ClassQAParamsV2 and ClassQAParams shapes.
    /// </summary>
    public class ClassRootQA
    {
        public int partner_id = 0;
        public int skill_id = 0;
        public int visitor_id = 0;
        public int session_id = 0;
        public int chat_id = 0;
        public int operator_id = 0;
        public int param_id = 0;
        public int overall_rating = 0;
        public int qa_rating = 0;
        public int rated_by = 0;
        public string overall_comments;
        public List<ClassQAParamsV2> qa_extra { get; set; }
        public List<ClassQAParams> other_params { get; set; }
    }
    /// <summary>
    /// Per-parameter rating entry; param_id and rating default to 0 and comments to null.
    /// </summary>
    public class ClassQAParams
    {
        public int param_id = 0;
        public int rating = 0;
        public string comments;

    }
    public class ClassQAParamsV2
    {
        public int id = 0;
        public int rating_value = 0;
        public string comments;
    }

    /// <summary>
    /// Same members as QualityAnalyze except that skillIds is a string and there is no other_params
    /// list or overallRating field.
    /// </summary>
    public class QualityAnalyzeV1
    {

        public int id { get; set; }

        public string skillIds { get; set; }

        public string parameterName { get; set; }

        public int ratingOptional { get; set; }

        public int commentsOptional { get; set; }
    }

    /// <summary>
    /// No property has an initializer, so strings start null, numbers 0 and flags false.
    /// </summary>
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

        public string font_color { get; set; }
    }

    public class ReasonCode
    {

        public int reasonCode { get; set; }

        public string reasons { get; set; }

    }

    /// <summary>
    /// status holds the last value assigned to it and starts as false.
    /// </summary>
    public class ColumnDefinition
    {
        public int partnerId { get; set; }
        public string fieldName { get; set; }
        public string promptAs { get; set; }
        public int position { get; set; }
        public int fieldType { get; set; }
        private bool TempStatus = false;
        public bool status
        {
            get
            {
                return TempStatus;
            }
            set
            {
                TempStatus = value;
            }
        }
    }

    /// <summary>
    /// All seven intervals default to 1 and all seven colors to string.Empty rather than null.
    /// </summary>
    public class ClassEscalationMatrix
    {

        public int request_alert1_interval = 1;

        public int request_alert2_interval = 1;

        public int response_alert1_interval = 1;

        public int response_alert2_interval = 1;

        public int ticket_response1_interval = 1;

        public int ticket_response2_interval = 1;

        public int ticket_response3_interval = 1;

        public string request_alert1_color = string.Empty;

        public string request_alert2_color = string.Empty;

        public string response_alert1_color = string.Empty;

        public string response_alert2_color = string.Empty;

        public string ticket_response1_color = string.Empty;

        public string ticket_response2_color = string.Empty;

        public string ticket_response3_color = string.Empty;


    }
}
