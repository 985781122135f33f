/*
 * Sets the operator's current half-hour activity window at login, writing only to shared ClassMain
 * fields. When the stored log window strictly contains the login time, its bounds and durations
 * are resumed. Otherwise a fresh window is made by rounding the login time down and up to
 * half-hour boundaries. Nothing is returned, so later activity tracking reads these globals.
 */
using System;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.DATASTRUCTURE.COMMON;
using RenmeLix.Process.Base;

namespace RenmeLix.Process
{
    class ClassActivityLog2
    {
        /// <summary>
        /// If the stored activity window contains the login time, its durations are resumed;
        /// otherwise a new half-hour window around the login time is used.
        /// </summary>
        internal void CheckAndUpdateActivityLog()
        {
            DateTime lToTime = ClassMain.gObjOperatorLogin.activityLog.to_time.ToLocalTime();
            try
            {
                // DateTime.CompareTo yields exactly -1, 0 or 1, so a login time equal to either
                // stored bound fails this test and gets a new default window.
                if (ClassMain.gObjOperatorLogin.activityLog.to_time.CompareTo(ClassMain.gObjOperatorLogin.login_time) == 1 && ClassMain.gObjOperatorLogin.activityLog.from_time.CompareTo(ClassMain.gObjOperatorLogin.login_time) == -1)
                {
                    SetActivityFollowUp();
                    return;
                }
            }
            catch (Exception)
            {
                // On an exception, neither the resumed nor the default window is set, and the
                // globals keep their earlier values.
                return;
            }
            SetDefaultTime();
        }

        /// <summary>
        /// Copies every stored duration, so counting continues from the saved totals rather than
        /// from zero.
        /// </summary>
        private void SetActivityFollowUp()
        {
            ClassMain.gObjOperatorLogin.activityLog.IsFollowUp = true;
            ClassMain.gOperatorToTimeV2 = ClassMain.gObjOperatorLogin.activityLog.to_time;
            ClassMain.gOperatorFromTimeV2 = ClassMain.gObjOperatorLogin.activityLog.from_time;
            // The login duration is taken from the log's login_time value.
            ClassMain.gOperatorLoginDuration = ClassMain.gObjOperatorLogin.activityLog.login_time;
            ClassMain.gOperatorAvailableDuration = ClassMain.gObjOperatorLogin.activityLog.avaliable_time;
            ClassMain.gOperatorBreakDuration = ClassMain.gObjOperatorLogin.activityLog.break_time;
            ClassMain.gOperatorChatDuration = ClassMain.gObjOperatorLogin.activityLog.chat_time;
            ClassMain.gOperatorIdleDuration = ClassMain.gObjOperatorLogin.activityLog.idle_time;
            ClassMain.gOperatorCallDuration = ClassMain.gObjOperatorLogin.activityLog.call_duration;
            ClassMain.gOperatorTicketDuration = ClassMain.gObjOperatorLogin.activityLog.ticket_duration;
        }
        /// <summary>
        /// Only the window bounds are set here; the duration globals are left untouched.
        /// </summary>
        private void SetDefaultTime()
        {
            ClassMain.gOperatorFromTimeV2 = GetActivityLogTime();
            ClassMain.gOperatorToTimeV2 = GetActivityLogTimeForTo();
        }
        private DateTime GetActivityLogTime()
        {
            // Both branches round the operator's login time, so the stored from time does not
            // affect the result.
            if (ClassMain.gObjOperatorLogin.activityLog.from_time == DateTime.MinValue)
            {
                return GetAdjustedFromTimeV3(ClassMain.gObjOperatorLogin.login_time);
            }
            return GetAdjustedFromTimeV3(ClassMain.gObjOperatorLogin.login_time);
        }

        private DateTime GetActivityLogTimeForTo()
        {
            if (ClassMain.gObjOperatorLogin.activityLog.to_time == DateTime.MinValue)
            {
                return GetAdjustedToTimeV3(ClassMain.gObjOperatorLogin.login_time);
            }
            return GetAdjustedToTimeV3(ClassMain.gObjOperatorLogin.login_time);
        }

        /// <summary>
        /// Rounds up to the next half-hour boundary. Example: 10:12 gives 10:30, 10:45 gives 11:00;
        /// adding one second to 59:59 rolls over the hour and the day.
        /// </summary>
        private DateTime GetAdjustedToTimeV3(DateTime dateTime)
        {
            // Example: a 10:12 login gives a 10:00 to 10:30 window, while a 10:30 login takes the
            // else branch and gives 10:30 to 11:00.
            if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 00, DateTimeKind.Local);
            }
            else
            {
                // The constructor is given 59:59 plus one second rather than the next hour,
                // because an hour value of 24 would be rejected when the hour is 23.
                DateTime lDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 59, 59, DateTimeKind.Local);
                return lDateTime.AddSeconds(1);
            }
        }
        /// <summary>
        /// Rounds down to the half-hour boundary. Example: 10:12 gives 10:00, 10:45 gives 10:30.
        /// </summary>
        private DateTime GetAdjustedFromTimeV3(DateTime dateTime)
        {
            // The result is marked Local whatever the input's kind, with seconds and milliseconds
            // dropped.
            if (dateTime.Minute < 30)
            {
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 00, 00, DateTimeKind.Local);
            }
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 30, 00, DateTimeKind.Local);
        }
    }

}
