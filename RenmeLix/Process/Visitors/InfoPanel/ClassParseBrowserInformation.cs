/*
 * Pulls readable details out of user-agent strings and referrer URLs. GetBrowser picks a browser
 * token by plain substring tests, and GetOS returns the label of the first regex pattern in its
 * table that matches. GetBrowserInformation looks for a known search engine name in a referrer URL
 * and uses GetKeyword to read that engine's query parameter, returning "engine@terms". Every call
 * builds its lookup tables fresh, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassParseBrowserInformation
    {
        #region OS Finder
        /// <summary>
        /// Runs GetOS over three fixed user-agent strings and discards the results; nothing is
        /// returned or stored.
        /// </summary>
        internal void GetOperatorSystem()
        {
            GetOS(@"Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0; MDDCJS)");
            GetOS(@"Mozilla/5.0 (Windows NT 6.2; WOW64; rv:25.0) Gecko/20100101 Firefox/25.0");
            GetOS(@"Mozilla/5.0 (Windows NT 6.2; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/30.0.1599.101 Safari/537.36");

        }
        internal string GetBrowser(string aQuery)
        {
            // Tests run in the order MSIE, Firefox, Chrome, and the first hit decides the result.
            if (aQuery.Contains("MSIE"))
            {
                // Trace for "...; MSIE 10.0; Windows NT...": cutting from "MSIE" gives "MSIE 10.0;
                // Windows...", and cutting from the first space gives " 10.0; Windows...". The
                // next line measures the space in the trimmed text (index 5) but cuts the
                // untrimmed text, so lMSIE becomes " 10.0", leading space included.
                string lMSIE = aQuery.Substring(aQuery.IndexOf("MSIE"));
                lMSIE = lMSIE.Substring(lMSIE.IndexOf(" "));
                lMSIE = lMSIE.Substring(0, lMSIE.Trim().IndexOf(" "));
                return "Internet Explorer "+lMSIE;
            }
            else
                if (aQuery.Contains("Firefox"))
                {
                    // Returns everything from "Firefox" to the end, e.g. "Firefox/25.0".
                    string lFire = aQuery.Substring(aQuery.IndexOf("Firefox"));

                    return lFire;
                }
                else
                    if (aQuery.Contains("Chrome"))
                    {
                        string lChrome = aQuery.Substring(aQuery.IndexOf("Chrome"));
                        // Keeps the token up to the next space, e.g. "Chrome/30.0.1599.101". It
                        // expects a space after the token: with none, IndexOf gives -1 and
                        // Substring throws.
                        lChrome = lChrome.Substring(0, lChrome.IndexOf(" "));
                        return lChrome;
                    }

            // An unrecognised string is returned unchanged.
            return aQuery;

        }
        internal string GetOS(string aOS)
        {
            List<OSDetails> ObjOSDetailsList = new List<OSDetails>();
            // Each OSKeyName is a regex, with "|" separating alternatives, and an unescaped "."
            // matches any character. Find returns the first match, so order matters: the broad
            // "Windows NT" pattern must stay after the versioned NT entries, or it would capture
            // them all.
            ObjOSDetailsList.AddRange(new OSDetails[]{
              new OSDetails { OSKeyName = "Win16", OSDetail = "Windows 3.11"}
                , new OSDetails { OSKeyName = "(Windows 95)|(Win95)|(Windows_95)", OSDetail = "'Windows 95"}
                , new OSDetails { OSKeyName = "(Windows 98)|(Win98)", OSDetail = "Windows 98"}
                , new OSDetails { OSKeyName = "Windows NT 5.0|(Windows 2000)", OSDetail = "Windows 2000"}
                , new OSDetails { OSKeyName = "Windows NT 5.1|(Windows XP)", OSDetail = "Windows XP"}
                , new OSDetails { OSKeyName = "Windows NT 5.2", OSDetail = "Windows Server 2003"}
                , new OSDetails { OSKeyName = "Windows NT 6.0", OSDetail = "Windows Vista"}
                , new OSDetails { OSKeyName = "Windows NT 6.2", OSDetail = "Windows 8"}
                , new OSDetails { OSKeyName = "Windows NT 7.0", OSDetail = "Windows 7"}
                , new OSDetails { OSKeyName = "Windows NT 6.1", OSDetail = "Windows 7"}
                , new OSDetails { OSKeyName = "Windows NT 6.3", OSDetail = "Windows 8.1"}
                , new OSDetails { OSKeyName = "Windows NT 10.0", OSDetail = "Windows 10"}
                , new OSDetails { OSKeyName = "Windows NT 4.0|(WinNT4.0)|(WinNT)|(Windows NT)", OSDetail = "Windows NT 4.0"}
                , new OSDetails { OSKeyName = "Windows ME", OSDetail = "Windows ME"}
                , new OSDetails { OSKeyName = "OpenBSD", OSDetail = "Open BSD"}
                , new OSDetails { OSKeyName = "SunOS", OSDetail = "Sun OS"}
                , new OSDetails { OSKeyName = "(Linux)|(X11)", OSDetail = "Linux"}
                , new OSDetails { OSKeyName = "(Mac_PowerPC)|(Macintosh)", OSDetail = "Mac OS"}
                , new OSDetails { OSKeyName = "QNX", OSDetail = "QNX"}
                , new OSDetails { OSKeyName = "BeOS", OSDetail = "BeOS"}
                , new OSDetails { OSKeyName = "OS/2", OSDetail = "OS/2"}
                , new OSDetails { OSKeyName = "(nuhk)|(Googlebot)|(Yammybot)|(Openbot)|(Slurp)|(MSNBot)|(Ask Jeeves/Teoma)|(ia_archiver)", OSDetail = "Windows 3.11"}
            });
            // "Windows NT 6.2" matches the Windows 8 entry. A result whose OSKeyName is null is
            // read as no match and gives "N/A".
            var osDetail = ObjOSDetailsList.Find(t => System.Text.RegularExpressions.Regex.IsMatch(aOS, t.OSKeyName));
            if (osDetail.OSKeyName == null)
                return "N/A";
            else
                return osDetail.OSDetail;
        }
        #endregion
        public static string GetBrowserInformation(string ref_url)
        {
            string query = "";
            string searchengine = "";
            try
            {
                // A null referrer skips all parsing, and the method returns an empty string.
                if (ref_url != null)
                {
                    // Parallel arrays: asd holds an engine name to find in the URL, and asd1 at
                    // the same index holds the query parameter that carries its search terms.
                    string[] asd = new String[30];
                    string[] asd1 = new String[30];
                    asd[0] = "google"; asd1[0] = "q";
                    asd[1] = "yahoo"; asd1[1] = "p";
                    asd[2] = "msn"; asd1[2] = "q";
                    asd[3] = "aol"; asd1[3] = "search";
                    asd[4] = "aol"; asd1[4] = "encquery";
                    asd[5] = "lycos"; asd1[5] = "query";
                    asd[6] = "ask"; asd1[6] = "q";
                    asd[7] = "altavista"; asd1[7] = "q";
                    asd[8] = "netscape"; asd1[8] = "s";
                    asd[9] = "cnn"; asd1[9] = "query";
                    asd[10] = "looksmart"; asd1[10] = "qt";
                    asd[11] = "about"; asd1[11] = "terms";
                    asd[12] = "mamma"; asd1[12] = "query";
                    asd[13] = "alltheweb"; asd1[13] = "q";
                    asd[14] = "gigablast"; asd1[14] = "q";
                    asd[15] = "voila"; asd1[15] = "rdata";
                    asd[16] = "virgilio"; asd1[16] = "qs";
                    asd[17] = "live"; asd1[17] = "q";
                    asd[18] = "baidu"; asd1[18] = "wd";
                    asd[19] = "alice"; asd1[19] = "qs";
                    asd[20] = "seznam"; asd1[20] = "w";
                    asd[21] = "yandex"; asd1[21] = "text";
                    asd[22] = "najdi"; asd1[22] = "q";
                    asd[23] = "aol"; asd1[23] = "q";
                    asd[24] = "club-internet"; asd1[24] = "q";
                    asd[25] = "mama"; asd1[25] = "query";
                    asd[26] = "seznam"; asd1[26] = "q";
                    asd[27] = "bing"; asd1[27] = "q";
                    asd[28] = "search"; asd1[28] = "q";
                    asd[29] = "search1"; asd1[29] = "q";
                    // The first entry whose name appears after position 0 wins. For a name listed
                    // more than once, only the earliest index is used, so "aol" reads the "search"
                    // parameter.
                    for (int counter = 0; counter < asd.Length; counter++)
                    {
                        if (asd[counter].Length > 0)
                        {
                            if (ref_url.IndexOf(asd[counter]) > 0)
                            {
                                searchengine = asd[counter];
                                query = asd1[counter];
                                break;
                            }
                        }
                    }

                    if ((ref_url != "") && (query != ""))
                    {
                        searchengine = searchengine + "@" + GetKeyword(ref_url, query);
                    }
                    else
                    {
                        searchengine = searchengine + "@";
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception is swallowed, and whatever searchengine held at that point is
                // returned.
                ex.Message.ToString();
            }
            return searchengine;

        }

        private static string GetKeyword(string ref_url, string query)
        {
            // The parameter name goes into the pattern as is; the capture group takes the value up
            // to the next & or #.
            string split = "[\\?&]" + query + "=([^&#]*)";
            System.Text.RegularExpressions.Regex regs = new System.Text.RegularExpressions.Regex(split);
            // Because the pattern has a capture group, Split puts the captured value at index 1.
            // Example: "...search?q=red%20shoes" splits into "...search", "red%20shoes", "".
            string[] m_items = regs.Split(ref_url);
            // Only %20 is decoded; other escapes and "+" are left as they are.
            if (m_items.Length > 1 && m_items[1] != "")
                return m_items[1].Replace("%20", " ");
            else
                return "";
        }
    }
}
