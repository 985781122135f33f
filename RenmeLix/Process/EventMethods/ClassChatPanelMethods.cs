/*
 * Holds the chat panel's toolbar actions, each handing off to a chat process class. EmailChat
 * gathers details through MailChat and then sends the displayed chat.
 */
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Forward;
using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.EventMethods
{
    class ClassChatPanelMethods
    {
        internal void EmailChat()
        {
            // The array holds, in order: the displayed chat as plain text, the operator's first
            // name, the visitor's first name, the visitor's updated_on in local time (abbreviated
            // month, day, year and 12-hour time with AM/PM), and the operator's email. The visitor
            // must be in HashVisitors under ListPanelSelectedVisitorID.
            EmailChatData EC = ClassMain.G_OBJ_MAIN_WINDOW.MailChat(ClassDataContainer.GetSkillIDs(), ClassDataContainer.GetSkillEmails(), new string[] { ClassChatCommon.ConvertHTMLtoPlainText(ClassMain.G_OBJ_MAIN_WINDOW.GetDisplayedMessage()), ClassMain.gObjOperatorLogin.operator_fname, ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID].first_name.ToString(), ClassCommonProcess.ServerTimeToLocal(ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID].updated_on).ToString("MMM dd,yyyy hh:mm:ss tt"), ClassMain.gObjOperatorLogin.operator_email });
            // A null result is logged as cancelled and nothing is sent. Otherwise the mail body is
            // the displayed message itself, not the plain-text copy, and SendEmail's result is
            // shown as an alert.
            if (EC == null)
            {
                ClassMain.CHECK_POINT1("Email Chat :", " Canceled. ");
                return;
            }

            //@PARAM 1:  TO, PARAM 2: FROM, PARAM 3: SUBJECT,  PARAM 4: MESSAGE
            ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage(new RenmeLix.Process.Chats.ClassSendEmail().SendEmail(EC.ToAddress, EC.FromAddress, EC.Subject, ClassMain.G_OBJ_MAIN_WINDOW.GetDisplayedMessage()));
        }

        internal void ChatConference()
        {
            ClassInviteConference cf = new ClassInviteConference();
            cf.ConferenceInvite();
        }

        internal void ForwardChat()
        {
            ClassInviteForward F1 = new ClassInviteForward();
            F1.InviteForward();
        }

        internal void PushUrl()
        {
            new ClassPushURL().SendLink(false);
        }

        internal void PushImage()
        {
            new ClassPushURL().SendLink(true);
        }

        internal void CannedMessage()
        {
            // CannedMessage makes the same SendLink(false) call as PushUrl, and PushImage differs
            // only by passing true.
            new ClassPushURL().SendLink(false);
        }

        internal void FileUpload()
        {
            new ClassPushURL().ShowFileUpload(3);
        }
    }
}
