/*
 * Pushes links, images and uploaded files into the chat of the visitor selected in the list panel.
 * SendLink opens the main window's push dialog for a URL or an image, and ShowFileUpload opens its
 * upload dialog; a null dialog result stops the flow. The chosen URL and name become a PushURLData
 * holding a comma-joined server string and HTML markup. ClassVisitorChatMain.SendURL then sends it
 * with a service ID chosen by document type and by whether the visitor is monitored with or
 * without message sharing.
 */
using System;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;


using RenmeLix.ServerCommunication;

using RenmeLix.Process.AppParser;
using RenmeLix.DATASTRUCTURE.COMMON.CannedMessage;
using RenmeLix.DATASTRUCTURE.Chats;
using RenmeLix.Process.UserInterfaces;

using System.Windows.Forms;

using System.Net;

using RenmeLix.DATASTRUCTURE.Chats.CommonChats;



namespace RenmeLix.Process.Chats
{
    class ClassPushURL
    {
        /// <summary>
        /// IsSendImage selects the image dialog; otherwise the URL dialog runs.
        /// </summary>
        internal void SendLink(bool IsSendImage)
        {
            if (IsSendImage)
            {
                SendImage();

                return;
            }

            PushURL();
        }

        private void PushURL()
        {
            // Uses mode 1 with the canned chat documents of type 1; a null result is logged as
            // cancelled.
            DocumentDetails lObjURLDetails = ClassMain.G_OBJ_MAIN_WINDOW.PushUrl(1,
                    ClassDataContainer.GetDocumentDetails(CannedMessageType.Chat, 1));


            if (lObjURLDetails == null)
            {
                ClassMain.CHECK_POINT1("Push Url :", " Canceled. ");
                return;
            }

            new ClassPushURL().SendURLToBrowser(lObjURLDetails.document_url,
                                                lObjURLDetails.document_name,
                                                CannedDocumentType.URL);

        }




        private void SendImage()
        {
            // Same flow as PushURL, with mode 2 and canned type 2, sent as
            // CannedDocumentType.Image.
            DocumentDetails lObjURLDetails = ClassMain.G_OBJ_MAIN_WINDOW.PushUrl(2,
                    ClassDataContainer.GetDocumentDetails(CannedMessageType.Chat, 2));


            if (lObjURLDetails == null)
            {
                ClassMain.CHECK_POINT1("Push Url :", " Canceled. ");
                return;
            }

            new ClassPushURL().SendURLToBrowser(lObjURLDetails.document_url,
                                                lObjURLDetails.document_name,
                                                CannedDocumentType.Image);

        }


        private void SendDocument()
        {
            DocumentDetails lObjURLDetails = ClassMain.G_OBJ_MAIN_WINDOW.PushUrl(3,
                     ClassDataContainer.GetDocumentDetails(CannedMessageType.Chat, 1));


            if (lObjURLDetails == null)
            {
                ClassMain.CHECK_POINT1("Document :", " Canceled. ");
                return;
            }

            new ClassPushURL().SendURLToBrowser(lObjURLDetails.document_url,
                                                lObjURLDetails.document_name,
                                                CannedDocumentType.Document);

        }

        private void SendURLToBrowser(string aURL, string aDescription, CannedDocumentType aDocumentType)
        {
            visitor_list lObjVisitor = ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID];
            PushURLData lObjPushURLData = default(PushURLData);

            // Stays 1 for document types other than URL and Image, which also leave PushURLData at
            // its default values.
            Int16 aServiceID = 1;

            if (!aURL.Contains("http://") && !aURL.Contains("https://"))
            {
                aURL = "http://" + aURL;
            }

            if (aDocumentType.Equals(CannedDocumentType.URL))
            {
                lObjPushURLData.ToServerData = aURL + "," + aDescription;
                lObjPushURLData.SavedData = SetHtmlAttributeHREF(aURL, aDescription);

                // Monitored visitors get 5 when monitor messages are shared and 52 when they are
                // not; unmonitored visitors get 5.
                if (lObjVisitor.IsMonitoring)
                {
                    aServiceID = (Int16)(lObjVisitor.IsMonitorMessageShare
                                    ? 5
                                    : 52);
                }
                else
                {
                    aServiceID = 5;
                }
            }
            else if (aDocumentType.Equals(CannedDocumentType.Image))
            {
                lObjPushURLData.ToServerData = aURL + "," + aDescription;
                lObjPushURLData.SavedData = SetHtmlAttributeIMG(aURL, aDescription);

                // Images follow the same rule with 6 and 53.
                if (lObjVisitor.IsMonitoring)
                {
                    aServiceID = (Int16)(lObjVisitor.IsMonitorMessageShare
                                    ? 6
                                    : 53);
                }
                else
                {
                    aServiceID = 6;
                }
            }

            ClassVisitorChatMain.SendURL(ClassMain.ListPanelSelectedVisitorID, lObjPushURLData, aServiceID);
        }


