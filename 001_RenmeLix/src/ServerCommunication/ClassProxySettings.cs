using System;

using System.Net;

namespace RenmeLix.ServerCommunication
{
    class ClassProxySettings
    {
        /// <summary>
        /// The port number and null credentials are not used. The address must be an absolute URI
        /// or new Uri throws.
        /// </summary>
        internal WebProxy ProxySettings(string ProxyServerAddress, int ProxyPortNumber, string UserName, string Password)
        {
            return new WebProxy()
            {
                Address = new Uri(ProxyServerAddress),
                Credentials = new NetworkCredential(UserName, Password)
            };
        }
    }
}
