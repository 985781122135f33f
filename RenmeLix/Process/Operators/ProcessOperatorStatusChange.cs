/*
 * Changes the logged-in operator's status: ThisOperatorStatusChange rejects no-op or blocked
 * changes, adjusts the auto-idle timer and main-window events for the new status, then sends the
 * update to the server. Only when the server's reply echoes the requested status is the local
 * login_status updated, the previous status saved on ObjApplicationPing, the available and break
 * timers switched, and the operator panel title rewritten. On failure the local status stays as it
 * was.
 */
#region Using Directives

using RenmeLix.ServerCommunication;
using System;
using RenmeLix.Data.Chats;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.UserInterfaces.Operators;
using RenmeLix.Process.Settings;
using RenmeLix.Process.AppParser;
using RenmeLix.Common.Input;
using RenmeLix.Data.Operators;

#endregion

namespace RenmeLix.Process.Operators
{
    internal class ProcessOperatorStatusChange
    {
        /// <summary>
        /// Returns true only when the status changed on the server and locally. IsChangeBySystem
        /// separates automatic changes, which move to status 4 without touching the idle timer and
        /// suppress the failure notice, from changes the operator makes.
        /// </summary>
        internal bool ThisOperatorStatusChange(int aOperatorStatus, bool IsChangeBySystem)
        {

            ClassErrorLog.ToInformationAllLog(" ThisOperatorStatusChange. " + aOperatorStatus + "," + ClassMain.gObjOperatorLogin.login_status + "," + IsChangeBySystem, 50123);
            if (aOperatorStatus == ClassMain.gObjOperatorLogin.login_status)
            {
                return false;
            }

            // While the current status is 5 or 6 no change is accepted, and because this check
            // comes first, that includes a logout request.
            if (ClassMain.gObjOperatorLogin.login_status == 6 || ClassMain.gObjOperatorLogin.login_status == 5)
            {
                return false;
            }

            // Status 0 closes the application through the logout path and returns false without
            // contacting the server here.
            if (aOperatorStatus == 0) // Offline(By Using Logout Btn)
            {
                new RenmeLix.Process.Logout.ClassLogout().CallWindowClose(ApplicationCloseMode.LogoutClicked);
                return false;
            }
            else if (aOperatorStatus == 1)
            {
                // Returning to status 1 removes the main-window event and restarts the auto-idle
                // timer.
                ClassMain.ObjEventsMainWindow.MainWindowRemoveEvent();
                ClassMain.ObjApplicationPing.StartAutoIdleTimer();
            }
            else if (!IsChangeBySystem && aOperatorStatus == 4) //Change By Break for Normal Operator login change via. Button click
            {
                ClassMain.ObjApplicationPing.StopAutoIdleTimer();
                ClassMain.ObjEventsMainWindow.MainWindowRemoveEvent();
            }
            else if (IsChangeBySystem && aOperatorStatus == 4) //Change By Break AS Auto Idle Logged Off
            {
                // A system-driven break leaves the idle timer as it is and adds the main-window
                // event instead of removing it.
                ClassMain.ObjEventsMainWindow.MainWindowAddEvent();
            }
            else if (aOperatorStatus != 1) //Change by Break Or Busy
            {
                // Any other status, such as busy, stops the idle timer and removes the main-window
                // event.
                ClassMain.ObjApplicationPing.StopAutoIdleTimer();
                ClassMain.ObjEventsMainWindow.MainWindowRemoveEvent();
            }

            // The timer and event changes above are made before the server call and stay in place
            // whichever way it ends.
            ClassErrorLog.ToInformationAllLog(" Change Status. " + aOperatorStatus, 50126);
            if (!SendToServer(aOperatorStatus))
            {
                ClassErrorLog.ToInformationAllLog(" Failed : Change Status. " + aOperatorStatus, 50127);
                if (!IsChangeBySystem)
                {
                    new ClassNotificationMain().Notify(AlertNotification.OperatorMyStatusChange, "Failed to Change Your Status !!.");
                }
                return false;
            }
            else
            {
                //success.
                ClassMain.ObjApplicationPing.OperatorPreviousStatus = ClassMain.gObjOperatorLogin.login_status;
                // The old status is saved on ObjApplicationPing just before this overwrite;
                // swapping the two lines would store the new status as the previous one.
                ClassMain.gObjOperatorLogin.login_status = (short)aOperatorStatus;

                //This is to Change ThisUser Name Text And "Available/Busy/Break/Logout"                    
                ChangeStatusText(aOperatorStatus);

                return true;
            }

        }

