/*
 * Opens a URL with the program named in the registry's HTTP DDE application entry, and falls back
 * to IEXPLORE when that lookup or launch fails.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using RenmeLix.Common;

namespace RenmeLix
{
    public class GetBrowser
    {
        public static void OpenBrowserLinks(string LinkedURL)
        {
            try
            {
                RegistryKey Key;

                Key = Registry.ClassesRoot;
                // A missing key or value makes this line or the next throw, which sends control to
                // the IEXPLORE fallback. A failure there is rethrown to the caller.
                Key = Key.OpenSubKey(@"HTTP\shell\open\ddeexec\Application");
                System.Diagnostics.Process.Start(Key.GetValue("").ToString(), LinkedURL);
            }
            catch (Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("IEXPLORE", LinkedURL);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
