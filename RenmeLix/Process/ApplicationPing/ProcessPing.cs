using RenmeLix.Data;
namespace RenmeLix.Process.ApplicationPing
{
    using System;
    using System.Net;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using RenmeLix.Common;
    using RenmeLix.Data.Operators;

    internal class ProcessPing
    {
        #region Declaration
        internal static bool IsThreadRun = false;
        internal static System.Timers.Timer gTimerApplicationTimer;
        internal static System.ComponentModel.BackgroundWorker gPingWorker;
        internal static System.ComponentModel.BackgroundWorker gBackgroundWorker;
        internal static System.ComponentModel.BackgroundWorker gProgressingWorker;
        internal static System.Windows.Forms.Timer gTimerSetAway;
        internal static System.Timers.Timer gTimerActivityLog;
        internal static System.Timers.Timer gTimerDashboardActivityLog;
        internal static System.Timers.Timer gTimerOperatorTypingIndicator;
        internal System.Timers.Timer TimerCallDuration;
        internal System.Timers.Timer TimerLoginDuration;
        internal System.Timers.Timer TimerAvailableDuration;
        internal System.Timers.Timer TimerBreakDuration;
        internal System.Timers.Timer TimerIdleDuration;
        internal System.Timers.Timer TimerChatDuration;
        internal System.Timers.Timer TimerTicketDuration;
        internal static System.Threading.Thread gAppsThread;
        internal static int forProgress;

        private bool IsPingBOk = false;
        private DateTime EncounterFailedTime = DateTime.MaxValue;
        private int FailedCount = 0;

        internal int OperatorPreviousStatus = 0;
        internal bool IsOutOfReach = false;

        internal System.DateTime DTApplicationDateTime = System.DateTime.Now;

        /// <summary>
        /// Activity-log and dashboard records that the server did not take, oldest first.
        /// </summary>
        private static List<string> gUnsentActivityLogs = new List<string>();
        private static List<string> gUnsentDashBoardUpdates = new List<string>();

        internal static Data.Operators.OperatorPing gObjOperatorPingTmp =
            new Data.Operators.OperatorPing();

        HttpWebRequest PingRequest ;

        #endregion Declaration

        #region Function

        private void ThisOperatorLogDashBoardUpdate()
        {
            UpdateDashBoardDataTEST();
        }

        /// <summary>
        /// Sends the dashboard totals with the local clock shifted by the server offset. The four
        /// getters clear their dashboard counters, so each upload carries only the seconds since
        /// the last one.
        /// </summary>
        private void UpdateDashBoardDataTEST()
        {
            try
            {
                var paramBindOperatorDashBoardUpdate = new Common.Input.ParamForOperators().BindOperatorDashBoardUpdate(
                     ClassMain.gObjOperatorLogin.partner_id,
                     ClassMain.gObjOperatorLogin.operator_id,
                     ClassMain.gObjOperatorLogin.login_time,
                     System.DateTime.Now.AddSeconds(ClassMain.TimeDifferenceLocalAndServer).ToUniversalTime(),
                     this.GetLoginTimeDurationDashBoard(),
                     this.GetAvailableDurationDashBoard(),
                     this.GetBreakTimeDurationDashBoard(),
                     this.GetIdleTimeDurationDashBoard());

                ClassErrorLog.ToInformationPingLog("QRY:" + paramBindOperatorDashBoardUpdate, 520123);

                // A failed upload throws and is logged below; its record is kept and goes again
                // with the next update.
                string aUploadData = SendKeepingUnsent(gUnsentDashBoardUpdates, paramBindOperatorDashBoardUpdate);

                ClassErrorLog.ToInformationPingLog("RES:" + aUploadData, 520126);
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message, 420123);
            }
        }

