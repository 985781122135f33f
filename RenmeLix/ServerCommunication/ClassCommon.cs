/*
 * Holds shared settings for server requests: one cookie container kept across all requests, UTF-8
 * text, form-encoded POST with keep-alive, and a 20000 ms (20 second) timeout.
 */
using System;
using System.Text;

using System.Net;

namespace RenmeLix.ServerCommunication
{
    class ClassServerCommon
    {
        internal static CookieContainer ServerCookie = new CookieContainer();
        internal static Encoding GlobalEncodingFormat = Encoding.UTF8;

        internal const string CommunicateMethod = "POST";
        internal const string UserAgentName = "Tordalia Console Application";
        internal const string ApplicationContentType = "application/x-www-form-urlencoded";
        internal const bool RequestKeepAlive = true;
        internal const int RequestTimeOut = 20000;
    }
}
