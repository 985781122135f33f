using System;
using System.Text.RegularExpressions;
using System.Web;

using RenmeLix.Common;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// Builds the HTML lines that go into the chat panel's web browser and converts message text
    /// on its way to and from the server.
    /// </summary>
    class ClassChatCommon
    {
        #region Chat Panel

        /// <summary>
        /// Empties the chat panel. The caller's tag only goes to the log, to tell who cleared it.
        /// </summary>
        internal static void ClearMessageInChatPanel(string aCalledFrom)
        {
            ClassErrorLog.ToInformationAllLog("Clear Chat Panel : " + aCalledFrom, 50160);
            ClassMain.G_OBJ_MAIN_WINDOW.ClearDisplayMessage();
        }

        /// <summary>
        /// Writes a line that is already HTML into the chat panel.
        /// </summary>
        internal static void DisplayThisMessage(string aHtmlMessage)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.DisplayMessage(aHtmlMessage);
        }

        internal static void DisplayOperatorMessage(string aOperatorName, DateTime aMessageAt, string aMessage)
        {
            DisplayThisMessage(GetOperatorMessage(aOperatorName, aMessageAt, aMessage));
        }

        /// <summary>
        /// Notices such as "visitor closed the chat" are shown in the notification colour.
        /// </summary>
        internal static void DisplayAlertMessage(string aMessage)
        {
            DisplayThisMessage(GetAlertMessage(aMessage));
        }

        /// <summary>
        /// The pre-chat query and bot messages are shown in italics in the notification colour.
        /// </summary>
        internal static void DisplayQueryMessage(string aMessage)
        {
            DisplayThisMessage(GetQueryMessage(aMessage));
        }

        #endregion

        #region HTML Lines

        internal static string GetVisitorMessage(string aVisitorName, DateTime aMessageAt, string aMessage)
        {
            return GetMessageLine(ClassCommon.VisitorNameColor, aVisitorName, aMessageAt, aMessage);
        }

        internal static string GetOperatorMessage(string aOperatorName, DateTime aMessageAt, string aMessage)
        {
            return GetMessageLine(ClassCommon.OperatorNameColor, aOperatorName, aMessageAt, aMessage);
        }

        internal static string GetAlertMessage(string aMessage)
        {
            return "<font color='" + ClassCommon.NotificationInChatPanelColor + "'><b>" + aMessage + "</b></font><br />";
        }

        internal static string GetQueryMessage(string aMessage)
        {
            return "<font color='" + ClassCommon.NotificationInChatPanelColor + "'><i>" + aMessage + "</i></font><br />";
        }

        /// <summary>
        /// "Name (hh:mm:ss tt) : message". The time is shown only while the time stamp button of
        /// the chat panel is checked; toggling it redraws the chat (ClassTimeStamp).
        /// </summary>
        private static string GetMessageLine(string aNameColor, string aName, DateTime aMessageAt, string aMessage)
        {
            string lTimeStamp = ClassApplicationInterface.gToolStripButtonTimeStamp.Checked
                                    ? " (" + aMessageAt.ToString("hh:mm:ss tt") + ")"
                                    : string.Empty;

            return "<font color='" + aNameColor + "'><b>" + aName + lTimeStamp + " :</b></font> " + aMessage + "<br />";
        }

        #endregion

        #region Convert

        /// <summary>
        /// Message text travels HTML-encoded inside the JSON of the request, and the receiving
        /// side decodes it with HtmlDecode (ClassReceiveChatMessage). Besides the HTML characters,
        /// the backslash, line breaks, '%' and '+' are written as character references, so the
        /// JSON string stays valid and the form decoding of the request body leaves the text
        /// unchanged.
        /// </summary>
        internal static string ConvertMessage(string aMessage)
        {
            return HttpUtility.HtmlEncode(aMessage)
                        .Replace("\\", "&#92;")
                        .Replace("%", "&#37;")
                        .Replace("+", "&#43;")
                        .Replace("\r", "&#13;")
                        .Replace("\n", "&#10;");
        }

        /// <summary>
        /// Undoes the URL encoding of a text the server passes on as it got it from the visitor's
        /// browser, such as the referring URL.
        /// </summary>
        internal static string DeCodeMessage(string aMessage)
        {
            return HttpUtility.UrlDecode(aMessage);
        }

        /// <summary>
        /// Line breaks and paragraph ends become new lines, every other tag is dropped, and
        /// character references are decoded last, so an encoded "&lt;" stays as text.
        /// </summary>
        internal static string ConvertHTMLtoPlainText(string aHtml)
        {
            if (aHtml == null)
            {
                return string.Empty;
            }

            string lText = Regex.Replace(aHtml, @"<\s*(br|/p|/div|/tr)\s*/?\s*>", Environment.NewLine, RegexOptions.IgnoreCase);
            lText = Regex.Replace(lText, @"<[^>]*>", string.Empty);

            return HttpUtility.HtmlDecode(lText);
        }

        #endregion
    }
}
