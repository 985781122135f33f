/*
 * Sends HTTP requests to the server and returns response bodies as text. InitiateRequest posts
 * form data on a request kept in a static field and installs the process-wide certificate
 * callback. It also copies any cookies the server sets into ClassServerCommon.ServerCookie.
 * PostValueToServerDownloadData then reuses that request's cookie container, client certificates
 * and proxy, so an InitiateRequest overload must have run first. The DownloadData methods build
 * independent requests without the shared cookies: one posts form data, the other performs a plain
 * GET.
 */
namespace RenmeLix.ServerCommunication
{
    using RenmeLix.Common.Input;

    public class ClassServerCommuniation
    {
        /// <summary>
        /// Shared by all instances and replaced on each InitiateRequest call.
        /// PostValueToServerDownloadData and AcceptAllCertifications both read it, so concurrent
        /// callers see whichever request was created last.
        /// </summary>
        private static System.Net.HttpWebRequest StaticRequest;      

        public void InitiateRequest(string aURL, string aPostData)
            {
            StaticRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aURL);

            var data = this.GetBytes(aPostData);
            StaticRequest.Method = "POST";            
            // ContentLength counts UTF-8 bytes, not characters: the text é is one char but two
            // bytes.
            StaticRequest.ContentLength = data.Length;
            StaticRequest.ContentType = "application/x-www-form-urlencoded";
            StaticRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
            StaticRequest.UserAgent = "Tordalia Console Application";            

            // Attaching the shared container sends cookies gathered by earlier calls and lets the
            // response's cookies be read back below.
            StaticRequest.CookieContainer = ClassServerCommon.ServerCookie;
            // Set before GetRequestStream, which opens the connection and, for HTTPS, triggers
            // certificate validation.
            InitiateServerCertficateValidator();
            var stream = StaticRequest.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            var response = (System.Net.HttpWebResponse)StaticRequest.GetResponse();
            var responseStream = new System.IO.StreamReader(response.GetResponseStream(), ClassServerCommon.GlobalEncodingFormat);

            System.Net.HttpWebResponse httpResponse = StaticRequest.GetResponse() as System.Net.HttpWebResponse;
            
       
                // Each cookie from the response is added to ServerCookie, so later requests using
                // that container send it back.
                if (httpResponse.Cookies.Count > 0)
                {                    
                    foreach (System.Net.Cookie cookie in httpResponse.Cookies) 
                    {
                        ClassServerCommon.ServerCookie.Add(cookie);
                    }
                }
            
