/*
 * Handles an incoming conference invitation. The main window shows the invitation text and returns
 * the operator's choice as a bool. On acceptance, an accept request is sent and the visitor is
 * then recorded as chatting with this operator. On refusal, a decline is sent carrying the skill,
 * sender, visitor and message. Exceptions on either path are caught and logged under numeric
 * codes, not propagated.
 */
using System;
using System.Windows.Forms;

using RenmeLix.DATASTRUCTURE.COMMON;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Skills;
using RenmeLix.Data.Navigation;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Visitors;


namespace RenmeLix.Process.Chats.Conference
{
    class ClassInConferencing
    {        
        /// <summary>
        /// The outer try/catch logs under a different code than ShowAlert's own handler, so the two
        /// failure points can be told apart in the log.
        /// </summary>
        internal void ConferenceShowingInvitation(ClassCommonMessageList aCommonMessage)
        {
            try
            {
                ShowAlert(aCommonMessage);
            }
            catch (Exception ex)
            {               
                ClassErrorLog.ToErrorAllLog(ex.Message, 40159);
            }
        }

        private void ShowAlert(ClassCommonMessageList aCommonMessage)
        {
            try
            {                
                // A true result takes the accept path; false takes the decline path.
                if (ClassMain.G_OBJ_MAIN_WINDOW.ConferenceInvitation(aCommonMessage.message))
                {
                    new ClassAcceptConference().AcceptConference(aCommonMessage.visitor_id, aCommonMessage.chat_id, aCommonMessage.share_msg);
                    // Runs only after the accept call returns without throwing, so a failed accept
                    // never marks the visitor as chatting with this operator.
                    ClassAcceptChat1_V2.DoThisVisitorIsChattingWithMe(aCommonMessage.visitor_id, aCommonMessage.chat_id);
                }
                else
                {
                    // skill_id is narrowed to short to fit the decline call; in an unchecked
                    // context a value above 32767 would wrap to a negative number.
                    new ClassDeclineConference().DeclineConference((short)aCommonMessage.skill_id, aCommonMessage.sender_id, aCommonMessage.visitor_id,aCommonMessage.message);
                }
            }
            catch (Exception ex)
            {                
                ClassErrorLog.ToErrorAllLog(ex.Message, 40155);
            }
        }
    }
}
