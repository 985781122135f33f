/*
 * Tracks an operator's time in several states by storing start (A) and end (B) timestamps and
 * accumulated seconds in static fields on ClassMain, with DateTime.MinValue meaning not set.
 * Available and break periods are guarded against each other by the static IsAvailable and IsBreak
 * flags: a break cannot start while available, and availability cannot start during a break.
 * GetResetAvailableDuration closes the running period, returns the accumulated seconds and zeroes
 * the total, so each call reports time since the previous call. Chat time follows the operator's
 * chatting visitor list, and ticket time is a plain start and stop pair.
 */
using System;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Visitors;
using RenmeLix.DATASTRUCTURE.COMMON;

namespace RenmeLix.Process
{
    class ClassActivityLog
    {
        /// <summary>
        /// Both flags are static, so every instance of this class shares one available state and
        /// one break state.
        /// </summary>
        static bool IsAvailable = false;
        static bool IsBreak = false;
        /// <summary>
        /// Non-negative seconds between login time and UTC now; left unchanged when the two are
        /// exactly equal.
        /// </summary>
        static internal double TimeDifference;
        internal void InitializeActivityLog(activityLog aActivityLog, DateTime aLoginTime)
        {
            try
            {
                // An exact match between login time and the log's start time means there is
                // nothing to initialise.
                if (aLoginTime.CompareTo(aActivityLog.from_time) == 0)
                {
                    //No activity log
                    return;
                }
                int lMinute = aLoginTime.Minute;
            }
            catch (Exception lException)
            {
                // Errors are logged with code 40124 and not rethrown.
                ClassErrorLog.ToErrorAllLog(lException.Message, 40124);
            }
        }

        internal void ActivityLog()
        {
        }

        internal void InitializeTime()
        {
            try
            {
                // Checking both orderings gives an absolute gap: login at 10:00:30 with now
                // 10:00:00 gives 30, and the reverse also gives 30.
                if (ClassMain.gObjOperatorLogin.login_time.CompareTo(DateTime.Now.ToUniversalTime()) > 0)
                {
                    TimeDifference = ClassMain.gObjOperatorLogin.login_time.Subtract(DateTime.Now.ToUniversalTime()).TotalSeconds;
                }
                else if (ClassMain.gObjOperatorLogin.login_time.CompareTo(DateTime.Now.ToUniversalTime()) < 0)
                {
                    TimeDifference = DateTime.Now.ToUniversalTime().Subtract(ClassMain.gObjOperatorLogin.login_time).TotalSeconds;
                }
            }
            catch (Exception lException)
            {
                ClassErrorLog.ToErrorAllLog(lException.Message, 40113);
            }
        }

        internal void ResetFromTime()
        {
            // Moves the window forward by one login duration: a from time of 09:00 with a duration
            // of 900 becomes 09:15.
            ClassMain.gOperatorFromTime = ClassMain.gOperatorFromTime.AddSeconds(ClassMain.gOperatorLoginDuration);
            ClassMain.gOperatorToTime = DateTime.MinValue;
        }

        /// <summary>
        /// The end time is computed before the finally runs ResetFromTime, so each call returns the
        /// end of the current window and then advances it: from 09:00 with 900 seconds returns
        /// 09:15, and the next call returns 09:30.
        /// </summary>
        internal DateTime GetToTime()
        {
            try
            {
                return ClassMain.gOperatorFromTime.AddSeconds(ClassMain.gOperatorLoginDuration);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ResetFromTime();
            }
        }

        internal void StartAvailableTime()
        {
            if (IsBreak)
            {
                return;
            }
            // Outside a break, the start is reset to now even if the operator is already
            // available.
            IsAvailable = true;
            ClassMain.gOperatorAvailableTimeA = DateTime.Now;
            ClassMain.gOperatorAvailableTimeB = DateTime.MinValue;
        }

        internal void StopAvailableTime()
        {
            // A period is closed only when one is running and no break is active.
            if (!IsAvailable)
            {
                return;
            }
            if (IsBreak)
            {
                return;
            }
            IsAvailable = false;
            if (ClassMain.gOperatorAvailableTimeA != DateTime.MinValue)
            {
                ClassMain.gOperatorAvailableTimeB = DateTime.Now;
                ClassMain.gOperatorAvailableDuration += ClassMain.gOperatorAvailableTimeB.Subtract(ClassMain.gOperatorAvailableTimeA).TotalSeconds;
            }
        }