        /// <summary>
        /// Only the Available status starts the available timer and stops the break timer; every
        /// other value, including ones outside the three matched enum members, stops the available
        /// timer and starts the break timer. Exceptions are logged, not rethrown.
        /// </summary>
        internal void ChangeStatusText(int aOperatorStatus)
        {
            try
            {
                ClassErrorLog.ToInformationAllLog(" ChangeStatusText. PREV : " + ClassMain.ObjApplicationPing.OperatorPreviousStatus + ",CURRENT : " + aOperatorStatus, 50122);
                bool isAvailable = false;
                string The_OperatorName = string.Empty;

                if ((int)OperatorStatus.Available == aOperatorStatus)
                {
                    The_OperatorName = OperatorStatus.Available.ToString();
                    isAvailable = true;
                }
                else if ((int)OperatorStatus.Idle == aOperatorStatus)
                {
                    The_OperatorName = OperatorStatus.Idle.ToString();
                }
                else if ((int)OperatorStatus.Busy == aOperatorStatus)
                {
                    The_OperatorName = OperatorStatus.Busy.ToString();
                }

                if (isAvailable)
                {
                    ClassMain.ObjApplicationPing.StartTimerAvailable();
                    ClassMain.ObjApplicationPing.StopTimerBreak();
                }
                else
                {
                    ClassMain.ObjApplicationPing.StopTimerAvailable();
                    ClassMain.ObjApplicationPing.StartTimerBreak();
                }

                //To Change Text in OperatorPanel Window
                ThisOperatorStatusText(aOperatorStatus);

            }
            catch (Exception aProcessException)
            {
                ClassErrorLog.ToErrorAllLog(aProcessException.Message, 40144);
            }
        }

        internal void ThisOperatorStatusText(int aOperatorStatus)
        {
            // Builds the panel title as first and last name followed by the status name in
            // parentheses, e.g. "Ann Lee (Busy)" when the lookup returns Busy.
            ClassOperatorPanel ObjOprPanel = new ClassOperatorPanel();

            ObjOprPanel.ToOperatorPanelTitle(ClassMain.gObjOperatorLogin.operator_fname + " " + ClassMain.gObjOperatorLogin.operator_lname
                + " (" + new ClassConfigureOperatorPanel().GetStatusNameForThisID(aOperatorStatus) + ")");
        }

        /// <summary>
        /// Returns true only when the parsed server confirmation reports the same status that was
        /// sent; any exception while building, sending or parsing is logged and counts as failure.
        /// </summary>
        private bool SendToServer(int aStatus)
        {
            try
            {
                ParamForOperators objParamForOperators = new ParamForOperators();
                string CreateString = objParamForOperators.BindAndGetOperatorStatusUpdateParameters(ClassMain.gObjOperatorLogin.partner_id,
                ClassMain.gObjOperatorLogin.operator_id, aStatus);

                ClassMain.CHECK_POINT1("Operator Change Status I/P :", CreateString);

                string ReceiveData = Send(CreateString);
                ClassErrorLog.ToInformationAllLog("REQ:" + CreateString + ",RES:" + ReceiveData, 50124);
                ClassServerConfirmation ObjServerCnfo = new ClassJSONParser().JSONParseDataForServerConfirmation(ReceiveData);
                if (ObjServerCnfo.status == aStatus)
                {
                    return true;
                }
                return false;
            }
            catch (Exception aException)
            {
                aException.ToString();
                ClassErrorLog.ToInformationAllLog(aException.Message + "," + aException.StackTrace, 50125);
                return false;
            }
        }

        /// <summary>
        /// Creates a new ClassServerCommuniation on each call and returns its raw response text.
        /// </summary>
        private string Send(string InputParam)
        {
            return new ClassServerCommuniation().DownloadData(InputParam);
        }
    }
}
