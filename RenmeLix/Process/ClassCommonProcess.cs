/*
 * Static helpers for converting times between local and server form and for scrolling the chat
 * panel. The scrolling overloads that take an ID scroll only when that visitor or operator is the
 * one currently selected. This keeps updates for other conversations from moving the view.
 */
using System;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Navigation;

namespace RenmeLix.Process
{
    class ClassCommonProcess
    {
        /// <summary>
        /// Uses the machine's current time zone: a value whose Kind is Local is returned unchanged,
        /// and any other value is treated as UTC.
        /// </summary>
        internal static DateTime ServerTimeToLocal(DateTime aDateTime)
        {
            return TimeZone.CurrentTimeZone.ToLocalTime(aDateTime);
        }
        /// <summary>
        /// ToUniversalTime treats a value of Unspecified Kind as local time.
        /// </summary>
        internal static DateTime LocalTimeToServer(DateTime aDateTime)
        {
            return aDateTime.ToUniversalTime();
        }
        /// <summary>
        /// Offsets from the current local time in minutes; for example 30 gives now plus half an
        /// hour and -30 gives half an hour ago.
        /// </summary>
        internal static DateTime ZomeToTime(int aTimeDiff)
        {
            return DateTime.Now.AddMinutes(aTimeDiff);
        }
        internal static void ScrollChatPanelForVisitorBrowser(int aVisitorID)
        {
            if (ClassMain.ListPanelSelectedVisitorID == aVisitorID)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ScrollMessage();
            }
        }
        /// <summary>
        /// Scrolls unconditionally, whichever visitor is selected.
        /// </summary>
        internal static void ScrollChatPanelForVisitorBrowser()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ScrollMessage();
        }
        internal static void ScrollChatPanelForOperatorBrowser(int aOperatorID)
        {
            if (ClassMain.OperatorPanelSelectedOperatorID == aOperatorID)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ScrollMessage();
            }
        }
    }
}
