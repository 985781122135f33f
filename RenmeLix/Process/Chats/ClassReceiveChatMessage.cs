/*
 * Turns a batch of chat messages from the server into stored chat history, chat-panel output,
 * chat-ending and conference updates, a typing hint and at most one desktop notification.
 * ProcessReceivedMessage walks the batch by message type. It stores each message with
 * AddThisMessageToList and shows it with DisplayThisMessageForReceiving when the chat belongs to
 * the selected visitor. Display text is built by GetSenderNameWithMessage and the comma-splitting
 * helpers. The static IsOperatorMessage flag carries state across these calls: it is reset per
 * batch, set when an operator message is formatted, and picks the notification raised at the end.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Notifications;

namespace RenmeLix.Process.Chats
{
    class ClassReceiveChatMessage
    {

        /// <summary>
        /// Read at the end of ProcessReceivedMessage: false raises the visitor notification, while
        /// true or null raises the operator one.
        /// </summary>
        private static bool? IsOperatorMessage = null;

        internal static void ProcessReceivedMessage(List<ChatMessage> aChatMessageList)
        {
            try
            {
                IsOperatorMessage = false;

                // Any message whose type clears this flag (conference, bot, deflect or typing)
                // suppresses the notification for the whole batch, even when visitor messages are
                // in it too.
                bool isNotifyMessage = true;

                // These hold indexes into aChatMessageList of the last ordinary message and the
                // last typing message, with toCount as the running index. Example: for [Visitor,
                // VisitorTypingChat] they end as 0 and 1, IsTyping is true and no notification is
                // raised.
                short TempVisitorMessageID = 0;
                short TempVisitorTypingMessageID = 0;

                short toCount = 0;
                bool IsTyping = false;

                foreach (ChatMessage aChatMessage in aChatMessageList)
                {
                    switch (aChatMessage.message_type)
                    {

                        case (int)MessageType.Query:
                        case (int)MessageType.Operator:
                        case (int)MessageType.MonitorOperator:
                        case (int)MessageType.Visitor:
                        case (int)MessageType.Image:
                        case (int)MessageType.File:
                        case (int)MessageType.BlockedWord:

                        case (int)MessageType.VisitorDeflectRequest:
                        case (int)MessageType.VisitorDeflectImage:
                        case (int)MessageType.VisitorDeflectFile:

                            // A later ordinary message also cancels any typing seen earlier, so
                            // [VisitorTypingChat, Visitor] leaves IsTyping false and no hint is
                            // shown.
                            TempVisitorMessageID = toCount;

                            AddThisMessageToList(aChatMessage);

                            DisplayThisMessageForReceiving(aChatMessage);

                            IsTyping = false;

                            break;

                        case (int)MessageType.VisitorClosedChat:

                            // The visitor is looked up by sender_id, so for this type the sender
                            // is the visitor; the three ClassEndChat calls run in this order
                            // before the closing message is stored. This type leaves
                            // isNotifyMessage set, so the batch can still notify.
                            new ClassEndChat().VisitorEndedChatSendACK(VisitorData.GetThisVisitor(aChatMessage.sender_id));
                            new ClassEndChat().VisitorChatEnd(VisitorData.GetThisVisitor(aChatMessage.sender_id));

                            new ClassEndChat().LeftVisitorChatEnd(VisitorData.GetThisVisitor(aChatMessage.sender_id));

                            AddThisMessageToList(aChatMessage);

                            if (aChatMessage.sender_id == ClassMain.ListPanelSelectedVisitorID)
                            {
                                ClassChatCommon.DisplayAlertMessage(ClassMain.gAppsResource.GetString("CHAT.MESSAGE.VisitorClosedChat"));
                            }
                            break;

                        case (int)MessageType.VisitorJoinedConference:

                            isNotifyMessage = false;

                            AddThisMessageToList(aChatMessage);

                            // sender_id is passed as the operator ID added to the visitor's
                            // conference list, and the message text is placed in front of the
                            // joined-conference string.
                            ClassConferenceMain.JoinedTheCoference(aChatMessage.chat_id, aChatMessage.sender_id);

                            ClassChatCommon.DisplayAlertMessage(aChatMessage.message + ClassMain.gAppsResource.GetString("CHAT.MESSAGE.JoinedConference"));

                            break;

                        case (int)MessageType.BotMessage:

                            isNotifyMessage = false;

                            // Bot messages are shown as query messages but never stored in the
                            // chat history.
                            DisplayThisMessageForQuery(aChatMessage);

                            break;

                        case (int)MessageType.OperatorLeftConference:

                            isNotifyMessage = false;

                            AddThisMessageToList(aChatMessage);

                            ClassConferenceMain.LeftTheCoference(aChatMessage.chat_id, aChatMessage.sender_id);

                            ClassChatCommon.DisplayAlertMessage(OperatorData.GetThisOperatorFirstName(aChatMessage.sender_id) + ClassMain.gAppsResource.GetString("CHAT.MESSAGE.LeftConference"));

                            break;

                        case (int)MessageType.OperatorDeflect:

                            // Deflect notices are neither stored nor displayed; their only effect
                            // is to suppress the notification.
                            isNotifyMessage = false;

                            break;

                        case (int)MessageType.VisitorTypingChat:

                            isNotifyMessage = false;

                            // Only the index is kept here; whether the typing hint appears is
                            // decided after the loop.
                            TempVisitorTypingMessageID = toCount;

                            IsTyping = true;

                            break;
                        default:
                            // Unknown types are logged and skipped; toCount still advances so the
                            // saved indexes stay aligned with the list.
                            ClassErrorLog.ToInformationAllLog("MISS-MATCHED TYPE : " + aChatMessage.message_type, 6444);
                            break;
                    }

                    toCount++;
                }

                ClassCommonProcess.ScrollChatPanelForVisitorBrowser();

                if (IsTyping)
                {
                    // The hint appears only when the typing message's sender is the selected
                    // visitor, so typing in another chat shows nothing.
                    if (ClassMain.ListPanelSelectedVisitorID == aChatMessageList[TempVisitorTypingMessageID].sender_id)
                    {
                        ClassMain.G_OBJ_MAIN_WINDOW.ShowTyping("   Visitor is typing...");
                    }

                }


                if (!isNotifyMessage) return;

                // Guards the indexing below: an empty batch leaves isNotifyMessage true and
                // TempVisitorMessageID 0, which would be out of range.
                if (aChatMessageList.Count < 1) return;

                // IsOperatorMessage only turns true inside GetSenderNameWithMessage, which runs
                // only for messages displayed for the selected visitor, so messages in other chats
                // use the visitor notification. If the batch has no ordinary message, index 0 is
                // used and the first message's text is shown.
                if (IsOperatorMessage != null && IsOperatorMessage == false)
                {
                    new ClassNotificationMain().Notify(AlertNotification.VisitorMessages,
                        ClassChatCommon.ConvertHTMLtoPlainText(aChatMessageList[TempVisitorMessageID].message) + Environment.NewLine + " - Visitor New Message");
                }
                else
                {
                    new ClassNotificationMain().Notify(AlertNotification.OperatorMessaged,
                        ClassChatCommon.ConvertHTMLtoPlainText(aChatMessageList[TempVisitorMessageID].message) + Environment.NewLine + " - Operator New Message");
                }
            }
            catch (Exception aException)
            {
                // Any exception ends the batch here, for example a file message without a comma;
                // messages after the failing one are not processed.
                ClassErrorLog.ToErrorAllLog("ERR-ProcessReceivedMessage:" + aException.Message + Environment.NewLine + aException.StackTrace, 40110);
            }

        }

        internal static void AddThisMessageToList(ChatMessage aChatMessage)
        {
            // Messages for chats not in HashChats are dropped without storing and without an
            // error.
            if (ClassDataContainer.HashChats.ContainsKey(aChatMessage.chat_id))
            {
                // Visitor messages (senderType 1) of non-zero type go through the abuse-word
                // filter for the visitor's skill. The message is changed in place, so the later
                // display sees the filtered text.
                if (aChatMessage.senderType == 1 && aChatMessage.message_type != 0)
                {
                    aChatMessage.message =
                                ClassAbuseWords.CheckAbuseWordsToOperator(
                                                    VisitorData.GetThisVisitor(ClassChatData.GetVisitorIDForThisChatID(aChatMessage.chat_id)).skill_id,
                                                     aChatMessage.message);
                }

                ClassDataContainer.HashChats[aChatMessage.chat_id].ListChaMessage.Add(aChatMessage);
            }
        }

        internal static void DisplayThisMessageForQuery(ChatMessage aChatMessage)
        {
            ClassChatCommon.DisplayQueryMessage(aChatMessage.message);
        }

        internal static void DisplayThisMessageForReceiving(ChatMessage aChatMessage)
        {
            // Nothing is shown while the operator's own message is being sent, and messages whose
            // chat belongs to a visitor other than the selected one are stored but not shown.
            if (ClassInChatting.IsSendOperatorMessage) return;
            if (ClassMain.ListPanelSelectedVisitorID != ClassChatData.GetVisitorIDForThisChatID(aChatMessage.chat_id))
            {
                // Record NOT Selected.
                return;
            }


            switch (aChatMessage.message_type)
            {
                case (int)MessageType.Query:
                case (int)MessageType.Operator:
                case (int)MessageType.MonitorOperator:
                case (int)MessageType.Visitor:

                    // Text types are HTML-decoded before formatting; file, image and URL types
                    // instead build an HTML link or image from the comma-separated message.
                    ClassChatCommon.DisplayThisMessage(GetSenderNameWithMessage(aChatMessage, ClassMain.gHTTPApps.Server.HtmlDecode(aChatMessage.message)));
                    break;

                case (int)MessageType.File:
                case (int)MessageType.VisitorDeflectFile:

                    ClassChatCommon.DisplayThisMessage(GetSenderNameWithMessage(aChatMessage, GetFileMessage(aChatMessage)));
                    break;

                case (int)MessageType.Image:
                case (int)MessageType.VisitorDeflectImage:

                    ClassChatCommon.DisplayThisMessage(GetSenderNameWithMessage(aChatMessage, GetImageMessage(aChatMessage)));
                    break;

                case (int)MessageType.BlockedWord:
                case (int)MessageType.VisitorDeflectRequest:

                    ClassChatCommon.DisplayThisMessage(GetSenderNameWithMessage(aChatMessage, GetUrlMessage(aChatMessage)));
                    break;


                case (int)MessageType.FailedToSend:

                    // Failed messages are shown under an operator name with a marker in front,
                    // whatever their senderType.
                    ClassChatCommon.DisplayOperatorMessage(GetOperatorName(aChatMessage), ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on), " [ Failed To Send ] " + aChatMessage.message);

                    break;

                case (int)MessageType.VisitorClosedChat:

                    ClassChatCommon.DisplayAlertMessage("Visitor Has Closed the chat session.");

                    break;

                case (int)MessageType.VisitorJoinedConference:

                    ClassChatCommon.DisplayAlertMessage(aChatMessage.message + " - Joined the Conference !!.");

                    break;

                case (int)MessageType.OperatorLeftConference:

                    ClassChatCommon.DisplayAlertMessage(OperatorData.GetThisOperatorFirstName(aChatMessage.sender_id) + " - Left the Conference !!.");

                    break;

                case (int)MessageType.BotMessage:

                    ClassChatCommon.DisplayQueryMessage(aChatMessage.message);

                    break;

            }



        }

        private static string GetSenderNameWithMessage(ChatMessage aChatMessage, string aMessage)
        {
            // senderType 1 is formatted as a visitor message, 0 as an operator message, and any
            // other value becomes "::". Only the operator branch sets IsOperatorMessage.
            if (aChatMessage.senderType == 1)
            {
                // Type 0 visitor messages skip the abuse-word filter, the same rule
                // AddThisMessageToList applies when storing.
                if(aChatMessage.message_type != 0)
                {
                    return ClassChatCommon.GetVisitorMessage(GetVisitorName(aChatMessage), ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on),
                    ClassAbuseWords.CheckAbuseWordsToOperator(VisitorData.GetThisVisitor(ClassChatData.GetVisitorIDForThisChatID(aChatMessage.chat_id)).skill_id,
                        aMessage));
                }
                else
                {
                    return ClassChatCommon.GetVisitorMessage(GetVisitorName(aChatMessage), ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on), aMessage);
                }
            }
            else if (aChatMessage.senderType == 0)
            {
                IsOperatorMessage = true;

                return ClassChatCommon.GetOperatorMessage(GetOperatorName(aChatMessage), ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on), aMessage);
            }
            else
            {
                return "::";
            }
        }

        private static string GetVisitorName(ChatMessage aChatMessage)
        {
            // Indexes HashVisitors by sender_id, so the sender has to be a visitor present in that
            // container.
            return ClassDataContainer.HashVisitors[aChatMessage.sender_id].first_name;
        }

        private static string GetFileMessage(ChatMessage aChatMessage)
        {
            // Both known sender types build the same link, and any other type gets a placeholder.
            // Example: "a.txt,X" passes "a.txt" as the name and X as the second argument. Text
            // after a second comma is ignored, and a message without a comma throws when index 1
            // is read.
            if (aChatMessage.senderType == 1)
            {
                string vFileName = aChatMessage.message.Split(',')[0];
                return ClassPushURL.SetHtmlAttributeHREF(vFileName, aChatMessage.message.Split(',')[1]);
            }
            else if (aChatMessage.senderType == 0)
            {
                string vFileName = aChatMessage.message.Split(',')[0];
                return ClassPushURL.SetHtmlAttributeHREF(vFileName, aChatMessage.message.Split(',')[1]);
            }
            return " -- ";
        }

        private static string GetImageMessage(ChatMessage aChatMessage)
        {
            // Uses the same "name,second" layout as file messages but builds an image tag, with no
            // senderType check.
            string vFileName = aChatMessage.message.Split(',')[0];
            return ClassPushURL.SetHtmlAttributeIMG(vFileName, aChatMessage.message.Split(',')[1]);
        }

        private static string GetUrlMessage(ChatMessage aChatMessage)
        {
            string vFileName = aChatMessage.message.Split(',')[0];
            return ClassPushURL.SetHtmlAttributeHREF(vFileName, aChatMessage.message.Split(',')[1]);
        }

        private static string GetOperatorName(ChatMessage aChatMessage)
        {
            // The logged-in operator's name comes from the login object; other operators are
            // looked up by ID.
            if (aChatMessage.sender_id == ClassMain.gObjOperatorLogin.operator_id)
            {
                return ClassMain.gObjOperatorLogin.operator_fname;
            }
            else
            {
                return ClassOperatorDetails.GetOperatorName(aChatMessage.sender_id);
            }
        }
    }
}