            StaticRequest.CookieContainer = ClassServerCommon.ServerCookie;

            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());            
            httpResponse.Close();
       
            }

        internal void InitiateRequest(string aURL, string aPostData, string aProxyServerAddress, int aProxyPortNumber, string aProxyUserName, string aProxyPassword)
            {
            StaticRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aURL);

            var data = this.GetBytes(aPostData);
            StaticRequest.Method = "POST";
            StaticRequest.ContentLength = data.Length;
            StaticRequest.ContentType = "application/x-www-form-urlencoded";
            StaticRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
            StaticRequest.UserAgent = "Tordalia Console Application";
            // The proxy set here is later copied by PostValueToServerDownloadData onto its own
            // request.
            StaticRequest.Proxy = new ClassProxySettings().ProxySettings(aProxyServerAddress, aProxyPortNumber, aProxyUserName, aProxyPassword);            

            StaticRequest.CookieContainer = ClassServerCommon.ServerCookie;
            InitiateServerCertficateValidator();    
            var stream = StaticRequest.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            var response = (System.Net.HttpWebResponse)StaticRequest.GetResponse();
            var responseStream = new System.IO.StreamReader(response.GetResponseStream(), ClassServerCommon.GlobalEncodingFormat);

            System.Net.HttpWebResponse httpResponse = response;

            if (httpResponse.Cookies.Count > 0)
            {
                foreach (System.Net.Cookie cookie in httpResponse.Cookies)
                {                   
                    ClassServerCommon.ServerCookie.Add(cookie);
                }
            }
            
            System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());
            httpResponse.Close();
            }

        internal string PostValueToServerDownloadData(string aURL, string aPostData)
            {
            System.Net.HttpWebRequest webrequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aURL);

            webrequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aURL);            

            var data = this.GetBytes(aPostData);
            webrequest.Method = "POST";
            webrequest.ContentLength = data.Length;
            webrequest.ContentType = "application/x-www-form-urlencoded";
            webrequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
            webrequest.UserAgent = "Tordalia Console Application";
           
            // These three reads throw a NullReferenceException if no InitiateRequest has run yet,
            // because StaticRequest is still null.
            webrequest.ClientCertificates = StaticRequest.ClientCertificates;
            webrequest.CookieContainer = StaticRequest.CookieContainer;            
            webrequest.Proxy = StaticRequest.Proxy;

            var stream = webrequest.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            var response = (System.Net.HttpWebResponse)webrequest.GetResponse();
            var responseStream = new System.IO.StreamReader(response.GetResponseStream(), ClassServerCommon.GlobalEncodingFormat);

            System.Net.HttpWebResponse httpResponse = webrequest.GetResponse() as System.Net.HttpWebResponse;
            using System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());
            
            // The using declaration disposes the reader only after ReadToEnd has produced the
            // returned string.
            return streamReader.ReadToEnd();
            }

        internal string DownloadData(string aURL, string aPostData)
            {
            // Unlike PostValueToServerDownloadData, this request carries no cookies, proxy or
            // client certificates from StaticRequest.
            System.Net.HttpWebRequest webrequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(aURL);

            var data = this.GetBytes(aPostData);
            webrequest.Method = "POST";
            webrequest.ContentLength = data.Length;
            webrequest.ContentType = "application/x-www-form-urlencoded";
            webrequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
            webrequest.UserAgent = "Tordalia Console Application";
           
            var stream = webrequest.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            System.Net.HttpWebResponse httpResponse = webrequest.GetResponse() as System.Net.HttpWebResponse;
            using System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());
             
            return streamReader.ReadToEnd();
            }

        public string DownloadData(string aURL)
            {
            System.Net.WebResponse httpResponse = null;
            try
                {
                // The JSON travels unencoded in the query; a '#' in it (a font colour of the chat
                // editor's HTML) would start the URL's fragment and cut the request short.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(aURL.Replace("#", "%23"));
                
                ((System.Net.HttpWebRequest)webRequest).UserAgent = "TordaliaApplication Client";
                
                // WebRequest defaults to GET, so the parameters reach the server only through the
                // query string.
                httpResponse = webRequest.GetResponse();
                using System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());
                return streamReader.ReadToEnd();
                }
            catch (System.Exception aEx)
                {
                throw aEx;
                }
            }

        private static string StaticDownloadData(string aURL)
            {
            System.Net.WebResponse httpResponse = null;
            try
                {
                // Unlike DownloadData(string), the URL is used without replacing '#'.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(aURL);
                
                ((System.Net.HttpWebRequest)webRequest).UserAgent = "TordaliaApplication Client";
                
                httpResponse = webRequest.GetResponse();
                using System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream());
                return streamReader.ReadToEnd();
                }
            catch (System.Exception aEx)
                {
                throw aEx;
                }
            }

        private byte[] GetBytes(string aStringValue)
            {
            // Request bodies are encoded as UTF-8, matching the byte count given in ContentLength.
            return System.Text.Encoding.UTF8.GetBytes(aStringValue);
            }

        private void InitiateServerCertficateValidator()
            {
            // ServicePointManager holds this callback for the whole process, so it also governs
            // certificate checks of the DownloadData requests and other HTTPS connections. Each
            // call replaces the previous delegate with one bound to this instance.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(this.AcceptAllCertifications);
            }

        public bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate aServerX509Certificate, System.Security.Cryptography.X509Certificates.X509Chain aX509Chain, System.Net.Security.SslPolicyErrors aSslPolicyErrors)
            {
           // The server's certificate is added to the shared request's ClientCertificates, which
           // PostValueToServerDownloadData then copies.
           StaticRequest.ClientCertificates.Add(aServerX509Certificate);
            // The connection is accepted only when the platform reported no SSL policy errors.
            return aSslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            }        
        }
    }
