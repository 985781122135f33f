/*
 * Appends timestamped INFO and ERROR lines to two log files in the application log folder: one
 * file for ping messages and one for everything else. Both writers are static and are opened by
 * the private constructor, which is reached through ErrorLogFileCreateDateWise, so that method
 * must run before any write method is called. Every write is flushed at once, and every error
 * write increments a shared failure counter.
 */
using System;
using System.IO;

namespace RenmeLix
{
    public class ClassErrorLog
    {
        private static int FailedCount;
        private static StreamWriter SWPing;
        private static StreamWriter SWAll;
        private static ClassErrorLog ObjErrorLog;
        /// <summary>
        /// Resets the counter, makes sure the log folder exists, and then opens each writer only if
        /// it is still null, so a later construction reuses the streams that are already open in
        /// append mode.
        /// </summary>
        private ClassErrorLog()
        {
            try {
                InitializeValue();
                Directory.CreateDirectory(RenmeLix.Common.ClassCommon.ApplicationLogFolder);
                if ((SWPing == null))
                {

                    SWPing = File.AppendText(RenmeLix.Common.ClassCommon.ApplicationLogFolder + "AppsPing.log");
                }
                if ((SWAll == null))
                {

                    SWAll = File.AppendText(RenmeLix.Common.ClassCommon.ApplicationLogFolder + "AllOther.log");
                }
            }
            catch (Exception ex) {
                ToErrorAllLog(ex.Message, 45092);
            }
        }

        /// <summary>
        /// While ObjErrorLog is null, each call builds a new instance. If the constructor throws,
        /// the caller gets null.
        /// </summary>
        internal static ClassErrorLog ErrorLogFileCreateDateWise()
        {
            try {
                if ((ObjErrorLog == null)) {
                    return new ClassErrorLog();
                }
            } catch (Exception) {
                return null;
            }

            return ObjErrorLog;
        }

        public static void ToInformationPingLog(string argMsg, int refID)
        {
            // For refID 7 and message "x", the line reads "INFO :yyyy-MM-dd HH:mm:ss : 7 : x".
            SWPing.WriteLine("INFO :" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + refID + " : " + argMsg);
            SWPing.Flush();
        }

        public static void ToErrorPingLog(string argMsg, int refID)
        {
            SWPing.WriteLine("ERROR :" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + refID + " : " + argMsg);
            SWPing.Flush();
            FailedCount++;
        }

        public static void ToInformationAllLog(string argMsg, int refID)
        {
            try {
                SWAll.WriteLine("INFO :" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + refID + " : " + argMsg);
                SWAll.Flush();
            } catch (Exception ex) {
                // A failed write is reported through the error path, which writes to the same
                // file.
                ToErrorAllLog(ex.Message, 40155);
            }
        }

        public static void ToErrorAllLog(string argMsg, int refID)
        {
            SWAll.WriteLine("ERROR :" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + refID + " : " + argMsg);
            SWAll.Flush();
            FailedCount++;
        }

        ~ClassErrorLog()
        {
        }

        private static void InitializeValue()
        {
            try {
                FailedCount = 0;
            } catch (Exception ex) {
                ToErrorAllLog(ex.Message, 45092);
            }
        }
    }

}