        internal void ShowFileUpload(int aDocumentType)
        {
            visitor_list lObjVisitor = ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID];

            // The upload target is the custom upload path followed by this chat's query string;
            // the dialog also receives the allowed formats and 1048576, which is 1024 × 1024.
            DocumentDetails lObjDocDetails = ClassMain.G_OBJ_MAIN_WINDOW.FileUpload(aDocumentType,
                    ClassDataContainer.GetDocumentDetails(CannedMessageType.Chat, aDocumentType),
                    ServerAddress.OperatorCustomUploadFileRequestPath + GetQueryString(lObjVisitor), ServerAddress.OperatorCustomUploadFileFormats,
                    1048576);


            if (lObjDocDetails == null)
            {
                ClassMain.CHECK_POINT1("Push Url :", " Canceled. ");
                return;
            }

            // When a new file was uploaded and the JSON reply says OK, the URL becomes base path +
            // partner ID + "//" + stored file name; partner 7 with file a.pdf gives base path +
            // "7//a.pdf". Otherwise the URL chosen in the dialog is kept.
            if (lObjDocDetails.IsNewFileUploaded)
            {
                FileUpload lObjFileUpload = new ClassJSONParser().JSONParseDataForFileUpload(lObjDocDetails.ServerResponse);

                if (lObjFileUpload.message == "OK")
                {
                    lObjDocDetails.document_url = ServerAddress.OperatorCustomUploadFileBasePath + ClassMain.gObjOperatorLogin.partner_id + "//" + lObjFileUpload.file_name;
                }
            }

            // Document type 3 is remapped to service ID 7, or to 54 for a monitored visitor
            // without message sharing; other types are sent with their own number as the service
            // ID.
            if (aDocumentType.Equals(3))
            {
                if (lObjVisitor.IsMonitoring)
                {
                    aDocumentType = (lObjVisitor.IsMonitorMessageShare
                                    ? 7
                                    : 54);
                }
                else
                {
                    aDocumentType = 7;
                }
            }

            new ClassPushURL().SendFileToServer(lObjDocDetails.document_url, lObjDocDetails.document_name, aDocumentType);
        }

        private string GetQueryString(visitor_list TempVisitor)
        {
            // Example: chat 10, partner 2, operator 3 and session 4 give
            // "tordalia_chat_id=10&tordalia_partner_id=2&tordalia_operator_id=3&tordalia_session_id=4&tordalia_sender_type=0".
            return "tordalia_chat_id=" + TempVisitor.chat_id + "&tordalia_partner_id=" + ClassMain.gObjOperatorLogin.partner_id + "&tordalia_operator_id=" + ClassMain.gObjOperatorLogin.operator_id + "&tordalia_session_id=" + TempVisitor.session_id + "&tordalia_sender_type=" + 0;
        }

        private bool UploadFile(string FileName)
        {
            try
            {
                WebClient Client = new WebClient();

                Client.UploadFile(ServerAddress.ServerBasePath + "/Upload/", FileName);

                return true;
            }
            catch (WebException lEx)
            {
                lEx.ToString();
                return true;
            }

        }

        private void SendFileToServer(string aURL, string aDescription, int aDocumentType)
        {
            // Files are always sent as link markup via SetHtmlAttributeHREF, whatever their type.
            PushURLData lObjPushURLData = default(PushURLData);

            lObjPushURLData.ToServerData = aURL + "," + aDescription;
            lObjPushURLData.SavedData = SetHtmlAttributeHREF(aURL, aDescription);

            ClassVisitorChatMain.SendURL(ClassMain.ListPanelSelectedVisitorID, lObjPushURLData, (short)aDocumentType);
        }

        /// <summary>
        /// To generate HTML tag for Hypertext link with the Url and Description
        /// </summary>
        /// <param name="aLink"> To get URL link from the calling method</param>
        /// <param name="aDescription"> To get Description from Pushurl class as a parameter</param>
        /// <returns> Return the HTML string that has HREF, title and target attributes</returns>
        public static string SetHtmlAttributeHREF(string aLink, string aDescription)
        {
            return "<a HREF = \"" + aLink + "\"  title = \"" + aLink +
                    "\" target=_blank>" + aDescription + "</a>";
        }

        /// <summary>
        ///  To generate HTML tag for Hypertext Image link with the Image Link and Description
        /// </summary>
        /// <param name="aLink"> To get Image link from the  calling method</param>
        /// <param name="aDescription">To get Description from Pushurl as a parameter</param>
        /// <returns> Return the HTML string that has HREF, alt, width and height, target </returns>
        public static string SetHtmlAttributeIMG(string aLink, string aDescription)
        {

            // Produces a 50×50 thumbnail that links to the full image, with the description as alt
            // text.
            return "<a HREF = \"" + aLink + "\" target=_blank><img src=\"" + aLink +
                    "\"  alt = \"" + aDescription + "\"  width=\"50\" height=\"50\" /></a>";
        }


    }

}
