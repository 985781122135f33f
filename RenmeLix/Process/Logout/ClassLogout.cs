/*
 * Shuts the operator's session down for several close modes. ProcessLogout stops the ping timers,
 * workers and send-message thread. For an explicit close or logout click it also changes the
 * operator status and ends the operator's own chats, then logs the logout time. It finishes by
 * either asking the server to log out or just closing the main window. CallWindowClose is the
 * window-side entry: it picks a confirmation prompt from the chat count and alert settings, then
 * runs ProcessLogout behind a progress window.
 */
using System;
using System.Diagnostics;

using RenmeLix.ServerCommunication;
using RenmeLix.Common.Input;
using System.Windows.Forms;
using RenmeLix.Process.EventHandlers;
using RenmeLix.Process.AppParser;
using RenmeLix.Data.Operators;
using RenmeLix.Process.Chats;
using RenmeLix.USERINTERFACE;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Notifications;
using RenmeLix.Data;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Operators;
using RenmeLix.Common;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Process.Logout {
    class ClassLogout {

        /// <summary>
        /// Static, so the count spans every ClassLogout instance; callers create a new instance for
        /// each logout. LogoutProcess increments it on each call that gets past its logged-out
        /// check, and nothing here resets it.
        /// </summary>
        internal static short LogoutCount = 0;

        /// <summary>
        /// The mode decides the steps. All five listed modes stop threads and send the logout-time
        /// activity ping. ApplicationClose and LogoutClicked also change the status and end chats
        /// first. Those two and OperatorTermination then go on to the server logout, while
        /// OperatorLoginAnother and SessionExpired only close the window. Any other mode, such as
        /// LogoutFailure, does nothing and returns -1.
        /// </summary>
        internal short ProcessLogout(OperatorLogin aObjOperatorLogin, ApplicationCloseMode aApplicationCloseMode) {   
            if (aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorLoginAnother) || aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorTermination)
                || aApplicationCloseMode.Equals(ApplicationCloseMode.SessionExpired) ||  aApplicationCloseMode.Equals(ApplicationCloseMode.ApplicationClose)
                || aApplicationCloseMode.Equals(ApplicationCloseMode.LogoutClicked))
            {
                ClassMain.IsApplicationLogoutCalled = true;
                StopAllThread();
            }

            if (aApplicationCloseMode.Equals(ApplicationCloseMode.ApplicationClose) || aApplicationCloseMode.Equals(ApplicationCloseMode.LogoutClicked))
            {
                ClassMain.IsApplicationLogoutCalled = true;
                new ProcessOperatorStatusChange().ThisOperatorStatusChange(7,true);

                new ClassEndChat().EndMyAllChat();
            }

            if (aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorLoginAnother) || aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorTermination)
                           || aApplicationCloseMode.Equals(ApplicationCloseMode.SessionExpired) || aApplicationCloseMode.Equals(ApplicationCloseMode.ApplicationClose)
                || aApplicationCloseMode.Equals(ApplicationCloseMode.LogoutClicked))
            {
                ClassMain.ObjApplicationPing.PingForOperatorActivityLogV2(Common.ActivityLogSendMode.LogoutTimeCalled);
            }
            if (aApplicationCloseMode.Equals(ApplicationCloseMode.ApplicationClose) || aApplicationCloseMode.Equals(ApplicationCloseMode.LogoutClicked) 
                || aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorTermination) )
            {
                // OperatorTermination is caught by this test first, so the else branch below only
                // ever acts on OperatorLoginAnother and SessionExpired.
                return LogoutProcess(aObjOperatorLogin, aApplicationCloseMode);
            }
            else if (aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorLoginAnother) || aApplicationCloseMode.Equals(ApplicationCloseMode.OperatorTermination) 
                || aApplicationCloseMode.Equals(ApplicationCloseMode.SessionExpired))
            {
                CloseMainWindow();
            }
            return -1; 
        }

        private void PrepareLogoutParams() {
        }

        /// <summary>
        /// Logs out only once the operator has no own, monitored or conference chats left and
        /// login_status is 5; while any chat remains, a call has no effect.
        /// </summary>
        internal void CheckChatAndCallLogout() {
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count < 1 && ClassDataContainer.ALMonitorChats.Count < 1
                && ClassMain.gObjOperatorLogin.ConferenceChatIDs.Count < 1 && ClassMain.gObjOperatorLogin.login_status == 5) {
                new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, ApplicationCloseMode.OperatorTermination);
            }
        }

        /// <summary>
        /// With no own chats, the logout prompt is used if it is enabled. With own chats, the
        /// ending-chat prompt takes precedence over the logout prompt. A restart bypasses both
        /// prompts and the progress window.
        /// </summary>
        internal void CallWindowClose(ApplicationCloseMode aApplicationCloseMode) {
            ClassMain.IsClosed = true;
            bool isCallForMyChat = false;
            bool isCallForOthersChat = false;
            string OtherchatCase= string.Empty;
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count == 0) {
                if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout) {
                    isCallForMyChat = true;
                   
                }
                else {
                    ClassMain.IsClosed = true;
                }

            }
            else if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count > 0) {
                if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat) {
                    isCallForOthersChat = true;
                    isCallForMyChat = false;
                }
                else if (ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout) {
                    isCallForMyChat = true;
                }
                else {
                    ClassMain.IsClosed = true;
                }
            }
                   
            // On restart the logout runs at once with no prompt or progress window, and the method
            // returns before the prompt checks below.
            if (ClassMain.IsApplicationRestarts) {
                new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, aApplicationCloseMode);
                return;
            }
            if (!ClassMain.IsApplicationRestarts) {

                if (isCallForMyChat) {
                    new ClassNotificationMain().Notify(AlertNotification.OperatorLoggedOut, "Are you want to Logout.");
                }
               
            }
            if (!ClassMain.IsApplicationRestarts) {
               
                    if (isCallForOthersChat) {
                        new ClassNotificationMain().Notify(AlertNotification.OperatorLoggedOut, "You are chatting with Visitor(s), " + Environment.NewLine +
                        "Are you want to Logout.");
                }
              
            }
            // IsClosed is set true at the start of this method and the branches above only assign
            // true, so this runs according to its value after any prompt has been shown.
            if (ClassMain.IsClosed) {
                ShowProgress.ShowProgressWindow("Application Logout Processing...");
                new ClassLogout().ProcessLogout(ClassMain.gObjOperatorLogin, aApplicationCloseMode);
                ShowProgress.CloseThisWindow();
            }
        }

        private void SendToServer() {
        }

        /// <summary>
        /// Returns 0 when no server call is made, and LogoutCount when the call throws or the reply
        /// status is not 1. Status 1 gives -1, because the LogoutFailure mode passed back to
        /// ProcessLogout matches none of its tests.
        /// </summary>
        private short LogoutProcess(OperatorLogin aObjOperatorLogin, ApplicationCloseMode aApplicationCloseMode) {

            if (aApplicationCloseMode.Equals(ApplicationCloseMode.ApplicationClose) || aApplicationCloseMode.Equals(ApplicationCloseMode.LogoutClicked)) 
            {
                if (ClassMain.gObjOperatorLogin.login_status == 0)
                {
                    return 0; ////--//No need to sendto server for logged out operators 
                }
            }            

            // Prefix increment: the first call gives 1 and the second 2, so from the third call on
            // the main window is closed before the server is tried again.
            if ((++LogoutCount) > 2) {
                CloseMainWindow();
            }
            if (ClassMain.IsApplicationRestarts){
                return 0; ////--//Dont need to check the operator response for logged out operators 
            }

            ParamForOperators ObjParamForOperators = new ParamForOperators();           
            ClassErrorLog.ToInformationAllLog(string.Concat(aObjOperatorLogin.partner_id, aObjOperatorLogin.operator_id), Messages.DebugErrorCode.InvokingServer);
            string ServerData = string.Empty;
            try {
                // If this throws, the window stays open and LogoutCount is returned; the counter
                // check above closes the window once a third call arrives.
                ServerData = SendToServer(ObjParamForOperators.BindAndGetOperatorLogoutParameters(aObjOperatorLogin.partner_id, aObjOperatorLogin.operator_id,
                aObjOperatorLogin.operator_sessionId));
            } catch (Exception ex) {
                ClassErrorLog.ToInformationAllLog(ex.Message, Messages.ProcessErrorCode.InvokeServerFailure);
                return LogoutCount;
            }
            ClassErrorLog.ToInformationAllLog(ServerData, Messages.DebugErrorCode.ReturnServerResponse);
            LogoutDetails ObjLogoutDetails = new ClassJSONParser().JSONParseData(ServerData, ParseDataType.OperatorLogout) as LogoutDetails;

            // Status 1 routes back through ProcessLogout with LogoutFailure, which ends there with
            // -1 and leaves the main window open; any other status closes it.
            if (ObjLogoutDetails.status == 1) {
                return ProcessLogout(aObjOperatorLogin, ApplicationCloseMode.LogoutFailure);                
            } 
            CloseMainWindow();

            return LogoutCount;
        }

        private void CloseMainWindow() {
            EventsMainWindow.IsApplicationClosed = true;
            ClassMain.G_OBJ_MAIN_WINDOW.logout();
        }

        /// <summary>
        /// Exceptions from DownloadData are not caught here, so they reach LogoutProcess, which
        /// logs them.
        /// </summary>
        private string SendToServer(string InputParam) {
            ClassServerCommuniation objClassServerCommuniation = new ClassServerCommuniation();
            return objClassServerCommuniation.DownloadData(InputParam);
        }

        internal void StopAllThread() {

            ProcessPing.IsThreadRun = false;
            ClassMain.ObjApplicationPing.StopTimerAvailable();
            ClassMain.ObjApplicationPing.StopTimerBreak();
            ClassMain.ObjApplicationPing.StopTimerIdle();
            ClassMain.ObjApplicationPing.StopTimerChat();
            ClassMain.ObjApplicationPing.StopTimerTicket();
            ClassMain.ObjApplicationPing.StopTimerLoginDuration();
            ClassMain.ObjApplicationPing.StopTimerCallDuration();
            // Each handle is checked for null first; the two background workers get CancelAsync
            // only when IsBusy is false, as the conditions stand.
            if (ProcessPing.gAppsThread != null) ProcessPing.gAppsThread.Abort();
            if (ProcessPing.gTimerSetAway != null) ClassMain.ObjApplicationPing.StopAutoIdleTimer();
            if (ProcessPing.gPingWorker != null && !ProcessPing.gPingWorker.IsBusy) ProcessPing.gPingWorker.CancelAsync();
            if (ProcessPing.gBackgroundWorker != null && !ProcessPing.gBackgroundWorker.IsBusy) ProcessPing.gBackgroundWorker.CancelAsync();

            try {
                if (SendMessage.ThreadSendMessage.IsAlive) {
                    // Thread.Abort on a suspended thread throws ThreadStateException, so a
                    // suspended or suspend-requested send thread is resumed before it is aborted.
                    if (SendMessage.ThreadSendMessage.ThreadState == System.Threading.ThreadState.SuspendRequested ||
                        SendMessage.ThreadSendMessage.ThreadState == System.Threading.ThreadState.Suspended) {
                        SendMessage.ThreadSendMessage.Resume();
                    }

                    SendMessage.ThreadSendMessage.Abort();
                }
            } catch {
                Application.ExitThread();
                SendMessage.ThreadSendMessage.Resume();
            }
        }

    }
}