        /// <summary>
        /// Each call returns the total so far and starts a fresh count.
        /// </summary>
        internal double GetResetAvailableDuration()
        {
            double lRetDouble = 0;
            try
            {
                if (IsAvailable)
                {
                    // Adds the running span; for example A at 10:00, a call at 10:05 and 120
                    // seconds already stored returns 420.
                    if (ClassMain.gOperatorAvailableTimeB == DateTime.MinValue)
                    {
                        ClassMain.gOperatorAvailableDuration += DateTime.Now.Subtract(ClassMain.gOperatorAvailableTimeA).TotalSeconds;
                    }
                    // Moves A to now so the next call counts only from here.
                    StartAvailableTime();
                }
                lRetDouble = ClassMain.gOperatorAvailableDuration;
                return lRetDouble;
            }
            catch (Exception)
            {
                // An exception before the total is read returns 0; the finally still clears the
                // total.
                return lRetDouble;
            }
            finally
            {
                ClassMain.gOperatorAvailableDuration = 0;
            }
        }


        /// <summary>
        /// Refused while available or already on a break, so A keeps the moment the break first
        /// began.
        /// </summary>
        internal void StartBreakTime()
        {
            if (IsAvailable)
            {
                return;
            }
            if (IsBreak)
            {
                return;
            }
            IsBreak = true;
            ClassMain.gOperatorBreakTimeA = DateTime.Now;
            ClassMain.gOperatorBreakTimeB = DateTime.MinValue;
        }

        internal void StopBreakTime()
        {
            // Closing is skipped while available or when no break is running.
            if (IsAvailable)
            {
                return;
            }
            if (!IsBreak)
            {
                return;
            }
            IsBreak = false;
            if (ClassMain.gOperatorBreakTimeA != DateTime.MinValue)
            {
                ClassMain.gOperatorBreakTimeB = DateTime.Now;
                ClassMain.gOperatorBreakDuration += ClassMain.gOperatorBreakTimeB.Subtract(ClassMain.gOperatorBreakTimeA).TotalSeconds;
            }
        }

        /// <summary>
        /// Same as the available version, but the running period is closed when the operator is not
        /// available and a break has been started.
        /// </summary>
        internal double GetResetBreakDuration()
        {
            // As with the available version, the finally zeroes the total after the return value
            // has been taken.
            double lRetDouble = 0;
            try
            {
                if (!IsAvailable && ClassMain.gOperatorBreakTimeA != DateTime.MinValue)
                {
                    if (ClassMain.gOperatorBreakTimeB == DateTime.MinValue)
                    {
                        ClassMain.gOperatorBreakDuration += DateTime.Now.Subtract(ClassMain.gOperatorBreakTimeA).TotalSeconds;
                    }
                    StartBreakTime();
                }
                lRetDouble = ClassMain.gOperatorBreakDuration;
                return lRetDouble;
            }
            catch (Exception)
            {
                return lRetDouble;
            }
            finally
            {
                ClassMain.gOperatorBreakDuration = 0;
            }
        }
        private void ResetBreakTime()
        {
            ClassMain.gOperatorBreakTimeA = DateTime.MinValue;
        }

        internal void StartChatTime()
        {
            // A chat period starts only if none is running and the operator has at least one
            // chatting visitor.
            if (ClassMain.gOperatorChatTimeA != DateTime.MinValue)
            {
                return;
            }
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count == 0)
            {
                return;
            }
            if (ClassMain.gOperatorChatTimeA == DateTime.MinValue)
            {
                ClassMain.gOperatorChatTimeA = DateTime.Now;
                ClassMain.gOperatorChatTimeB = DateTime.MinValue;
            }
        }

        internal void StopChatTimeV1()
        {
            // The period closes only once no chatting visitors remain.
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count > 0)
            {
                return;
            }
            if (ClassMain.gOperatorChatTimeA == DateTime.MinValue)
            {
                return;
            }
            // An end time set earlier is kept; otherwise now is used, so A at 10:00 and a stop at
            // 10:12 adds 720 seconds.
            if (ClassMain.gOperatorChatTimeB == DateTime.MinValue)
            {
                ClassMain.gOperatorChatTimeB = DateTime.Now;
            }

            ClassMain.gOperatorChatDuration += ClassMain.gOperatorChatTimeB.Subtract(ClassMain.gOperatorChatTimeA).TotalSeconds;

            // Clearing both timestamps lets the next StartChatTime open a new period.
            ClassMain.gOperatorChatTimeA = DateTime.MinValue;
            ClassMain.gOperatorChatTimeB = DateTime.MinValue;
        }

        internal void StartTicketTime()
        {
            ClassMain.gOperatorTicketTimeA = DateTime.Now;
        }

        internal void StopTicketTime()
        {
            ClassMain.gOperatorTicketTimeB = DateTime.Now;
            // There is no guard here, so each StopTicketTime should follow its own
            // StartTicketTime; a second stop adds the span from the same start again.
            ClassMain.gOperatorTicketDuration += ClassMain.gOperatorTicketTimeB.Subtract(ClassMain.gOperatorTicketTimeA).TotalSeconds;
        }
    }
}
