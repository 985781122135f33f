/*
 * Turns an alert type and its message into the reactions chosen in the user's sound and alert
 * settings: a sound through ClassSoundAlert, a message in the main window or a Yes/No box through
 * ClassPopUpNotifier, and a window blink through ClassWindowBlink. Nothing happens until ClassMain
 * reports the application as loaded. Each setting flag that fires appends a numbered marker to a
 * trace string, and the trace is logged once per call in a finally block. The Yes/No boxes and
 * some branches where the setting is off write ClassMain.IsClosed, where true means the user
 * agreed or was not asked.
 */
using System;
using System.Windows.Forms;

namespace RenmeLix.Process.Notifications
{
    /// <summary>
    /// Holds no state. Each Notify call reads the live settings from ClassMain.gUserSettings, so a
    /// settings change takes effect on the next alert.
    /// </summary>
    internal class ClassNotificationMain
    {
        #region Processes
        /// <summary>
        /// Dispatches on aAlertNotification and returns nothing; aMessage is only shown and never
        /// inspected. The switch has no default, so an enum value without a case below does nothing
        /// except write the final log line.
        /// </summary>
        internal void Notify(AlertNotification aAlertNotification, string aMessage)
        {
            // Trace of which setting checks passed, as comma-led number:value pairs. Example:
            // OperatorMessaged with the chat sound and blink on but the message popup off ends as
            // ",4:True,6:True".
            var sbLog = "";

            try
            {
                // Alerts raised before start-up finishes are dropped. The trace then reads
                // "1:False", and the finally block still logs it.
                if (!ClassMain.IsApplicationLoaded)
                {
                    sbLog += "1:" + ClassMain.IsApplicationLoaded;
                    return;
                }

                switch (aAlertNotification)
                {
                    #region Operators

                    // The login alert checks two independent flags, so it can give a sound, a
                    // popup, both or neither.
                    case AlertNotification.OperatorLoggedIn:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundOperatorLoggedIn)
                        {
                            sbLog += ",2:" + ClassMain.gUserSettings.gSettingSound.IsSoundOperatorLoggedIn;
                            // Each sound goes through a fresh ClassSoundAlert, which logs the file
                            // name before playing it.
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileOperatorLoggedIn);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForOperatorLogged)
                        {
                            sbLog += ",3:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForOperatorLogged;
                            // The constructor itself posts the message to the main window; the
                            // instance is not kept.
                            new ClassPopUpNotifier(aMessage);
                        }
                        break;
                    case AlertNotification.OperatorLoggedOut:
                        // Always asks Yes/No with no setting check, and the answer lands in
                        // ClassMain.IsClosed.
                        new ClassPopUpNotifier().NotifierBox(aMessage);
                        break;
                    // Sound, popup and blink each have their own flag. The same three checks
                    // repeat for visitor requests, assignments, messages and monitored messages.
                    case AlertNotification.OperatorMessaged:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn)
                        {
                            sbLog += ",4:" + ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage)
                        {
                            sbLog += ",5:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",6:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            // Passing true takes the BlinkAlert call that has no count.
                            ClassWindowBlink.BlinkWindow(true);
                        }
                        break;
                    // The operator's own status change goes straight to the main window's alert
                    // area, with no setting check.
                    case AlertNotification.OperatorMyStatusChange:
                        ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage(aMessage);
                        break;

                    #endregion
                    #region Operator-End-Chat