        /// <summary>
        /// Same dashboard update, but stamped with unadjusted local time converted to UTC. Its
        /// counters reset the same way.
        /// </summary>
        private void UpdateDashBoardData()
        {
            try
            {
                var paramBindOperatorDashBoardUpdate = new Common.Input.ParamForOperators().BindOperatorDashBoardUpdate(
                    ClassMain.gObjOperatorLogin.partner_id,
                    ClassMain.gObjOperatorLogin.operator_id,
                   ClassMain.gObjOperatorLogin.login_time,
                   System.DateTime.Now.ToUniversalTime(),
                   this.GetLoginTimeDurationDashBoard(),
                   this.GetAvailableDurationDashBoard(),
                   this.GetBreakTimeDurationDashBoard(),
                   this.GetIdleTimeDurationDashBoard());

                UploadData(paramBindOperatorDashBoardUpdate);
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 420123);
            }
        }

        /// <summary>
        /// Read-and-reset of the dashboard idle counter. A second call before the next timer tick
        /// returns 0.
        /// </summary>
        internal int GetIdleTimeDurationDashBoard()
        {
            try
            {
                return ClassMain.gOperatorIdleDurationDashBoard;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorIdleDurationDashBoard = 0;
            }
        }

        internal int GetBreakTimeDurationDashBoard()
        {
            try
            {
                return ClassMain.gOperatorBreakDurationDashBoard;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorBreakDurationDashBoard = 0;
            }
        }

        internal int GetAvailableDurationDashBoard()
        {
            try
            {
                return ClassMain.gOperatorAvailableDurationDashBoard;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorAvailableDurationDashBoard = 0;
            }
        }

        /// <summary>
        /// Read-and-reset of the dashboard login counter, which counts whole seconds from the
        /// per-second timer.
        /// </summary>
        internal int GetLoginTimeDurationDashBoard()
        {
            try
            {
                int aLoginDuration = ClassMain.gOperatorLoginDurationDashBoard;

                return aLoginDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorLoginDurationDashBoard = 0;
            }
        }

        /// <summary>
        /// Any exception becomes the returned string, so callers cannot tell a server reply from an
        /// error message by type.
        /// </summary>
        private string UploadData(string aURL)
        {
            WebResponse response = null;

            try
            {
                WebRequest webRequest = WebRequest.Create(aURL);

                ((HttpWebRequest)webRequest).UserAgent = "TordaliaApplication Client";

                response = webRequest.GetResponse();

                using StreamReader responseReader = new StreamReader(response.GetResponseStream()); return responseReader.ReadToEnd();
            }
            catch (System.Exception e1)
            {
                return e1.Message;
            }
        }

        /// <summary>
        /// Workers and timers must exist before InitializeURL and before any Start call.
        /// PingRequest must be set before the first DownloadDataPost, which reads its RequestUri.
        /// </summary>
        public ProcessPing()
        {
            try
            {
                InitializeApplicationPing();
                InitializeTimer();

                InitializeURL(ServerAddress.ServerBasePath + "OperatorPing?");

                gTimerApplicationTimer = new System.Timers.Timer();
                gTimerApplicationTimer.Interval = 100;
                gTimerApplicationTimer.Elapsed += new System.Timers.ElapsedEventHandler(gTimerApplicationTimer_Elapsed);
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40103);
            }
        }

        internal void StartAutoIdleTimer()
        {
            // The idle check runs only when the profile enables auto-away.
            if (ClassMain.gUserSettings.gSettingProfile.IsAutoAway)
            {
                gTimerSetAway.Enabled = true;
                gTimerSetAway.Start();
            }
        }

        internal void StopAutoIdleTimer()
        {
            gTimerSetAway.Enabled = false;
            gTimerSetAway.Stop();
        }
    
        private void gTimerApplicationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.ObjApplicationPing.DTApplicationDateTime.AddMilliseconds(1);
        }

        /// <summary>
        /// The auto-away timer is a Windows Forms timer, so its tick runs on the UI thread. The
        /// duration and log timers are System.Timers timers and fire on pool threads.
        /// </summary>
        private void InitializeApplicationPing()
        {
            gPingWorker = new System.ComponentModel.BackgroundWorker();
            gPingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(gPingWorker_DoWork);
            gPingWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(gPingWorker_RunWorkerCompleted);
            gPingWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(gPingWorker_ProgressChanged);
            gPingWorker.WorkerReportsProgress = true;
            gPingWorker.WorkerSupportsCancellation = true;

            gBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            gBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(gBackgroundWorker_DoWork);
            // The background worker shares the ping worker's completion handler.
            gBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(gPingWorker_RunWorkerCompleted);
            gBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(gBackgroundWorker_ProgressChanged);
            gBackgroundWorker.WorkerReportsProgress = true;
            gBackgroundWorker.WorkerSupportsCancellation = true;

            gAppsThread = new System.Threading.Thread(AppsLivePing);

            forProgress = 1;

            gTimerSetAway = new System.Windows.Forms.Timer();
            gTimerSetAway.Tick += new EventHandler(gTimerSetAway_Tick);
            // The away delay doubles as the first check interval. Both it and GetIdleTime are
            // compared in the same units.
            gTimerSetAway.Interval = (int)(ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime);

            gTimerActivityLog = new System.Timers.Timer();
            gTimerActivityLog.Elapsed += new System.Timers.ElapsedEventHandler(gTimerActivityLog_Tick);
            gTimerActivityLog.Interval = ClassCommon.TimerIntervalActivityLog;
            // Enabled here with the default interval. The InitializeOperatorActivityLog methods
            // later realign it to a half-hour boundary.
            gTimerActivityLog.Enabled = true;

            gTimerDashboardActivityLog = new System.Timers.Timer();
            gTimerDashboardActivityLog.Elapsed += new System.Timers.ElapsedEventHandler(gTimerDashboardActivityLog_Tick);
            gTimerDashboardActivityLog.Interval = ClassCommon.TimerIntervalDashboardActivityLog;

            gTimerOperatorTypingIndicator = new System.Timers.Timer();
            gTimerOperatorTypingIndicator.Elapsed += new System.Timers.ElapsedEventHandler(gTimerOperatorTypingIndicator_Tick);
            gTimerOperatorTypingIndicator.Interval = ClassCommon.TimerIntervalOperatorTyping;

            gProgressingWorker = new System.ComponentModel.BackgroundWorker();
            gProgressingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(gProgressingWorker_DoWork);
            gProgressingWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(gProgressingWorker_RunWorkerCompleted);
            gProgressingWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(gProgressingWorker_ProgressChanged);
            gProgressingWorker.WorkerReportsProgress = true;
            gProgressingWorker.WorkerSupportsCancellation = true;
        }

        private void gTimerDashboardActivityLog_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            ThisOperatorLogDashBoardUpdate();
        }

        /// <summary>
        /// Typing stops once 5 seconds pass with no keystroke. Until then each tick returns early
        /// and the timer keeps running.
        /// </summary>
        private void gTimerOperatorTypingIndicator_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimeSpan aTimeSpan = DateTime.Now.Subtract(Process.EventHandlers.EventsChatPanel.LastTypedAt);
            if (aTimeSpan.TotalSeconds < 5)
            {
                return;
            }
            StopOperatorTyping();
            Process.Chats.ClassInChatting.SendNotTypingNotification();
        }

        private void gProgressingWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        private void gProgressingWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        private void gProgressingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        internal void StartOperatorTyping()
        {
            gTimerOperatorTypingIndicator.Enabled = true;
            gTimerOperatorTypingIndicator.Start();
        }

        internal void StopOperatorTyping()
        {
            gTimerOperatorTypingIndicator.Enabled = false;
            gTimerOperatorTypingIndicator.Stop();
        }

        /// <summary>
        /// Aligns the first tick to the next quarter hour, then adds (second - 60) seconds.
        /// Example: login 10:17:20 gives (30-17)*60000 = 780000, then +(20-60)*1000 = -40000, for
        /// 740000 ms, about 12 min 20 s. At minute 0 nothing changes and the timer is not started
        /// here.
        /// </summary>
        internal void InitializeOperatorActivityLogV2(DateTime loginTime)
        {
            try
            {
                if (loginTime.Minute > 0)
                {
                    if (loginTime.Minute < 15)
                    {
                        gTimerActivityLog.Interval = ((15 - loginTime.Minute) * 60 * 1000);
                    }
                    else if (loginTime.Minute >= 15 && loginTime.Minute < 30)
                    {
                        gTimerActivityLog.Interval = ((30 - loginTime.Minute) * 60 * 1000);
                    }
                    else if (loginTime.Minute >= 30 && loginTime.Minute < 45)
                    {
                        gTimerActivityLog.Interval = ((45 - loginTime.Minute) * 60 * 1000);
                    }
                    else if (loginTime.Minute >= 45 && loginTime.Minute < 60)
                    {
                        gTimerActivityLog.Interval = ((60 - loginTime.Minute) * 60 * 1000);
                    }
                    gTimerActivityLog.Interval += ((loginTime.Second - 60) * 1000);
                    System.Console.WriteLine("Interval Init :" + gTimerActivityLog.Interval
                        + " => " + (gTimerActivityLog.Interval / 1000)
                        + " => " + (gTimerActivityLog.Interval / 1000 / 60));
                    gTimerActivityLog.Start();
                }
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40101);
            }
        }

        /// <summary>
        /// Aligns to minute 29 or 59 plus (59 - second) seconds, then adds (second - 60) as raw
        /// milliseconds. Example: 10:17:20 gives 720000 + 39000 - 40 = 758960 ms. Minute 29 matches
        /// neither branch, so the minute part keeps the previous Interval.
        /// </summary>
        internal void InitializeOperatorActivityLog(System.DateTime loginTime)
        {
            try
            {
                if (loginTime.Minute > 0)
                {
                    if (loginTime.Minute < 29)
                    {
                        gTimerActivityLog.Interval = ((29 - loginTime.Minute) * 60 * 1000);
                        if (loginTime.Second < 59 && loginTime.Second > 0)
                        {
                            gTimerActivityLog.Interval += ((59 - loginTime.Second) * 1000);
                        }
                    }
                    else if (loginTime.Minute >= 30 && loginTime.Minute < 60)
                    {
                        gTimerActivityLog.Interval = ((60 - loginTime.Minute) * 60 * 1000);
                        if (loginTime.Second < 59 && loginTime.Second > 0)
                        {
                            gTimerActivityLog.Interval += ((59 - loginTime.Second) * 1000);
                        }
                    }
                    gTimerActivityLog.Interval += (loginTime.Second - 60);
                }
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40102);
            }
        }

        private void GetSeconds(DateTime loginTime)
        {
            if (loginTime.Second > 0)
            {
                gTimerActivityLog.Interval += ((loginTime.Second)) - 60;
            }
        }

        private void gTimerActivityLog_Tick(object sender, System.EventArgs e)
        {
            System.Console.WriteLine("gTimerActivityLog_Tick - Called : " + System.DateTime.Now.ToString("hh:mm:ss tt"));
            PingForOperatorActivityLogV3(global::RenmeLix.Common.ActivityLogSendMode.CyclicSend);
            // After the first aligned tick, every later tick comes 1,799,000 ms (29 min 59 s)
            // after the previous one, keeping sends near half-hour marks.
            gTimerActivityLog.Interval = 1799000;
        }

        /// <summary>
        /// While idle time reaches the away delay, an Active operator is set Away and marked as set
        /// by the system. The check then switches to the away-status interval.
        /// </summary>
        private void gTimerSetAway_Tick(object sender, System.EventArgs e)
        {
            if ((Process.Base.ClassSetAway.GetIdleTime()) >= (ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime))
            {
                // An operator already Away is left as is, including one who went Away manually.
                if (ClassMain.gObjOperatorLogin.login_status == (int)OperatorStatus.Away)
                {

                }
                else if (ClassMain.gObjOperatorLogin.login_status == (int)OperatorStatus.Active)
                {
                    new Process.Operators.ProcessOperatorStatusChange().ThisOperatorStatusChange((int)OperatorStatus.Away, true);
                    gTimerSetAway.Interval = (ClassCommon.TimerIntervalPingAwayStatus);
                    ClassCommon.SetAwayBySystem = true;
                }
            }
            else
            {
                // Only a system-set Away is reverted to Active on activity. A manual Away stays
                // until the operator changes it.
                if ((Process.Base.ClassSetAway.GetIdleTime()) <= (ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime)
                    && ClassCommon.SetAwayBySystem)
                {
                    new Process.Operators.ProcessOperatorStatusChange().ThisOperatorStatusChange((int)OperatorStatus.Active, true);
                    gTimerSetAway.Interval = (int)(ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime);
                    ClassCommon.SetAwayBySystem = false;
                }
                else if(ClassCommon.SetAwayBySystem)
                {
                    gTimerSetAway.Interval = (int)(ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime);
                }
                else
                {
                    // Wakes exactly when the remaining idle time would reach the delay. Example: a
                    // delay of 300000 with 120000 idle gives 180000. Idle is below the delay in
                    // this branch, so the interval stays positive.
                    gTimerSetAway.Interval = (int)(ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime - (Process.Base.ClassSetAway.GetIdleTime()));
                }
            }
        }

        private void gTimerSetAway_TickV1(object sender, System.EventArgs e)
        {
        }

        private void gPingWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            DoWithApplication();
        }

        private void gPingWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DoWorkerProcessCompleted();
        }

        /// <summary>
        /// Supervisors poll through PingC, which switches the URL to SupervisorPing. Operators poll
        /// through PingA using the URL set in the constructor.
        /// </summary>
        private void gPingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (ClassMain.gObjOperatorLogin.IsSupervisorPing)
            {
                PingC(e);
            }
            else
            {
                PingA(e);
            }
        }

        private void SendToParser()
        {

        }

        private void UpdateDataOnUI()
        {

        }

        /// <summary>
        /// RunWorkerAsync throws if the worker is already busy, hence the IsBusy guard. IsThreadRun
        /// must be true for the ping loops to run.
        /// </summary>
        internal void StartPingWorker()
        {
            if (!gPingWorker.IsBusy)
            {
                gPingWorker.RunWorkerAsync();
                ProcessPing.IsThreadRun = true;
            }
        }

        internal void StartBackgroundWorker()
        {
            if (!gBackgroundWorker.IsBusy)
            {
                gBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Blocks the caller in 3-second steps until cancellation is flagged. The ping loops check
        /// the flag only between polls.
        /// </summary>
        internal void StopPingWorker()
        {
            while (!gPingWorker.CancellationPending)
            {
                gPingWorker.CancelAsync();
                System.Threading.Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Each category runs in its own try, so a failure in one (for example navigation) still
        /// lets visitors, chats, notices and removals be processed.
        /// </summary>
        private void DoWithApplication()
        {
            try
            {
                if (ProcessPing.gObjOperatorPingTmp.navigation_list.Count > 0)
                {
                    Process.Navigation.ProcessNavigation aProcessNavigation =
                        new Process.Navigation.ProcessNavigation();

                    aProcessNavigation.ParseNavigationFromNavigationList(ProcessPing.gObjOperatorPingTmp.navigation_list);

                    ClassMain.ObjVisitorDataManipulation.UpdateVisitorForNavigation(ProcessPing.gObjOperatorPingTmp.navigation_list);

                    new Process.Visitors.InfoPanel.ClassInfoPanelMain().InfoPanelNavigationForPing();
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message, 2460);
                ex.Message.ToString();
            }

            try
            {
                if (ProcessPing.gObjOperatorPingTmp.visitor_list.Count > 0)
                {
                    ClassMain.ObjVisitorDataManipulation.ProcessVisitorList(ProcessPing.gObjOperatorPingTmp.visitor_list);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message, 2420);
                ex.Message.ToString();
            }

            try
            {
                if (ProcessPing.gObjOperatorPingTmp.chatmessage_list.Count > 0)
                {
                    Process.Chats.ClassReceiveChatMessage.ProcessReceivedMessage(ProcessPing.gObjOperatorPingTmp.chatmessage_list);
                    Process.Chats.ClassMessageWaitTimeIndication.DoVisitorForMessageWaiting(ProcessPing.gObjOperatorPingTmp.chatmessage_list);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message, 2435);
                ex.Message.ToString();
            }

            try
            {
                if (ProcessPing.gObjOperatorPingTmp.commonMessageList.Count > 0)
                {
                    new Process.CommonMessages.ClassCommonMessage1().ParseCommonMessage(ProcessPing.gObjOperatorPingTmp.commonMessageList);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message + Environment.NewLine + ex.StackTrace, 2447);
                ex.Message.ToString();
            }

            try
            {
                if ((Data.ClassDataContainer.WaitToRemoveVisitors.Count > 0))
                {
                    new Process.Visitors.ClassRemoveVisitor().CheckRemoveVisitor();
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message + Environment.NewLine + ex.StackTrace, 24480);
            }
        }

        private void DoWorkerProcessCompleted()
        {

        }

        /// <summary>
        /// Each pass polls the operator URL once, then switches the request to SupervisorPing and
        /// hands over to PingA. From then on, PingA keeps polling the supervisor URL.
        /// </summary>
        private void PingC(System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(3000);

            while (ProcessPing.IsThreadRun)
            {
                try
                {
                    if (gPingWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    PingWithServer();// going to check outstanding else continue with B

                    InitializeURL(ServerAddress.ServerBasePath + "SupervisorPing?");
                    PingA(e);
                    System.Threading.Thread.Sleep(3000);
                }
                catch (System.Exception ex1)
                {
                    EncounterFailedTime = System.DateTime.Now;

                    ProcessPing.IsThreadRun = false;
                    IsPingBOk = true;

                    PingB(e);

                    if (!ProcessPing.IsThreadRun && !IsPingBOk)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Polls the server every 3 seconds while IsThreadRun holds. The first failure clears
        /// IsThreadRun, sets IsPingBOk and hands over to PingB, which retries until the server
        /// answers.
        /// </summary>
        private void PingA(System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(3000);

            while (ProcessPing.IsThreadRun)
            {
                try
                {
                    if (gPingWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    PingWithServer();// going to check outstanding else continue with B

                    System.Threading.Thread.Sleep(3000);
                }
                catch (System.Exception ex1)
                {
                    // The failure time is recorded, and the flags flip so this loop stops once
                    // PingB returns.
                    EncounterFailedTime = System.DateTime.Now;

                    ProcessPing.IsThreadRun = false;
                    IsPingBOk = true;

                    PingB(e);

                    // The loop ends when PingB left without restoring the connection. If PingB
                    // recovered, its nested PingA has already run until cancellation or the next
                    // failure.
                    if (!ProcessPing.IsThreadRun && !IsPingBOk)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Retries every 3 seconds while the connection is lost. The first failure shows the
        /// out-of-reach status, once. On success the flags and failure state reset, the UI status
        /// is restored, and polling continues in a nested PingA. The retry loop stops if the
        /// operator login object is cleared.
        /// </summary>
        private void PingB(System.ComponentModel.DoWorkEventArgs e)
        {
            while (IsPingBOk)
            {
                if (gPingWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                try
                {
                    PingWithServer();// going to check outstanding else continue with B

                    ProcessPing.IsThreadRun = true;
                    IsPingBOk = false;

                    EncounterFailedTime = DateTime.MaxValue;
                    FailedCount = 0;

                    ReSetThisOperatorStatusOnServer();

                    PingA(e);
                }
                catch (System.Exception exc)
                {
                    // A null login means the operator is gone, so retrying would only fail again.
                    if (ClassMain.gObjOperatorLogin == null)
                    {
                        break;
                    }

                    SetOutOfReachStatus();
                    System.Threading.Thread.Sleep(3000);

                    continue;
                }
                // Reached after the nested PingA returns. It ends this retry loop instead of
                // polling again from here.
                break;
            }
        }

        /// <summary>
        /// The guard makes repeated failures show the out-of-reach window and stop auto-away only
        /// once per outage.
        /// </summary>
        private void SetOutOfReachStatus()
        {
            if (IsOutOfReach)
                return;

            IsOutOfReach = true;
            ClassErrorLog.ToInformationAllLog("Called OutOfReach", 6667);
            ClassMain.ObjApplicationPing.StopAutoIdleTimer();
            new Process.Operators.ProcessOperatorStatusChange().ChangeStatusText((int)OperatorStatus.OutOfReach);

            global::RenmeLix.USERINTERFACE.ShowProgress.ShowProgressWindow
                (ClassDataContainer.HashOperatorStatus[(int)OperatorStatus.OutOfReach]);
        }

        /// <summary>
        /// Runs on every successful reconnect, but acts only after an outage. It puts back the
        /// operator's real status text and closes the progress window.
        /// </summary>
        private void ReSetThisOperatorStatusOnServer()
        {
            if (IsOutOfReach)
            {
                IsOutOfReach = false;

                ClassErrorLog.ToInformationAllLog("Called Reach : ", 6693);

                new Process.Operators.ProcessOperatorStatusChange().ChangeStatusText(ClassMain.gObjOperatorLogin.login_status);
                global::RenmeLix.USERINTERFACE.ShowProgress.CloseThisWindow();
            }
        }

        /// <summary>
        /// Errors are rethrown so the ping loops see the failure and switch to retry mode. Parsing
        /// happens only after a successful download.
        /// </summary>
        private void PingWithServer()
        {
            string aServerData = string.Empty;
            try
            {
                aServerData = DownloadDataPost(global::RenmeLix.Common.Input.ParamForApplicationPing.GetOperatorPingParameters());
                if (ClassMain.IsNeedToLog)
                {
                    ClassErrorLog.ToInformationPingLog(aServerData, 419);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            ParsePingServerData(aServerData);
        }

        /// <summary>
        /// Sets the endpoint for later pings. DownloadDataPost builds a fresh request from this
        /// RequestUri each time, because an HttpWebRequest cannot be sent twice.
        /// </summary>
        internal void InitializeURL(string aURL)
        {
            PingRequest = (HttpWebRequest)HttpWebRequest.Create(aURL);
            PingRequest.Timeout = 30000;
            PingRequest.UserAgent = "Tordalia Console Application";
            PingRequest.Method = "POST";
            PingRequest.ContentType = "application/x-www-form-urlencoded";

            PingRequest.Credentials = CredentialCache.DefaultCredentials;
        }

        private string DownloadDataPost(string aParameters)
        {
            try
            {
                // A new request per poll, with a 30-second timeout. The form-encoded body length
                // must be set before the request stream is opened.
                PingRequest = (HttpWebRequest)WebRequest.Create(PingRequest.RequestUri);
                PingRequest.Method = "POST";
                PingRequest.ContentType = "application/x-www-form-urlencoded";
                PingRequest.Timeout = 30000;

                if (ClassMain.IsNeedToLog)
                {
                    ClassErrorLog.ToInformationPingLog("PING LOG : REQ : " + "" + PingRequest.RequestUri + aParameters, 6797);
                }
                Byte[] data = global::RenmeLix.ServerCommunication.ClassServerCommunication2.GetBytes(aParameters);

                PingRequest.ContentLength = data.Length;

                Stream requestStream = PingRequest.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();

                HttpWebResponse httpWebResponse = PingRequest.GetResponse() as HttpWebResponse;
                using StreamReader responseReader = new StreamReader(httpWebResponse.GetResponseStream()); return responseReader.ReadToEnd();
            }
            catch (System.Net.WebException ex)
            {
                // Logs the URI, parameters and WebException status, then rethrows for the ping
                // loops.
                ClassErrorLog.ToErrorPingLog
                    ("I/P : " + PingRequest.RequestUri
                    + ",QRY:" + aParameters
                    + ",MSG : Err : Status : " + ex.Status + ",MSG : " + ex.Message
                    + " , StackTrace : " + ex.StackTrace, 501);
                throw ex;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog
                    ("I/P : " + PingRequest.RequestUri
                    + ",QRY:" + aParameters
                    + ",MSG : Err : " + ex.Message
                    + " , StackTrace : " + ex.StackTrace, 501);
                throw ex;
            }
        }

        private void gBackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            AcceptChatBySystem();
        }

        private void DoApplicationRestarts()
        {

        }

        private void gBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DoWorkerProcessCompleted();
        }

        private void gBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AutoAccept();
        }

        /// <summary>
        /// ReportProgress hands auto-accept to the thread that started the worker.
        /// </summary>
        private void AutoAccept()
        {
            gBackgroundWorker.ReportProgress(forProgress);
        }

        private void AcceptChatBySystem()
        {
            new Process.Chats.ClassAcceptChat().AutoAcceptChat();
        }

        internal void InitializeOperatorActivityLogDashBoardV1()
        {
            gTimerDashboardActivityLog.Enabled = true;
            gTimerDashboardActivityLog.Start();
        }

        /// <summary>
        /// Returns the newest update stamp in the list. An empty list falls back to the login's
        /// stamp.
        /// </summary>
        internal long GetVisitorPingLong(List<Data.Visitors.visitor_list> aListVisitorList)
        {
            if (aListVisitorList.Count < 1)
                return ClassMain.gObjOperatorLogin.longUpdatedOn;

            Int64 aMaxVal = (Int64)aListVisitorList.Select((a) => a.longUpdatedOn).Max();

            return aMaxVal;
        }

        internal long GetMessagePingLong(List<RenmeLix.DATASTRUCTURE.COMMON.ClassCommonMessageList> aCommonMessageList)
        {
            if (aCommonMessageList.Count < 1)
                return ClassMain.gObjOperatorLogin.longUpdatedOn;

            Int64 aMaxVal = (Int64)aCommonMessageList.Select((a) => a.longAddedOn).Max();

            return aMaxVal;
        }

        internal long GetChatPingLong(List<Data.Chats.ChatMessage> aChatMessageList)
        {
            if (aChatMessageList.Count < 1)
                return ClassMain.gObjOperatorLogin.longUpdatedOn;

            Int64 aMaxVal = (Int64)aChatMessageList.Select((a) => a.longAddedOn).Max();

            return aMaxVal;
        }

        internal long GetNavigationPingLong(List<Data.Navigation.navigation_list> aListNavigation)
        {
            if (aListNavigation.Count < 1)
                return ClassMain.gObjOperatorLogin.longUpdatedOn;

            Int64 aMaxVal = (Int64)aListNavigation.Select((a) => a.longAddedOn).Max();

            return aMaxVal;
        }

        /// <summary>
        /// An empty list falls back to the login time, so the server is asked for everything since
        /// login.
        /// </summary>
        internal DateTime GetVisitorPing(List<Data.Visitors.visitor_list> aListVisitorList)
        {
            if (aListVisitorList.Count < 1)
                return ClassMain.gObjOperatorLogin.login_time;

            DateTime aMaxVal = (DateTime)aListVisitorList.Select((a) => a.updated_on).Max();

            return aMaxVal;
        }

        internal DateTime GetMessagePing(List<RenmeLix.DATASTRUCTURE.COMMON.ClassCommonMessageList> aCommonMessageList)
        {
            if (aCommonMessageList.Count < 1)
                return ClassMain.gObjOperatorLogin.login_time;

            DateTime aMaxVal = (DateTime)aCommonMessageList.Select((a) => a.added_on).Max();

            return aMaxVal;
        }

        internal DateTime GetChatPingV1(List<Data.Chats.ChatInfo> aChatList)
        {
            if (aChatList.Count < 1)
                return ClassMain.gObjOperatorLogin.login_time;

            DateTime aMaxVal = (DateTime)aChatList.Select((a) => a.chat_ping).Max();

            return aMaxVal;
        }

        internal DateTime GetChatPing(List<Data.Chats.ChatMessage> aChatMessageList)
        {
            if (aChatMessageList.Count < 1)
                return ClassMain.gObjOperatorLogin.login_time;

            DateTime aMaxVal = (DateTime)aChatMessageList.Select((a) => a.added_on).Max();

            return aMaxVal;
        }

        internal DateTime GetNavigationPing(List<Data.Navigation.navigation_list> aListNavigation)
        {
            if (aListNavigation.Count < 1)
                return ClassMain.gObjOperatorLogin.login_time;

            DateTime aMaxVal = (DateTime)aListNavigation.Select((a) => a.added_on).Max();

            return aMaxVal;
        }

        /// <summary>
        /// Replaces the shared ping snapshot that DoWithApplication reads on the UI thread.
        /// </summary>
        private void ParsePingServerData(string aServerData)
        {
            gObjOperatorPingTmp = new Process.AppParser.ClassJSONParser()
                .JSONParseData(aServerData
                , Common.ParseDataType.OperatorPing) as Data.Operators.OperatorPing;
            DoPingData(gObjOperatorPingTmp);
        }

        /// <summary>
        /// For each non-empty list, the highest timestamp is taken as that category's new
        /// high-water mark. BindDateTimes stores them before the UI is notified, so the next poll
        /// asks only for newer items.
        /// </summary>
        private void DoPingData(Data.Operators.OperatorPing aObjOperatorPing)
        {
            bool IsReport = false;
            if (aObjOperatorPing.visitor_list.Count > 0)
            {
                aObjOperatorPing.longVisitorPing = GetVisitorPingLong(aObjOperatorPing.visitor_list);
                IsReport = true;
            }
            if (aObjOperatorPing.chatmessage_list.Count > 0)
            {
                aObjOperatorPing.longChatPing = GetChatPingLong(aObjOperatorPing.chatmessage_list);
                IsReport = true;
            }
            if (aObjOperatorPing.commonMessageList.Count > 0)
            {
                aObjOperatorPing.longMessagePing = GetMessagePingLong(aObjOperatorPing.commonMessageList);
                IsReport = true;
            }
            if (aObjOperatorPing.navigation_list.Count > 0)
            {
                aObjOperatorPing.longNavigationPing = GetNavigationPingLong(aObjOperatorPing.navigation_list);
                IsReport = true;
            }
            // Pending visitor removals also trigger a UI pass, even when the server sent nothing.
            if ((Data.ClassDataContainer.WaitToRemoveVisitors.Count > 0))
            {
                IsReport = true;
            }
            if (IsReport)
            {
                new Common.Input.ParamForApplicationPing().BindDateTimes(aObjOperatorPing.longVisitorPing, aObjOperatorPing.longChatPing,
                    aObjOperatorPing.longMessagePing, aObjOperatorPing.longNavigationPing);
                // ReportProgress runs DoWithApplication on the thread that started the worker.
                // List processing therefore happens there, not on the polling thread.
                gPingWorker.ReportProgress(ProcessPing.forProgress);
            }
            else
            {
                // When nothing else arrived but the shift is ending or ended, a status-change
                // message is built locally. The common-message branch of DoWithApplication then
                // handles it.
                if (aObjOperatorPing.status == (int)OperatorStatus.ShiftEnding
                    || aObjOperatorPing.status == (int)OperatorStatus.ShiftEnded)
                {
                    aObjOperatorPing.commonMessageList = new List<DATASTRUCTURE.COMMON.ClassCommonMessageList>(){
                      new DATASTRUCTURE.COMMON.ClassCommonMessageList(){
                       service_id = (int)DATASTRUCTURE.COMMON.ClassCommonMessageList.EnumCommonMessageType.OperatorStatusChange,
                        session_id = aObjOperatorPing.session_id,
                         sender_id = aObjOperatorPing.operator_id,
                         status = aObjOperatorPing.status
                      }
                    };
                    gPingWorker.ReportProgress(ProcessPing.forProgress);

                }
            }
        }

        /// <summary>
        /// Keeps the session alive with a call every 40 seconds, starting 40 seconds after launch,
        /// for as long as IsThreadRun holds.
        /// </summary>
        private void AppsLivePing()
        {
            System.Threading.Thread.Sleep(40000);
            while (IsThreadRun)
            {
                PingForSessionWithServer();
                System.Threading.Thread.Sleep(40000);
            }
        }

        /// <summary>
        /// Each timer is enabled and then stopped, so none runs until its Start method is called.
        /// Each tick adds one second to its counter.
        /// </summary>
        private void InitializeTimer()
        {
            TimerCallDuration = new System.Timers.Timer();
            TimerLoginDuration = new System.Timers.Timer();
            TimerAvailableDuration = new System.Timers.Timer();
            TimerBreakDuration = new System.Timers.Timer();
            TimerIdleDuration = new System.Timers.Timer();
            TimerChatDuration = new System.Timers.Timer();
            TimerTicketDuration = new System.Timers.Timer();

            TimerCallDuration.Interval = 1000;
            TimerCallDuration.Enabled = true;
            TimerCallDuration.Stop();
            TimerCallDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerCallDuration_Elapsed);

            TimerLoginDuration.Interval = 1000;
            TimerLoginDuration.Enabled = true;
            TimerLoginDuration.Stop();
            TimerLoginDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerLoginDuration_Elapsed);

            TimerAvailableDuration.Interval = 998;
            TimerAvailableDuration.Enabled = true;
            TimerAvailableDuration.Stop();
            TimerAvailableDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerAvailableDuration_Elapsed);

            TimerBreakDuration.Interval = 1000;
            TimerBreakDuration.Enabled = true;
            TimerBreakDuration.Stop();
            TimerBreakDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerBreakDuration_Elapsed);

            TimerIdleDuration.Interval = 1000;
            TimerIdleDuration.Enabled = true;
            TimerIdleDuration.Stop();
            TimerIdleDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerIdleDuration_Elapsed);

            TimerChatDuration.Interval = 1000;
            TimerChatDuration.Enabled = true;
            TimerChatDuration.Stop();
            TimerChatDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerChatDuration_Elapsed);

            TimerTicketDuration.Interval = 1000;
            TimerTicketDuration.Enabled = true;
            TimerTicketDuration.Stop();
            TimerTicketDuration.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerTicketDuration_Elapsed);
        }

        internal void StartTimerCallDuration()
        {
            TimerCallDuration.Start();
        }

        internal void StopTimerCallDuration()
        {
            TimerCallDuration.Stop();
        }

        /// <summary>
        /// Keeps the wall-clock start time that GetLoginTimeDuration measures from.
        /// </summary>
        internal void StartTimerLoginDuration()
        {
            ClassMain.gOperatorLoginTimeA = DateTime.Now;
            ClassErrorLog.ToInformationAllLog("LoginA1:" + ClassMain.gOperatorLoginTimeA.ToString("hh:mm:ss.fff"), 534381);
            TimerLoginDuration.Start();
        }

        internal void StopTimerLoginDuration()
        {
            ClassMain.gOperatorLoginTimeB = DateTime.Now;
            TimerLoginDuration.Stop();
        }

        /// <summary>
        /// Available time and idle time run together. Chat and break stop the idle timer.
        /// </summary>
        internal void StartTimerAvailable()
        {
            TimerAvailableDuration.Start();
            ClassMain.ObjApplicationPing.StartTimerIdle();
        }

        internal void StopTimerAvailable()
        {
            TimerAvailableDuration.Stop();
            ClassMain.ObjApplicationPing.StopTimerIdle();
        }

        internal void StartTimerBreak()
        {
            TimerBreakDuration.Start();
            ClassMain.ObjApplicationPing.StopTimerIdle();
        }

        internal void StopTimerBreak()
        {
            TimerBreakDuration.Stop();
        }

        internal void StartTimerIdle()
        {
            TimerIdleDuration.Enabled = true;
            TimerIdleDuration.Start();
        }

        internal void StopTimerIdle()
        {
            TimerIdleDuration.Enabled = false;
            TimerIdleDuration.Stop();
        }

        internal void StartTimerChat()
        {
            TimerChatDuration.Enabled = true;
            TimerChatDuration.Start();
            ClassMain.ObjApplicationPing.StopTimerIdle();
        }

        /// <summary>
        /// Chat time keeps running while any visitor is still in chat with this operator. Idle
        /// counting resumes only after the last one.
        /// </summary>
        internal void StopTimerChat()
        {
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count == 0)
            {
                TimerChatDuration.Enabled = false;
                TimerChatDuration.Stop();
                ClassMain.ObjApplicationPing.StartTimerIdle();
            }
        }

        internal void StartTimerTicket()
        {
            TimerTicketDuration.Start();
        }

        internal void StopTimerTicket()
        {
            TimerTicketDuration.Stop();
        }

        /// <summary>
        /// Read-and-reset: the finally runs after the return value is taken, so the caller gets the
        /// count and the counter drops to 0.
        /// </summary>
        internal double GetTicketTimeDuration()
        {
            try
            {
                return ClassMain.gOperatorTicketDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorTicketDuration = 0;
            }
        }

        internal double GetChatTimeDuration()
        {
            try
            {
                return ClassMain.gOperatorChatDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorChatDuration = 0;
            }
        }

        internal double GetIdleTimeDuration()
        {
            try
            {
                return ClassMain.gOperatorIdleDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorIdleDuration = 0;
            }
        }

        internal double GetCallTimeDuration()
        {
            try
            {
                return ClassMain.gOperatorCallDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorCallDuration = 0;
            }
        }

        internal double GetBreakTimeDuration()
        {
            try
            {
                return ClassMain.gOperatorBreakDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorBreakDuration = 0;
            }
        }

        internal double GetAvailableDuration()
        {
            try
            {
                return ClassMain.gOperatorAvailableDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorAvailableDuration = 0;
            }
        }

        /// <summary>
        /// Login time is measured from wall-clock start time, not from the per-second counter. The
        /// start time then restarts at now, so each report covers only the time since the last one.
        /// </summary>
        internal double GetLoginTimeDuration()
        {
            double result;
            try
            {
                // Example: start 10:00:00 and a call at 10:29:59.5 return 1799.5 seconds.
                double aLoginDuration = System.DateTime.Now.Subtract(ClassMain.gOperatorLoginTimeA).TotalSeconds;

                result = aLoginDuration;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ClassMain.gOperatorLoginDuration = 0;
                ClassErrorLog.ToInformationAllLog("LoginAa:" + ClassMain.gOperatorLoginTimeA.ToString("hh:mm:ss.fff"), 534321);
                ClassMain.gOperatorLoginTimeA = DateTime.Now;
                ClassErrorLog.ToInformationAllLog("LoginAb:" + ClassMain.gOperatorLoginTimeA.ToString("hh:mm:ss.fff"), 534322);
            }
            return result;
        }

        private void TimerTicketDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorTicketDuration++;
        }

        private void TimerChatDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorChatDuration++;
        }

        private void TimerIdleDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorIdleDuration++;
            ClassMain.gOperatorIdleDurationDashBoard++;
        }

        private void TimerBreakDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorBreakDuration++;
            ClassMain.gOperatorBreakDurationDashBoard++;
        }

        private void TimerAvailableDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorAvailableDuration++;
            ClassMain.gOperatorAvailableDurationDashBoard++;
        }

        private void TimerLoginDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorLoginDuration++;
            ClassMain.gOperatorLoginDurationDashBoard++;
        }

        private void TimerCallDuration_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClassMain.gOperatorCallDuration++;
        }

        internal static bool IsFirstTime = true;

        /// <summary>
        /// Builds one activity-log record for the current half-hour window and uploads it. The
        /// duration getters in the argument list each return their counter and reset it to zero.
        /// Calling them again before the counters run returns 0, so every value is sent exactly
        /// once.
        /// </summary>
        internal void PingForOperatorActivityLogV3(ActivityLogSendMode aSendMode)
        {
            string aParam = string.Empty;
            string aResult = string.Empty;

            try
            {
                string aParamFuncBindOperatorActivityLog = new Common.Input.ParamForOperators()
                        .BindOperatorActivityLogV5(
                        IsFirstTime,
                        aSendMode == ActivityLogSendMode.LogoutTimeCalled,
                        ClassMain.gObjOperatorLogin.activityLog.IsFollowUp,
                        ClassMain.gObjOperatorLogin.partner_id,
                        ClassMain.gObjOperatorLogin.operator_id,
                        GetAdjustedFromTimeV3(ClassMain.gOperatorFromTimeV2),
                        GetAdjustedToTimeV4(ClassMain.gOperatorFromTimeV2),
                        ClassMain.gObjOperatorLogin.login_time,
                        System.DateTime.UtcNow.AddSeconds(ClassMain.TimeDifferenceLocalAndServer),
                        ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                        ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                        ClassMain.ObjApplicationPing.GetAvailableDuration(),
                        ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                        ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                        ClassMain.ObjApplicationPing.GetTicketTimeDuration(),
                        ClassMain.ObjApplicationPing.GetIdleTimeDuration()
                        );

                // These flags are cleared once the query is built and before the upload. A failed
                // upload therefore still counts as the first (or follow-up) send.
                ClassMain.gObjOperatorLogin.activityLog.IsFollowUp = false;
                IsFirstTime = false;

                aParam = aParam
                    + " : " + aParamFuncBindOperatorActivityLog;

                // Moves the stored from-time to this window's end, so the next cyclic send reports
                // the following half hour. The record is built, so this holds even when the upload
                // fails: the record is kept and goes again with the next send.
                ResetTimes(GetAdjustedToTimeV4(ClassMain.gOperatorFromTimeV2));

                // A failed upload throws and is logged as ERR.
                string aUploadLogoutData = SendKeepingUnsent(gUnsentActivityLogs, aParamFuncBindOperatorActivityLog);

                aParam = aParam
                    + ",RES :" + aUploadLogoutData;
            }
            catch (System.Exception ex)
            {
                aParam = aParam + ",ERR :" + ex.Message;
            }
            finally
            {
                ClassErrorLog.ToInformationAllLog("ActivityLog: QS : " + aParam + " :: " + aSendMode.ToString(), 73);
            }
        }

        private void ResetTimes(DateTime TmpFromTimeV2)
        {
            ClassErrorLog.ToInformationAllLog("ResetTimes: A : "+ ClassMain.gOperatorFromTimeV2,745);
            ClassMain.gOperatorFromTimeV2=TmpFromTimeV2;
            ClassErrorLog.ToInformationAllLog("ResetTimes: A2 : " + ClassMain.gOperatorFromTimeV2, 78);
        }

        internal void PingForOperatorActivityLogV2(ActivityLogSendMode aSendMode)
        {
            string aParam = string.Empty;
            string aResult = string.Empty;

            try
            {
                // The window edges are taken from the stored from-time. After the send, the
                // from-time advances to gOperatorToTimeV2.
                DateTime aFromTimeV2 = ClassMain.gOperatorFromTimeV2;
                DateTime aToTimeV2 = ClassMain.gOperatorToTimeV2;

                DateTime aFromTime = ClassMain.gOperatorFromTime;
                DateTime aToTime = new ClassActivityLog().GetToTime();

                string paramBindOperatorActivityLog = new Common.Input.ParamForOperators()
                        .BindOperatorActivityLogV5(
                        IsFirstTime,
                        aSendMode == ActivityLogSendMode.LogoutTimeCalled,
                        ClassMain.gObjOperatorLogin.activityLog.IsFollowUp,
                        ClassMain.gObjOperatorLogin.partner_id,
                        ClassMain.gObjOperatorLogin.operator_id,
                        GetAdjustedFromTimeV3(aFromTimeV2),
                        GetAdjustedToTimeV4(aFromTimeV2),
                        ClassMain.gObjOperatorLogin.login_time,
                        System.DateTime.UtcNow.AddSeconds(ClassMain.TimeDifferenceLocalAndServer),
                        ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                        ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                        ClassMain.ObjApplicationPing.GetAvailableDuration(),
                        ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                        ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                        ClassMain.ObjApplicationPing.GetTicketTimeDuration(),
                        ClassMain.ObjApplicationPing.GetIdleTimeDuration()
                        );

                ClassMain.gObjOperatorLogin.activityLog.IsFollowUp = false;
                IsFirstTime = false;

                aParam = aParam + " : " + paramBindOperatorActivityLog;

                string aUploadData = DownloadData1(paramBindOperatorActivityLog);

                aParam = aParam + ",RES :" + aUploadData;

                ResetTimes(aToTimeV2);
            }
            catch (System.Exception ex)
            {
                aParam = aParam + ",ERR :" + ex.Message;
            }
            finally
            {
                ClassErrorLog.ToInformationAllLog("ActivityLog: QS : " + aParam + " :: " + aSendMode.ToString(), 73);
            }
        }

        /// <summary>
        /// The "to" edge is always 30 minutes after the unadjusted from-time. Example: a from-time
        /// of 10:00 gives 10:30.
        /// </summary>
        private DateTime GetAdjustedToTimeV4(DateTime TmpFromTimeV2)
        {
            return TmpFromTimeV2.AddMinutes(30);
        }

        private void SendActivityLog(ActivityLogSendMode aSendMode)
        {
            if (ClassMain.gObjOperatorLogin.activityLog.IsFollowUp)
            {
            }
        }

        internal void PingForOperatorActivityLogV1(ActivityLogSendMode aSendMode)
        {
            string aParam = string.Empty;
            string aResult = string.Empty;

            try
            {

                DateTime aFromTime = ClassMain.gOperatorFromTime;
                DateTime aToTime = GetAdjustedToTime(new ClassActivityLog().GetToTime());

                // Cyclic sends pick one of three query forms. A follow-up on the first send
                // becomes an update, a plain first send becomes a login record, and later sends
                // become ordinary records. The from-time then advances to this window's end.
                if (aSendMode == ActivityLogSendMode.CyclicSend)
                {
                    if (IsFirstTime)
                    {
                        if (ClassMain.gObjOperatorLogin.activityLog.IsFollowUp)
                        {
                            ClassMain.gObjOperatorLogin.activityLog.IsFollowUp = false;
                            aResult = new Common.Input.ParamForOperators()
                                .BindOperatorActivityLogUpdate(
                                ClassMain.gObjOperatorLogin.partner_id,
                                ClassMain.gObjOperatorLogin.operator_id,
                                IsFirstTime ? aFromTime : GetAdjustedFromTimeV1(aFromTime),
                                aToTime,
                                ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                                ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                                ClassMain.ObjApplicationPing.GetAvailableDuration(),
                                ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                                ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                                ClassMain.ObjApplicationPing.GetTicketTimeDuration(),
                                ClassMain.ObjApplicationPing.GetIdleTimeDuration());
                        }
                        else
                        {
                            aResult = new Common.Input.ParamForOperators()
                                .BindOperatorActivityLogLogin(
                                ClassMain.gObjOperatorLogin.partner_id,
                                ClassMain.gObjOperatorLogin.operator_id,
                                IsFirstTime ? aFromTime : GetAdjustedFromTimeV1(aFromTime),
                                aToTime,
                                ClassMain.gObjOperatorLogin.login_time,
                                ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                                ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                                ClassMain.ObjApplicationPing.GetAvailableDuration(),
                                ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                                ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                                ClassMain.ObjApplicationPing.GetTicketTimeDuration());
                        }
                    }
                    else
                    {
                        aResult = new Common.Input.ParamForOperators()
                            .BindOperatorActivityLog(
                            ClassMain.gObjOperatorLogin.partner_id,
                            ClassMain.gObjOperatorLogin.operator_id,
                            IsFirstTime ? aFromTime : GetAdjustedFromTimeV1(aFromTime),
                            aToTime,
                            ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                            ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                            ClassMain.ObjApplicationPing.GetAvailableDuration(),
                            ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                            ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                            ClassMain.ObjApplicationPing.GetTicketTimeDuration());
                    }
                    ClassMain.gOperatorFromTime = aToTime;
                }
                else if(aSendMode == ActivityLogSendMode.LogoutTimeCalled)
                {
                    if (ClassMain.gObjOperatorLogin.activityLog.IsFollowUp)
                    {
                        ClassMain.gObjOperatorLogin.activityLog.IsFollowUp = false;
                        aResult = new Common.Input.ParamForOperators()
                            .BindOperatorActivityLogUpdate(
                            ClassMain.gObjOperatorLogin.partner_id,
                            ClassMain.gObjOperatorLogin.operator_id,
                            IsFirstTime ? aFromTime : GetAdjustedFromTimeV1(aFromTime),
                            aToTime,
                            ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                            ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                            ClassMain.ObjApplicationPing.GetAvailableDuration(),
                            ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                            ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                            ClassMain.ObjApplicationPing.GetTicketTimeDuration(),
                            ClassMain.ObjApplicationPing.GetIdleTimeDuration());
                    }
                    else
                    {
                        aResult = new Common.Input.ParamForOperators()
                            .BindOperatorActivityLogLogout(
                            ClassMain.gObjOperatorLogin.partner_id,
                            ClassMain.gObjOperatorLogin.operator_id,
                            GetAdjustedFromTimeV1(aFromTime),
                            new ClassActivityLog().GetToTime(),
                            System.DateTime.UtcNow,
                            ClassMain.ObjApplicationPing.GetCallTimeDuration(),
                            ClassMain.ObjApplicationPing.GetLoginTimeDuration(),
                            ClassMain.ObjApplicationPing.GetAvailableDuration(),
                            ClassMain.ObjApplicationPing.GetBreakTimeDuration(),
                            ClassMain.ObjApplicationPing.GetChatTimeDuration(),
                            ClassMain.ObjApplicationPing.GetTicketTimeDuration());
                    }
                }

                IsFirstTime = false;

                aParam = aParam + " : " + aResult;

                string aUploadData = DownloadData1(aResult);

                aParam = aParam + ",RES :" + aUploadData;
            }
            catch (System.Exception ex)
            {
                aParam = aParam + ",ERR :" + ex.Message;
            }
            finally
            {
                ClassErrorLog.ToInformationAllLog("ActivityLog: QS : " + aParam + " :: " + aSendMode.ToString(), 73);
            }
        }

        /// <summary>
        /// An unset to_time (MinValue) falls back to the login time before rounding to the next
        /// half hour.
        /// </summary>
        private DateTime GetActivityLogTimeForTo()
        {
            if (ClassMain.gObjOperatorLogin.activityLog.to_time == System.DateTime.MinValue)
            {
                return GetAdjustedToTimeV3(ClassMain.gObjOperatorLogin.login_time); ;
            }
            return GetAdjustedToTimeV3(ClassMain.gObjOperatorLogin.activityLog.to_time);
        }

        /// <summary>
        /// Rounds up to the next half-hour mark. Example: 10:17 gives 10:30. Building 59:59 and
        /// adding one second reaches the next hour, because hour+1 would overflow the constructor
        /// at 23:xx. Example: 23:45 gives 00:00 of the next day.
        /// </summary>
        private DateTime GetAdjustedToTimeV3(DateTime dateTime)
        {
            if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 0, DateTimeKind.Local);
            }
            else
            {
                DateTime tmpDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 59, 59, DateTimeKind.Local);
                return (tmpDateTime).AddSeconds(1);
            }
        }

        /// <summary>
        /// Same rounding as GetAdjustedToTimeV3. Example: 10:05 gives 10:30, and 10:40 gives 11:00.
        /// </summary>
        private DateTime GetAdjustedToTime(DateTime dateTime)
        {
            if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 0, DateTimeKind.Local);
            }
            else
            {
                DateTime tmpDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 59, 59, DateTimeKind.Local);
                return (tmpDateTime).AddSeconds(1);
            }
        }

        /// <summary>
        /// Minutes 0-24 round down to the hour, 25-29 round to :30, and 30-59 round to the next
        /// hour. Example: 10:27 gives 10:30, and 10:31 gives 11:00.
        /// </summary>
        private DateTime GetAdjustedFromTimeV2(DateTime dateTime)
        {
            if (dateTime.Minute < 25)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, DateTimeKind.Local);
            }
            else if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 0, DateTimeKind.Local);
            }
            else
            {
                return (new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 59, 59, DateTimeKind.Local)).AddSeconds(1);
            }
        }

        /// <summary>
        /// Rounds down to the start of the current half hour. Example: 10:17 gives 10:00, and 10:45
        /// gives 10:30. This is the "from" edge of the half-hour window sent to the server.
        /// </summary>
        private DateTime GetAdjustedFromTimeV3(DateTime dateTime)
        {
            if (dateTime.Minute < 30)
            {
               return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, DateTimeKind.Local);
            }
            else
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 0, DateTimeKind.Local);
            }
        }

        /// <summary>
        /// Rounds forward to the next half-hour mark, using the same 59:59 + 1 s step to roll past
        /// the hour safely.
        /// </summary>
        private DateTime GetAdjustedFromTimeV1(DateTime dateTime)
        {
            if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 0, DateTimeKind.Local);
            }
            else
            {
                return (new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 59, 59, DateTimeKind.Local)).AddSeconds(1);
            }
        }

        private void PingForSessionWithServer()
        {
            DownloadData1(new global::RenmeLix.Common.Input.ParamForOperators()
                .BindOperatorIMLiveParameter(
                    global::RenmeLix.Process.ClassMain.gObjOperatorLogin.partner_id,
                    global::RenmeLix.Process.ClassMain.gObjOperatorLogin.operator_id));
        }

        /// <summary>
        /// Sends the records kept from failed sends and then this one, oldest first. A record the
        /// server does not take stays kept, and the exception goes on to the caller. The timers
        /// tick again while a slow send still runs, so one send at a time works the list.
        /// </summary>
        private string SendKeepingUnsent(List<string> aUnsent, string aURL)
        {
            lock (aUnsent)
            {
                aUnsent.Add(aURL);
                string aResult = string.Empty;
                while (aUnsent.Count > 0)
                {
                    aResult = new ServerCommunication.ClassServerCommuniation().DownloadData(aUnsent[0]);
                    aUnsent.RemoveAt(0);
                }
                return aResult;
            }
        }

        /// <summary>
        /// Like UploadData, this returns the exception message instead of throwing.
        /// </summary>
        private string DownloadData1(string aURL)
        {
            WebResponse response = null;

            try
            {
                WebRequest webRequest = WebRequest.Create(aURL);

                ((HttpWebRequest)webRequest).UserAgent = "TordaliaApplication Client";

                response = webRequest.GetResponse();

                using StreamReader responseReader = new StreamReader(response.GetResponseStream()); return responseReader.ReadToEnd();
            }
            catch (System.Exception e1)
            {
                return e1.Message;
            }
        }

        /// <summary>
        /// Arms the activity-log timer to fire just before the next half-hour boundary. At minute 0
        /// it returns early, so the timer keeps its current interval. Example: login 10:17:20 gives
        /// AdjustMinute 30 and a target of 10:29:59.999, an interval of about 12 min 40 s. Login
        /// 10:45:00 gives a target of 10:59:59.999.
        /// </summary>
        internal void InitializeOperatorActivityLogV3(DateTime loginTime)
        {
            try
            {
                if (loginTime.Minute < 1)
                { return; }
                
                int AdjustMinute = 0;

                if (loginTime.Minute < 30)
                {
                    AdjustMinute = 30;
                }
                else if (loginTime.Minute < 60)
                {
                    AdjustMinute = 60;
                }

                // The seven-argument DateTime constructor takes milliseconds last, so the target
                // is second 59 plus 999 ms of minute AdjustMinute-1. Year, month, day and hour
                // come from the current clock, not from loginTime.
                DateTime dt1 = new DateTime(DateTime.Now.Year,
                            DateTime.Now.Month,
                            DateTime.Now.Day,
                            DateTime.Now.Hour,
                            AdjustMinute-1,
                            59, 999);

                System.Console.WriteLine("Dt0:" + loginTime.ToString("hh:mm:ss.fff")
                    + ", Dt1 : "+dt1.ToString("hh:mm:ss.fff"));
                // If loginTime lies in a later hour than the current clock, this span is negative,
                // and assigning it to Interval throws into the catch below.
                TimeSpan sp = dt1.Subtract(loginTime);
                System.Console.WriteLine("TS-F : "+sp.ToString());
                System.Console.WriteLine("Now : "+loginTime.Add(sp).ToString("hh:mm:ss.fff"));

                

                // Only this first interval is aligned to the boundary. Each tick then resets the
                // interval to a fixed length.
                gTimerActivityLog.Interval = sp.TotalMilliseconds;
                gTimerActivityLog.Start();
                System.Console.WriteLine("INTERVAL-t:" + sp.TotalMilliseconds);
                System.Console.WriteLine("INTERVAL:" + (gTimerActivityLog.Interval / 1000 / 60));
                ClassErrorLog.ToInformationAllLog
                    ("Activity Log Interval : " + gTimerActivityLog.Interval
                    + ",TS:"+sp.ToString()
                      + ",Next :" + loginTime.Add(sp).ToString("hh:mm:ss.fff"), 57621);
            }
            catch (System.Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("Login :" + loginTime.ToString("hh:mm:ss.fff") 
                    + ",ERR : " + ex.Message, 
                    45621);
            }
        }
        #endregion Function
    }
}
