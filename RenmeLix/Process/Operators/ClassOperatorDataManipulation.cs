/*
 * Keeps the local operator data in step with server messages. OperatorStatusUpdate changes one
 * cached operator's status. AddOrUpdateOperator handles ADD, UPDATE and INACTIVE messages, either
 * for the logged-in operator, whose ClassMain.gObjOperatorLogin record is edited directly, or for
 * another operator, whose entry in ClassDataContainer.HashOperators is refreshed or built and then
 * pushed to the operator list through ClassMain.ObjOperatorData. Status 5 marks an operator
 * inactive, and the status before it is saved so that an UPDATE can restore it. Errors are caught
 * and logged rather than thrown.
 */
using System;
using System.Windows.Forms;
using RenmeLix.DATASTRUCTURE.COMMON;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Process.Logout;

namespace RenmeLix.Process.Operators
{
    class ClassOperatorDataManipulation
    {


        /// <summary>
        /// Sets the login status on the cached entry for aOperatorID; an unknown ID is ignored.
        /// Nothing is written back to the map, so the change relies on the entry being shared by
        /// reference.
        /// </summary>
        internal void OperatorStatusUpdate(int aOperatorID, int aOperatorStatusID)
        {
            try
            {
                if (!ClassDataContainer.HashOperators.ContainsKey(aOperatorID))
                    return;

                operator_list lrOperator = ClassDataContainer.HashOperators[aOperatorID];
                lrOperator.login_status = aOperatorStatusID;

            }
            catch(Exception lEx)
            {
                ClassErrorLog.ToErrorPingLog("ID : " + aOperatorID + ", STS : "  + aOperatorStatusID+ Environment.NewLine + lEx.Message+ Environment.NewLine + lEx.StackTrace, 5129);
            }
        }

        /// <summary>
        /// Returns true when the skill ID is found in the logged-in operator's primary skills, or
        /// failing that in the secondary ones. primary_skills must be non-null; secondary_skills is
        /// only read when the primary check fails.
        /// </summary>
        internal static bool IsThisSkillMapped(string aSkillID)
        {
            if (ClassMain.gObjOperatorLogin.primary_skills.Contains(aSkillID))
                return true;

            if (ClassMain.gObjOperatorLogin.secondary_skills.Contains(aSkillID))
                return true;

            return false;
        }

