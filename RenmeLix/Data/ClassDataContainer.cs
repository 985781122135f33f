/*
 * Keeps the application's shared in-memory state as static collections: operators, visitors,
 * skills, chats, navigation and canned messages keyed by ID, plus lookup maps and wait-time lists.
 * Other code reads and writes these fields directly. The helper methods here only walk them to
 * build lists of names, IDs or detail objects. ClearHashContainer resets the core part of this
 * state and swaps the settings object and binding source for new instances.
 */
using RenmeLix.Data.Chats;
using RenmeLix.Data.Navigation;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Settings;

using RenmeLix.Data.Skills;
using RenmeLix.Data.Visitors;


using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using RenmeLix.Common;
using RenmeLix.DATASTRUCTURE;

namespace RenmeLix.Data
{
    class ClassDataContainer
    {
        //--hold message queue
        internal static BindingSource ListBindingSource = new BindingSource();
        /// <summary>
        /// A non-generic Queue, so items come out typed as object and need a cast by whoever
        /// dequeues them.
        /// </summary>
        internal static Queue HashHoldChatMessages = new Queue();
        internal static Dictionary<int, operator_list> HashOperators = new Dictionary<int, operator_list>();
        internal static Dictionary<int, visitor_list> HashVisitors = new Dictionary<int, visitor_list>();
        internal static Dictionary<short, skill_list> HashSkills = new Dictionary<short, skill_list>();
        internal static Dictionary<int, ChatInfo> HashChats = new Dictionary<int, ChatInfo>();

        internal static Dictionary<int, int> HashGetChatID = new Dictionary<int, int>();
        internal static Dictionary<long, OperatorChatInfo> HashOperatorChats = new Dictionary<long, OperatorChatInfo>();
        internal static List<int> QWaitingMessage = new List<int>();


        internal static Dictionary<int, List<navigation_list>> HashNavigations = new Dictionary<int, List<navigation_list>>();
        internal static Dictionary<int, string> HashOperatorStatus = new Dictionary<int, string>();
        internal static List<ReasonCode> ListReasonCode = new List<ReasonCode>();
        internal static ClassSettingsMain GSettingsData = new ClassSettingsMain();

        internal static ArrayList ALMonitorChats = new ArrayList();

        internal static Hashtable HashQualityAnalyze = new Hashtable();


        //--CANNED MESSAGE ---//
        public static Hashtable HTCannedMsg = new Hashtable();
        public static Hashtable HTCannedCategory = new Hashtable();
        public static Hashtable HTCannedDocuments = new Hashtable();
        public static List<DATASTRUCTURE.COMMON.CannedMessage.cannedMessageList> ListCannedMessage = new List<DATASTRUCTURE.COMMON.CannedMessage.cannedMessageList>();
        public static List<DATASTRUCTURE.COMMON.CannedMessage.cannedMessageCategoryList> ListCannedCategory = new List<DATASTRUCTURE.COMMON.CannedMessage.cannedMessageCategoryList>();

        //--CANNED MESSAGE END--//

        internal static Dictionary<int, bool> HashOperatorPermitLevel = new Dictionary<int, bool>();
        internal static Dictionary<int, ClassARTData> HashARTCalculator = new Dictionary<int, ClassARTData>();
        internal static Dictionary<int, string> HashRichTextBox = new Dictionary<int, string>();

        internal static List<int> WaitTimeIndicatorRequestedVisitorList = new List<int>();
        internal static List<int> WaitTimeIndicatorQueryWaitingList = new List<int>();
        internal static List<int> WaitTimeIndicatorRemoveVisitorList = new List<int>();
        internal static List<visitor_list> WaitToRemoveVisitors = new List<visitor_list>();
        internal static List<ClassLiveAlert1> CollectionLiveAlerts = new List<ClassLiveAlert1>();
        internal static Dictionary<int, int> HashGetChatIDOfVisitor = new Dictionary<int, int>();
        internal static Dictionary<int, int> HashGetVisitorIDOfChatID = new Dictionary<int, int>();

