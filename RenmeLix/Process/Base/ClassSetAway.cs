/*
 * Reports the milliseconds since the last keyboard or mouse input by subtracting the Windows tick
 * of that input from the current tick count.
 */
namespace RenmeLix.Process.Base
{
    using RenmeLix.Common;
    using System;
    using System.Runtime.InteropServices;

    class ClassSetAway
    {
        [DllImport("User32.dll")]
        static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        public static uint GetIdleTime()
        {
            LASTINPUTINFO lastInputInfo = new LASTINPUTINFO();
            // GetLastInputInfo requires cbSize to hold the struct size before the call.
            lastInputInfo.cbSize = (uint)Marshal.SizeOf(lastInputInfo);
            try
            {
                GetLastInputInfo(ref lastInputInfo);
            }
            catch (DllNotFoundException)
            {
                // No User32 (Mono on Linux): the idle time can't be read, so none is counted.
                return 0;
            }

            // Both values are uint, so the subtraction still gives the right gap after the tick
            // counter wraps. For example, now 5000 and last input 2000 gives 3000.
            return ((uint)Environment.TickCount - lastInputInfo.dwTime);
        }

        internal struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }
    }
}
