/*
 * Calls the chat server's operator endpoints to fetch partner settings, log an operator in and end
 * a session. LoginSettings and LogoutOperator put an inline brace-wrapped parameter into a query
 * string and send it through RequestServer, which returns the raw response body. LoginOperator
 * instead fills the shared ObjJsonLoginParam field and serializes it to JSON. Each login
 * overwrites that field's previous values.
 */
using System;
using System.IO;
using System.Net;
using CommonDLL;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace RenmeLix.WINDOW
{
    public class CommonClassLogin
    {
        #region Global Variables
        public const string BASEURL = "http://chat-office.example:8080/tordalia/OperatorLogin?";
        public const string GetLoginSettings = "http://203.0.113.10:8080/tordalia/PartnerSetting?";          
        #endregion        

        public enum OPERATORSTATUS
        {
            Offline,
            Online,
            Busy
        }

        #region Logout Params
        public const string LogoutCurrentSession = "/tordalia/OperatorLogout?";        

        #endregion

        //LoginSettins Class Variables
        JsonLoginParameters ObjJsonLoginParam = new JsonLoginParameters();
        CommonDLL.JsonLoginSettings ObjJsonLoginSettings = new CommonDLL.JsonLoginSettings();


        public string LoginSettings(string partnercode)
        {
            CommonDLL.JsonLoginSettings.RootObject ObjJsonLoginSettings = new CommonDLL.JsonLoginSettings.RootObject();

            ObjJsonLoginSettings.partnerId = Convert.ToInt32(partnercode);
            // Convert.ToInt32 throws FormatException for non-numeric codes. For example, partner
            // code "42" yields the query partnerinformation={partner_id:42}.
            string LoginSettingsParam = CommonClassLogin.GetLoginSettings + "partnerinformation={partner_id:" + Convert.ToInt32(partnercode) + "}";

            return this.RequestServer(LoginSettingsParam);
        }

        public string LoginOperator(string partnercode,string username,string password,int status)
        {
            // The same instance field is reused on every call, so these assignments replace
            // whatever an earlier login stored.
            ObjJsonLoginParam.partner_code = partnercode;
            ObjJsonLoginParam.username = username;
            ObjJsonLoginParam.password = password;
            ObjJsonLoginParam.status = status;

            // Percent-encoding the JSON keeps its quotes, braces and any ampersands in a password
            // from splitting or corrupting the operatorparams field.
            string LoginParam = "operatorparams=" + Uri.EscapeDataString(CommonClassLogin.SerializeObject(ObjJsonLoginParam));

            // The password goes in the request body, posted as the console's own login posts it,
            // and not in the URL.
            return new RenmeLix.ServerCommunication.ClassServerCommuniation().DownloadData(CommonClassLogin.BASEURL, LoginParam);
        }

        public string LogoutOperator(int OperatorId, int SessionId, int PartnerId)
        {
            string LogoutParam = CommonClassLogin.LogoutCurrentSession + "operatorparams={operator_id:" + OperatorId + ",session_id:" + SessionId + ",partner_id:" + PartnerId + "}";

            return this.RequestServer(LogoutParam);
        }

        public string RequestServer(string strRequestName)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strRequestName);
            // GetResponse throws WebException for error status codes, so callers receive an
            // exception rather than an error body.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            var resultcodeout = new StreamReader(response.GetResponseStream());
            var subscriberdatas = resultcodeout.ReadToEnd();
            // Closing the response releases the underlying connection after the body has been
            // fully read.
            response.Close();
            return subscriberdatas;
        }

        public static string SerializeObject(object obj)
        {
            JavaScriptSerializer sr = new JavaScriptSerializer();
            // JavaScriptSerializer uses the public member names as JSON keys, so the login JSON
            // carries partner_code, username, password and status.
            string serializedResult = sr.Serialize(obj);
            return serializedResult;
        }


    }
}