        /// <summary>
        /// Classifies the message by sender (self, known other operator, unknown other operator)
        /// and by its text, then takes exactly one path and returns.
        /// </summary>
        internal void AddOrUpdateOperator(ClassCommonMessageList aCommonMessage)
        {
            try
            {
                bool lIsMyUpdation = false;
                bool lIsAdd_operator = false;
                bool lIsUpdate_operator = false;
                bool lIsInactive = false;

                operator_list lrOperatorList = null;

                bool lIsOperatorExist = false;

                // A message from the logged-in operator is handled on that operator's own record
                // and never touches HashOperators.
                if (aCommonMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    lIsMyUpdation = true; //myUpdation
                }
                else if (ClassDataContainer.HashOperators.ContainsKey(aCommonMessage.sender_id))
                {
                    lIsOperatorExist = true;
                    lrOperatorList = ClassDataContainer.HashOperators[aCommonMessage.sender_id];
                }
                else if (!ClassDataContainer.HashOperators.ContainsKey(aCommonMessage.sender_id))
                {
                    lIsOperatorExist = false;
                }

                // The text is trimmed and upper-cased before it is compared with the enum names,
                // so " inactive " matches INACTIVE. Any other text sets no flag and ends in an
                // error log.
                if (aCommonMessage.message.Trim().ToUpper() == OperatorManipulationStatus.INACTIVE.ToString().ToUpper())
                {
                    lIsInactive = true;
                }
                else if (aCommonMessage.message.Trim().ToUpper() == OperatorManipulationStatus.ADD.ToString().ToUpper())
                {
                    lIsAdd_operator = true;
                }
                else if (aCommonMessage.message.Trim().ToUpper() == OperatorManipulationStatus.UPDATE.ToString().ToUpper())
                {
                    lIsUpdate_operator = true;
                }


                if (lIsMyUpdation) //myUpdation
                {
                    
                    if (lIsInactive)
                    {
                        // The current status must be saved before it is overwritten with 5,
                        // because the UPDATE branch restores from this saved value.
                        ClassMain.ObjApplicationPing.OperatorPreviousStatus = ClassMain.gObjOperatorLogin.login_status;

                        //Set to Inactive 
                        ClassMain.gObjOperatorLogin.login_status = 5;//inActive

                        new ProcessOperatorStatusChange().ThisOperatorStatusText(ClassMain.gObjOperatorLogin.login_status);
                        
                        // Logs out only when the operator has no visitor chats, no monitored chats
                        // and no conference chats; otherwise only the status changes.
                        if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count < 1 &&
                            ClassDataContainer.ALMonitorChats.Count < 1 
                            && ClassMain.gObjOperatorLogin.ConferenceChatIDs.Count<1)
                        {
                            new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin,ApplicationCloseMode.OperatorTermination);
                        }


                        ClassErrorLog.ToInformationAllLog("Update Operator:1",50115);
                        return;
                    }

                    if (lIsUpdate_operator)
                    {
                        // Copies the profile fields from the message onto the live login record,
                        // replacing the skill lists that IsThisSkillMapped reads.
                        ClassMain.gObjOperatorLogin.operator_id = aCommonMessage.sender_id;
                        ClassMain.gObjOperatorLogin.partner_id = aCommonMessage.partner_id;

                        ClassMain.gObjOperatorLogin.operator_fname = aCommonMessage.operator_fname;
                        ClassMain.gObjOperatorLogin.operator_lname = aCommonMessage.operator_lname;

                        ClassMain.gObjOperatorLogin.max_chat = aCommonMessage.max_chat;
                        ClassMain.gObjOperatorLogin.max_ticket = aCommonMessage.max_ticket;
                        ClassMain.gObjOperatorLogin.app_role_id = aCommonMessage.role_id;
                        ClassMain.gObjOperatorLogin.primary_skills = aCommonMessage.primary_skill;
                        ClassMain.gObjOperatorLogin.secondary_skills = aCommonMessage.secondery_skill;

                        //Back to Previous Status //same status of the operator
                        if (ClassMain.gObjOperatorLogin.login_status == 5)
                        {
                            // Restores the status saved by the INACTIVE branch. Example: status 2
                            // is saved, set to 5, then back to 2 on UPDATE. An operator who was
                            // not at 5 keeps the current status.
                            ClassMain.gObjOperatorLogin.login_status = (short)ClassMain.ObjApplicationPing.OperatorPreviousStatus;
                        }

                        new ProcessOperatorStatusChange().ThisOperatorStatusText(ClassMain.gObjOperatorLogin.login_status);

                        ClassErrorLog.ToInformationAllLog("Update Operator:2",50116);
                        return;
                    }

                    // Reached by ADD or by unrecognised text about oneself; nothing changes.
                    ClassErrorLog.ToInformationAllLog("ERROR: THIS OPERATOR UPDATION.", 50117);
                    ClassErrorLog.ToInformationAllLog("Update Operator:4",50118);
                    return;

                }



                // For a known operator, the fresh fields are copied into the cached object so
                // every holder of that object sees the change. Its status fields are not copied.
                if (lIsOperatorExist) //Already EXIST
                {
                    UpdateThisOperatorData(

                        GetThisOperatorData(aCommonMessage) //source

                    , lrOperatorList); //dest

                }
                else
                {
                   // Unknown operator: a new object is built from the message, with status 5 if
                   // the text is INACTIVE.
                   lrOperatorList = GetThisOperatorData(aCommonMessage);
                }