        /// <summary>
        /// Clears the operator, visitor, navigation, skill and chat collections.
        /// HashQualityAnalyze, the canned-message tables, HashOperatorPermitLevel,
        /// HashARTCalculator, HashRichTextBox, the WaitTimeIndicator lists, WaitToRemoveVisitors,
        /// CollectionLiveAlerts, HashGetChatIDOfVisitor and HashGetVisitorIDOfChatID keep their
        /// contents through this call.
        /// </summary>
        internal static void ClearHashContainer()
        {
            HashHoldChatMessages.Clear();
            HashOperators.Clear();
            HashVisitors.Clear();
            HashNavigations.Clear();
            HashSkills.Clear();
            HashChats.Clear();
            HashGetChatID.Clear();
            HashOperatorChats.Clear();
            QWaitingMessage.Clear();
            HashOperatorStatus.Clear();
            ListReasonCode.Clear();
           // Replaced, not cleared, as is ListBindingSource below. Code still holding the previous
           // object keeps reading that old instance, and anything bound to the old BindingSource
           // stays bound to it.
           GSettingsData = new ClassSettingsMain();
            ALMonitorChats.Clear();
            ListBindingSource = new BindingSource();

        }

        /// <summary>
        /// Joins first and last name with one space, in HashOperators enumeration order. A null
        /// part concatenates as empty text, so first name "A" with a null last name gives "A ".
        /// </summary>
        internal static List<string> GetOperatorNames()
        {
            List<string> lstOperator = new List<string>();

            foreach (operator_list oper_data in HashOperators.Values)
            {
                lstOperator.Add(oper_data.operator_fname + " " + oper_data.operator_lname);
            }

            return lstOperator;
        }

        /// <summary>
        /// Returns at most one entry: the given ID itself when a skill in HashSkills has that
        /// skill_id, otherwise an empty list. For example, 4 gives [4] if skill 4 exists and [] if
        /// not. The loop stops at the first match.
        /// </summary>
        internal static List<short> GetSkillIDs(short aSkillID)
        {
            List<short> aSkillIDs = new List<short>();

            foreach (skill_list skill_data in HashSkills.Values)
            {
                if (aSkillID == skill_data.skill_id)
                {
                    aSkillIDs.Add(skill_data.skill_id);
                    break;
                }
            }

            return aSkillIDs;
        }

        /// <summary>
        /// Same scan as GetSkillIDs(short), but returns the matching skill's name, again at most
        /// one entry.
        /// </summary>
        internal static List<string> GetSkillNames(short aSkillID)
        {
            List<string> aSkillNames = new List<string>();

            foreach (skill_list skill_data in HashSkills.Values)
            {
                if (aSkillID == skill_data.skill_id)
                {
                    aSkillNames.Add(skill_data.skill_name);
                    break;
                }
            }

            return aSkillNames;
        }

        /// <summary>
        /// This and GetSkillNames() walk HashSkills.Values the same way. While the dictionary is
        /// not changed between the two calls, the i-th ID and the i-th name belong to the same
        /// skill.
        /// </summary>
        internal static List<short> GetSkillIDs()
        {
            List<short> aSkillIDs = new List<short>();
            foreach (skill_list skill_data in HashSkills.Values)
            {
                aSkillIDs.Add(skill_data.skill_id);
            }

            return aSkillIDs;
        }

        internal static List<string> GetSkillNames()
        {
            List<string> aSkillNames = new List<string>();
            foreach (skill_list skill_data in HashSkills.Values)
            {
                aSkillNames.Add(skill_data.skill_name);
            }

            return aSkillNames;
        }

        /// <summary>
        /// Each skill_email is added as it is, even when null, so the count equals
        /// HashSkills.Count.
        /// </summary>
        internal static List<string> GetSkillEmails()
        {
            List<string> aSkillEmails = new List<string>();
            foreach (skill_list skill_data in HashSkills.Values)
            {
                aSkillEmails.Add(skill_data.skill_email);
            }

            return aSkillEmails;
        }

