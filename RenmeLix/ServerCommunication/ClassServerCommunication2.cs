/*
 * Sends a form-encoded POST synchronously and returns the whole response body as a string,
 * blocking the caller until it has been read.
 */
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace RenmeLix.ServerCommunication
{
    class ClassServerCommunication2
    {
        internal static string PostMessageToServer(string aURL, string aParameters)
        {
            HttpWebRequest webrequest = WebRequest.Create(aURL) as HttpWebRequest;

            webrequest = WebRequest.Create(aURL) as HttpWebRequest;
            // Parameters are sent as given, UTF-8 encoded; the caller must already form-encode
            // them as name=value pairs joined by &.
            byte[] bytes = GetBytes(aParameters);

            webrequest.Method = "POST";
            // The length counts bytes, not characters: "a=é" is 3 characters but 4 bytes.
            webrequest.ContentLength = bytes.Length;
            webrequest.ContentType = "application/x-www-form-urlencoded";
            webrequest.Credentials = CredentialCache.DefaultCredentials;
            webrequest.UserAgent = "Tordalia Console Application";

            System.IO.Stream requestStream = webrequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            // The body must be fully written and the stream closed before GetResponse is called.
            requestStream.Close();

            using StreamReader responseReader = new StreamReader((webrequest.GetResponse() as HttpWebResponse).GetResponseStream());
            // GetResponse throws WebException for error status codes, so no text is returned then;
            // the using declaration disposes the reader, and with it the response stream, when the
            // method ends.
            string strResponse = responseReader.ReadToEnd();
                
            return strResponse;
        }

        internal static byte[] GetBytes(string aStringValue)
        {
           return System.Text.Encoding.UTF8.GetBytes(aStringValue);
        }
    }
}