                    // With the popup on, the user's Yes/No answer sets IsClosed. With it off,
                    // IsClosed is set to true, as if the user had answered Yes.
                    case AlertNotification.OperatorBeforeEndChat:
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat)
                        {
                            sbLog += ",7:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat;
                            new ClassPopUpNotifier().NotifierBox(aMessage);
                        }
                        else
                            ClassMain.IsClosed = true;
                        break;
                    // Same pattern as the end-chat case, but controlled by the before-logout popup
                    // flag.
                    case AlertNotification.OperatorLogout:
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout)
                        {
                            sbLog += ",8:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout;
                            new ClassPopUpNotifier().NotifierBox(aMessage);
                        }
                        else
                            ClassMain.IsClosed = true;
                        break;

                    #endregion
                    #region Visitors

                    // Online visitors only ever get a sound, never a popup or a blink.
                    case AlertNotification.VisitorOnline:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundVisitorOnline)
                        {
                            sbLog += ",9:" + ClassMain.gUserSettings.gSettingSound.IsSoundVisitorOnline;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileVisitorOnline);
                        }
                        break;
                    case AlertNotification.VisitorRequested:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundCR)
                        {
                            sbLog += ",10:" + ClassMain.gUserSettings.gSettingSound.IsSoundCR;
                            // Chat requests and chat assignments share the CR sound flag and the
                            // CR sound file.
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileCR);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR)
                        {
                            sbLog += ",11:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",12:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            ClassWindowBlink.BlinkWindow(true);
                        }
                        break;
                    // The popup here is controlled by the chat-request popup flag, the same one
                    // VisitorRequested uses, so one setting covers popups for both.
                    case AlertNotification.VisitorDCR:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundDCR)
                        {
                            sbLog += ",13:" + ClassMain.gUserSettings.gSettingSound.IsSoundDCR;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDCR);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR)
                        {
                            sbLog += ",14:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",15:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            ClassWindowBlink.BlinkWindow(true);
                        }

                        break;
                    case AlertNotification.VisitorChatAssigned:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundCR)
                        {
                            sbLog += ",16:" + ClassMain.gUserSettings.gSettingSound.IsSoundCR;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileCR);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR)
                        {
                            sbLog += ",17:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",18:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            ClassWindowBlink.BlinkWindow(true);
                        }
                        break;
                    case AlertNotification.VisitorHasPrivileged:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundPrivilegeVisitor)
                        {
                            sbLog += ",19:" + ClassMain.gUserSettings.gSettingSound.IsSoundPrivilegeVisitor;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFilePrivilegeVisitor);
                        }
                        break;

                    #endregion
                    #region Visitor-End-Chat

                    // Unlike the operator end-chat case there is no else, so with the popup off
                    // IsClosed keeps its previous value.
                    case AlertNotification.VisitorChatEnd:
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat)
                        {
                            sbLog += ",20:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat;
                            new ClassPopUpNotifier().NotifierBox(aMessage);
                        }
                        break;

                    #endregion
                    #region visitorCommunication

                    case AlertNotification.VisitorMessages:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn)
                        {
                            sbLog += ",21:" + ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage)
                        {
                            sbLog += ",22:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",23:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            ClassWindowBlink.BlinkWindow(true);
                        }
                        break;
                    // The redirect popup reuses the chat-message popup flag, and this case has no
                    // blink.
                    case AlertNotification.VisitorRedirected:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundBeforeRedirect)
                        {
                            sbLog += ",24:" + ClassMain.gUserSettings.gSettingSound.IsSoundBeforeRedirect;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileBeforeRedirect);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage)
                        {
                            sbLog += ",25:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage;
                            new ClassPopUpNotifier(aMessage);
                        }
                        break;

                    #endregion

                    #region Forward-Chat

                    // Forward and conference alerts ignore all flags and always play the default
                    // sound file.
                    case AlertNotification.ForwardInvite:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ForwardAccept:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ForwardDecline:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ForwardForwarding:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ForwardTimeout:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ForwardError:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;

                    #endregion
                    #region Conference

                    case AlertNotification.ConferenceInvitation:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ConferenceInvitationAccept:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ConferenceInvitationDecline:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ConferenceLeftOperator:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;
                    case AlertNotification.ConferenceError:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        break;

                    #endregion
                    #region Tickets

                    // Here the blink depends on the ticket popup flag, not on IsBlink, and it runs
                    // before the popup is posted.
                    case AlertNotification.TicketNew:
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForNewTicket)
                        {
                            sbLog += ",26:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForNewTicket;
                            ClassWindowBlink.BlinkWindow(true);
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundNewTickets)
                        {
                            sbLog += ",27:" + ClassMain.gUserSettings.gSettingSound.IsSoundNewTickets;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileNewTickets);
                        }
                        break;

                    #endregion

                    #region Skill
                    // Skill changes always play the default sound and blink, with no setting
                    // check.
                    case AlertNotification.SkillAdded:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        ClassWindowBlink.BlinkWindow(true);
                        break;
                    case AlertNotification.SkillRemoved:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        ClassWindowBlink.BlinkWindow(true);
                        break;
                    case AlertNotification.SkillUpdated:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        ClassWindowBlink.BlinkWindow(true);
                        break;
                    case AlertNotification.SkillError:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        ClassWindowBlink.BlinkWindow(true);
                        break;
                    #endregion

                    #region Application-Status

                    case AlertNotification.ApplicationActivated:
                        new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileDefaults);
                        ClassWindowBlink.BlinkWindow(true);
                        break;
                    // Monitored chat messages get the same sound, popup and blink checks as direct
                    // visitor messages.
                    case AlertNotification.MonitorVisitorMessage:
                        if (ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn)
                        {
                            sbLog += ",28:" + ClassMain.gUserSettings.gSettingSound.IsSoundOperatorLoggedIn;
                            new ClassSoundAlert().PlaySound(ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage)
                        {
                            sbLog += ",29:" + ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage;
                            new ClassPopUpNotifier(aMessage);
                        }
                        if (ClassMain.gUserSettings.gSettingAlerts.IsBlink)
                        {
                            sbLog += ",30:" + ClassMain.gUserSettings.gSettingAlerts.IsBlink;
                            ClassWindowBlink.BlinkWindow(true);
                        }
                        break;
                    // Window state changes are accepted but produce no alert.
                    case AlertNotification.ApplicationDeActivated:
                        break;
                    case AlertNotification.ApplicationHidden:
                        break;
                    case AlertNotification.ApplicationShow:
                        break;
                    case AlertNotification.ApplicationMinimized:
                        break;
                    case AlertNotification.ApplocationMaximized:
                        break;
                    case AlertNotification.ApplicationError:
                        break;

                    #endregion
                }
            }
            catch(System.Exception )
            { }
            finally
            {
                // Runs on a normal exit, on the not-loaded return and after a swallowed exception
                // alike, so every call leaves exactly one log entry. If an exception occurs
                // partway, the entry holds only the markers added before it.
                ClassErrorLog.ToErrorAllLog("Notify : " + aAlertNotification + ",LOG : " + sbLog, 40141);
            }
        }
        #endregion
    }
}