        /// <summary>
        /// Includes only operators whose login_status is 1 or 2. Order follows HashOperators
        /// enumeration.
        /// </summary>
        internal static List<OperatorDetails> GetOperatorDetails()
        {
            List<OperatorDetails> aOperatorDetails = new List<OperatorDetails>();
            foreach (operator_list value in HashOperators.Values)
            {
                if (value.login_status == 1 || value.login_status == 2)
                {
                    aOperatorDetails.Add(new OperatorDetails
                    {
                        OperatorID = value.operator_id,
                        FName = value.operator_fname,
                        LName = value.operator_lname,
                        PrimarySkill = value.operator_primary_skill_ids,
                        SecondarySkill = value.operator_secondary_skill_ids
                    });
                }
            }

            return aOperatorDetails;
        }

        internal static List<DocumentDetails> GetDocumentDetails(DATASTRUCTURE.COMMON.CannedMessage.CannedMessageType aMessageType, int aDocumentType)
        {
            // The three flags only record whether aMessageType is Chat, Ticket or Phone. Nothing
            // else about the message type is checked later.
            bool IsChatOrTicketMessageType = false, IsTicketMessageType = false, IsPhoneMessageType = false;

            if (aMessageType == DATASTRUCTURE.COMMON.CannedMessage.CannedMessageType.Chat)
            {
                IsChatOrTicketMessageType = true;
            }

            if (aMessageType == DATASTRUCTURE.COMMON.CannedMessage.CannedMessageType.Ticket)
            {
                IsTicketMessageType = true;
            }

            if (aMessageType == DATASTRUCTURE.COMMON.CannedMessage.CannedMessageType.Phone)
            {
                IsPhoneMessageType = true;
            }

            List<DocumentDetails> aDocumentsDetails = new List<DocumentDetails>();
            // The foreach casts each Hashtable value to cannedDocumentList, so a value of another
            // type throws InvalidCastException.
            foreach (DATASTRUCTURE.COMMON.CannedMessage.cannedDocumentList doc in HTCannedDocuments.Values)
            {
                if (doc.documentType == aDocumentType)
                {
                    // With any flag set, every document whose documentType equals aDocumentType is
                    // added, the same for Chat, Ticket or Phone. For any other aMessageType the
                    // result is empty.
                    if (IsChatOrTicketMessageType || IsTicketMessageType || IsPhoneMessageType)
                    {
                        aDocumentsDetails.Add(new DocumentDetails
                        {
                            document_name = doc.documentName,
                            document_type = doc.documentType,
                            document_url = doc.documentURL,
                            document_description = doc.documentDecription,
                            document_id = doc.documentId
                        });
                    }
                }
            }
            return aDocumentsDetails;
        }

        /// <summary>
        /// Same filter as GetOperatorDetails, but also leaves out operators whose ID is already in
        /// the visitor's OperatorIDsConference.
        /// </summary>
        internal static List<OperatorDetails> GetOperatorDetailsForConference(int aVisitorID)
        {
            List<OperatorDetails> aOperatorDetails = new List<OperatorDetails>();
            foreach (operator_list value in HashOperators.Values)
            {
                if (value.login_status == 1 || value.login_status == 2)
                {
                    // The visitor is looked up again for each logged-in operator rather than once
                    // before the loop.
                    if (!VisitorData.GetThisVisitor(aVisitorID).OperatorIDsConference.Contains(value.operator_id))
                    {
                        aOperatorDetails.Add(new OperatorDetails
                        {
                            OperatorID = value.operator_id,
                            FName = value.operator_fname,
                            LName = value.operator_lname,
                            PrimarySkill = value.operator_primary_skill_ids,
                            SecondarySkill = value.operator_secondary_skill_ids
                        });     
                    }
                }
            }

            return aOperatorDetails;
        }
    }
}