                //Add/Update - Then Modify UI
                if (lIsAdd_operator || lIsUpdate_operator)
                {
                    // Hands the object to the operator data store, then renames its entry to
                    // "first last", keyed by the operator ID as a string.
                    ClassMain.ObjOperatorData.AddOrUpdateThisOperator(lrOperatorList); //ClassDataContainer - add ref
                    ClassMain.ObjOperatorData.ChangeOperatorNames(lrOperatorList.operator_id.ToString(), lrOperatorList.operator_fname+" "+ lrOperatorList.operator_lname);


                    ClassErrorLog.ToInformationAllLog("Update Operator-Other:6", 50119);
                    return;
                }

                // An inactive other operator is flagged on the object itself, then removed from
                // the list by its ID string.
                if (lIsInactive)
                {
                    lrOperatorList.IsRemovedFromPanel = true; //ClassDataContainer -Update ref

                    ClassMain.ObjOperatorData.RemoveFromOperatorList(lrOperatorList.operator_id.ToString());

                    ClassErrorLog.ToInformationAllLog("Update Operator-Other-Remove:6", 50120);
                    return;
                }

                // Reached when the text matched none of the three names.
                ClassErrorLog.ToInformationAllLog("Operator Update Error ", 50121);
                return;
            }
            catch (Exception mEx)
            {
                // A null message makes Trim throw. That failure, or any other, is logged here with
                // its stack trace instead of propagating.
                ClassErrorLog.ToErrorAllLog("Update Operator:"+ mEx.Message+ Environment.NewLine + mEx.StackTrace, 40143);
            }
        }

        /// <summary>
        /// Copies the identity, limit, role and skill fields from source to destination.
        /// login_status and login_status_previous stay as they are on the destination.
        /// </summary>
        private void UpdateThisOperatorData(operator_list aSourceOperator, operator_list aDestinationOperator)
        {          
            aDestinationOperator.operator_id = aSourceOperator.operator_id;
            aDestinationOperator.partner_id = aSourceOperator.partner_id;
            aDestinationOperator.operator_fname = aSourceOperator.operator_fname;
            aDestinationOperator.operator_lname = aSourceOperator.operator_lname;
            aDestinationOperator.max_chat = aSourceOperator.max_chat;
            aDestinationOperator.max_ticket = aSourceOperator.max_ticket;
            aDestinationOperator.app_role_id = aSourceOperator.app_role_id;
            aDestinationOperator.primary_skills =  aSourceOperator.primary_skills;
            aDestinationOperator.secondary_skills = aSourceOperator.secondary_skills;
        }

        /// <summary>
        /// Builds a new operator_list from the message fields. Because the object is new, INACTIVE
        /// saves the status the object starts with as the previous status before setting 5. The
        /// UPDATE restore only fires if that starting status is already 5.
        /// </summary>
        private operator_list GetThisOperatorData(ClassCommonMessageList aCommonMessage)
        {
            operator_list lOperatoerList = new operator_list();


            lOperatoerList.operator_id = aCommonMessage.sender_id;
            lOperatoerList.partner_id = aCommonMessage.partner_id;
            lOperatoerList.operator_fname = aCommonMessage.operator_fname;
            lOperatoerList.operator_lname = aCommonMessage.operator_lname;
            lOperatoerList.max_chat = aCommonMessage.max_chat;
            lOperatoerList.max_ticket = aCommonMessage.max_ticket;
            lOperatoerList.app_role_id = aCommonMessage.role_id;
            lOperatoerList.primary_skills = aCommonMessage.primary_skill;
            lOperatoerList.secondary_skills = aCommonMessage.secondery_skill;


            if (aCommonMessage.message.Trim().ToUpper() == OperatorManipulationStatus.INACTIVE.ToString().ToUpper())
            {
                lOperatoerList.login_status_previous = lOperatoerList.login_status; //keep current status
                lOperatoerList.login_status = 5;//inActive
            }

            if (aCommonMessage.message.Trim().ToUpper() == OperatorManipulationStatus.UPDATE.ToString().ToUpper() && lOperatoerList.login_status == 5)
            {
                lOperatoerList.login_status = lOperatoerList.login_status_previous; //keep current status
            }

            return lOperatoerList;
        }
    }
}
