using System;

using System.Net;

namespace RenmeLix.ServerCommunication
{
    class ClassProxySettings
    {
        /// <summary>
        /// Null credentials are not used. The address must be an absolute URI
        /// or new Uri throws.
        /// </summary>
        internal WebProxy ProxySettings(string ProxyServerAddress, int ProxyPortNumber, string UserName, string Password)
        {
            return new WebProxy()
            {
                // A port of 0 is one not given, so the address keeps its own.
                Address = ProxyPortNumber > 0 ? new UriBuilder(new Uri(ProxyServerAddress)) { Port = ProxyPortNumber }.Uri : new Uri(ProxyServerAddress),
                Credentials = new NetworkCredential(UserName, Password)
            };
        }
    }
}
