/*
 * Keeps the operator's live chats in two shared maps, one from visitor id to chat id and one from
 * chat id to ChatInfo, and drives the chat panel and outgoing messages from them. The InitiateChat
 * methods first drop any record the visitor already has, then add a new one, reset the panel and
 * controls, and add the visitor's pre-chat query where there is one. The send methods look the
 * chat up by visitor, show the text in the panel, scroll, and then hand a payload to
 * ClassSendToServer. Selecting a visitor in the list redraws that chat's stored messages, or shows
 * the visitor's pre-chat query when no chat is held.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using DATASTRUCTURE = RenmeLix.DATASTRUCTURE;

using RenmeLix.Common;
using RenmeLix.Common.Input;

using DATACONTAINER = RenmeLix.Data;

using RenmeLix.Data.Operators;
using RenmeLix.Data.Chats;

using RenmeLix.Process;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.UserInterfaces;

namespace RenmeLix.Process.Chats
{
    class ClassVisitorChatMain
    {
        static private bool IsOperatorMessage = false;

        #region Chatting

        #region My Chat

        /// <summary>
        /// Builds the record stored for each chat; AddMemory passes its aSenderID, the operator id
        /// given by the InitiateChat callers, in as sender_id.
        /// </summary>
        internal DATACONTAINER.Chats.ChatInfo PrepareChatInformation(int aVisitorID, int aChatID, int aPartnerID, int aSenderID, Int16 aSkillID)
        {
            return new DATACONTAINER.Chats.ChatInfo()
            {
                visitor_id = aVisitorID,
                chat_id = aChatID,
                partner_id = aPartnerID,
                sender_id = aSenderID,
                skill_id = aSkillID
            };
        }

        #endregion

        #region Access Visitor Chat...

        #region Get

        
        /// <summary>
        /// To Get ChatID Infromation For the Chat Panel
        /// </summary>
        /// <param name="aVisitorID"></param>
        internal static DATACONTAINER.Chats.ChatInfo GetChatInformationForThisVisitor(int aVisitorID)
        {
            DATACONTAINER.Chats.ChatInfo TempChatInfo = GetChatInfo(aVisitorID);
            // A visitor with no chat yields null, and that null is passed straight back.
            if (TempChatInfo == null)
                return TempChatInfo;

            // Runs on the object held in HashChats itself, so whatever CalculateAboutThisChat sets
            // stays on the stored entry.
            new ClassART().CalculateAboutThisChat(TempChatInfo);

            return TempChatInfo;
        }

        #endregion

        #region Send

        /// <summary>
        /// The message is shown locally before anything is sent. If the visitor has no chat, the
        /// method returns quietly and nothing is shown or sent.
        /// </summary>
        internal static void SendMessage(int aVisitorID, string aMessage, Int16 aMessageType)
        {
            //Get Chat ID
            DATACONTAINER.Chats.ChatInfo aChatInfo = GetChatInfo(aVisitorID);

            if (aChatInfo == null)
                return;

            //Display Local
            DisplaySendMessage(aMessage);

            // Scrolling follows DisplaySendMessage so the panel moves to the line just added.
            ClassCommonProcess.ScrollChatPanelForVisitorBrowser(aVisitorID);

            //Call To Send
            SendMessageToServer(aChatInfo, aChatInfo.chat_id, aMessage, aMessageType);
        }

        /// <summary>
        /// Like SendMessage, this returns quietly when the visitor has no chat, and nothing is
        /// shown or sent.
        /// </summary>
        internal static void SendURL(int aVisitorID, DATACONTAINER.Chats.PushURLData aPushData, Int16 aMessageType)
        {
            // The push data has two forms: SavedData is what the operator sees here, while
            // SendLinkToServer sends ToServerData through ConvertMessage.
            DATACONTAINER.Chats.ChatInfo aChatInfo = GetChatInfo(aVisitorID);

            if (aChatInfo == null)
                return;

            DisplaySendMessage(aPushData.SavedData);

            ClassCommonProcess.ScrollChatPanelForVisitorBrowser(aVisitorID);

            SendLinkToServer(aChatInfo, aChatInfo.chat_id, aPushData, aMessageType);
        }

        //Send Images...
        internal static void SendImageURL_NI(int aVisitorID, string aMessage, Int16 aMessageType)
        {
            //Get Chat ID
            DATACONTAINER.Chats.ChatInfo aChatInfo = GetChatInfo(aVisitorID);

            // Unlike SendMessage, this uses the SendMessageToServer overload without a ChatInfo,
            // so the payload carries no ChatReference.
            if (aChatInfo == null)
                return;

            //Display Local
            DisplaySendMessage(aMessage);

            ClassCommonProcess.ScrollChatPanelForVisitorBrowser(aVisitorID);

            //Call To Send
            SendMessageToServer(aChatInfo.chat_id, aMessage, aMessageType);
        }

        private static void DisplaySendMessage(string aMessage)
        {
            // The time shown is the local clock moved by ClassMain.TimeDifferenceLocalAndServer
            // seconds; with an offset of -30, a send at 10:00:30 local shows as 10:00:00. The
            // sender name is the logged-in operator's first name from OperatorData.
            ClassChatCommon.DisplayOperatorMessage(DATACONTAINER.Operators.OperatorData.GetThisOperatorFirstName(ClassMain.gObjOperatorLogin.operator_id), DateTime.Now.AddSeconds(ClassMain.TimeDifferenceLocalAndServer), aMessage);
        }


        //Send Message To Server...
        internal static void SendMessageToServer(DATACONTAINER.Chats.ChatInfo aChatInfo, int aChatID, string aMessage, Int16 aMessageType)
        {
            // Message keeps the raw text, while the form parameters carry
            // ClassChatCommon.ConvertMessage(aMessage) along with the login's partner and operator
            // ids; ChatReference carries the stored ChatInfo with the payload.
            ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage()
            {
                MessageID = aChatID,
                URL = ServerAddress.ServerBasePath + "OperatorSendChatMessage?",
                Message = aMessage,
                MessageType = aMessageType,
                Parameter = new ParamForChats().SendChatMessagePost(ClassMain.gObjOperatorLogin.partner_id, aChatID, ClassMain.gObjOperatorLogin.operator_id, ClassChatCommon.ConvertMessage(aMessage), aMessageType),
                ChatReference = aChatInfo
            });
        }
        
        /// <summary>
        /// Builds the same payload as the overload above but leaves ChatReference unset;
        /// SendImageURL_NI is the caller in this class.
        /// </summary>
        internal static void SendMessageToServer(int aChatID, string aMessage, Int16 aMessageType)
        {
            ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage()
            {
                MessageID = aChatID,
                URL = ServerAddress.ServerBasePath + "OperatorSendChatMessage?",
                Message = aMessage,
                MessageType = aMessageType,
                Parameter = new ParamForChats().SendChatMessagePost(ClassMain.gObjOperatorLogin.partner_id, aChatID, ClassMain.gObjOperatorLogin.operator_id, ClassChatCommon.ConvertMessage(aMessage), aMessageType)
            });
        }

        internal static void SendTypingIndication(int aVisitorID, Int16 aMessageType)
        {
            // Sends only a message type, with empty text and no MessageID, to the same endpoint as
            // chat messages. Every call is logged, and any exception, including one from reading
            // chat_id when the visitor has no chat, is logged under its code rather than thrown.
            try
            {
                ClassErrorLog.ToInformationAllLog("Typing Called :" + aVisitorID, 50234);

                DATACONTAINER.Chats.ChatInfo aChatInfo = GetChatInfo(aVisitorID);

                // ChatReference is string.Empty here rather than a ChatInfo.
                ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage()
                {
                    URL = ServerAddress.ServerBasePath + "OperatorSendChatMessage?",
                    MessageType = aMessageType,
                    Parameter = new ParamForChats().SendChatMessagePost(ClassMain.gObjOperatorLogin.partner_id, aChatInfo.chat_id, ClassMain.gObjOperatorLogin.operator_id, string.Empty, aMessageType),
                    ChatReference = string.Empty
                });
            }
            catch (Exception Tex)
            {
                ClassErrorLog.ToErrorAllLog(Tex.Message, 456789);
            }
        }
        

        //Add in List...
        internal static void AddMessageToList(DATACONTAINER.Chats.ChatInfo aChatInfo, string aMessage, Int16 aMessageType)
        {
            // Stamps the message with the current local time converted to server time and records
            // the logged-in operator as sender with senderType 0; AddPreChatQuery uses 1 with the
            // visitor's id instead.
            aChatInfo.ListChaMessage.Add(PrepareChatMessage(aChatInfo.chat_id, ClassCommonProcess.LocalTimeToServer(DateTime.Now), aMessage, aMessageType, ClassMain.gObjOperatorLogin.operator_id, 0));
        }
        internal static void AddMessageToList(DATACONTAINER.Chats.ChatInfo aChatInfo, string aMessage, DateTime aMessageAddedOn, Int16 aMessageType)
        {
            // Same as above, but the caller's time is stored as passed, with no conversion.
            aChatInfo.ListChaMessage.Add(PrepareChatMessage(aChatInfo.chat_id, aMessageAddedOn, aMessage, aMessageType, ClassMain.gObjOperatorLogin.operator_id, 0));
        }


        private static DATACONTAINER.Chats.ChatMessage PrepareChatMessage(int aChatID, DateTime aAddedOn, string aMessage, Int16 aMessageType, int aSenderID, Int16 aSenderType)
        {
            return new DATACONTAINER.Chats.ChatMessage()
            {
                chat_id = aChatID,
                added_on = aAddedOn,
                message = aMessage,
                message_type = aMessageType,
                sender_id = aSenderID,
                senderType = aSenderType
            };
        }

        internal static void SendLinkToServer(DATACONTAINER.Chats.ChatInfo aChatInfo, int aChatID, DATACONTAINER.Chats.PushURLData aPushData, Int16 aMessageType)
        {
            // Message here holds the whole PushURLData object rather than a string; the form
            // parameter uses its ToServerData, converted the same way as plain chat text.
            ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage()
            {
                MessageID = aChatID,
                URL = ServerAddress.ServerBasePath + "OperatorSendChatMessage?",
                Message = aPushData,
                MessageType = aMessageType,
                Parameter = new ParamForChats().SendChatMessagePost(ClassMain.gObjOperatorLogin.partner_id, aChatID, ClassMain.gObjOperatorLogin.operator_id, ClassChatCommon.ConvertMessage(aPushData.ToServerData), aMessageType),
                ChatReference = aChatInfo
            });
        }

        #endregion

 

        #endregion
        
        #region Initiating Chat

        /// <summary>
        /// Only for Monitor Visitor
        /// </summary>
        internal void InitiateChatMonitor(int aVisitorID, int aChatID, Int16 aSkillId, int aPartnerID, int aOperatorID)
        {
            // Any record the visitor already has is removed first so AddMemory can add both map
            // keys fresh; the panel is then cleared and the controls are set for monitoring.
            if (CheckVisitorIsChatting(aVisitorID))
            {
                RemoveChatID(aVisitorID);
            }
            AddMemory(aVisitorID, aChatID, aSkillId, aPartnerID, aOperatorID);
            ChangeUserInterface(true, true);
        }


        /// <summary>
        /// Only for VT
        /// </summary>
        internal void InitiateChatVT(int aVisitorID, int aChatID, Int16 aSkillId, int aPartnerID, int aOperatorID, bool IsNeedToClear, InitiateChatMode aChatMode)
        {
            Console.WriteLine("Accept Chat-17");
            // Same replace-then-add order as InitiateChatMonitor.
            if (CheckVisitorIsChatting(aVisitorID))
            {
                Console.WriteLine("Accept Chat-18");
                RemoveChatID(aVisitorID);
            }

            AddMemory(aVisitorID, aChatID, aSkillId, aPartnerID, aOperatorID);

            // When IsNeedToClear is false, the panel and controls are left as they are. When it is
            // true, the mode picks the controls, and a mode not listed in the switch only clears
            // the panel.
            if (IsNeedToClear == true)
            {
                ClassChatCommon.ClearMessageInChatPanel("InitiateChatVT");
                switch (aChatMode)
                {
                    case InitiateChatMode.AcceptChat:
                    case InitiateChatMode.ForwardAccept:
                        new ClassEnableDisableItems().ChattingOwn();
                        break;

                    case InitiateChatMode.ConferenceAccept:
                        new ClassEnableDisableItems().ConferenceWith();
                        break;

                    case InitiateChatMode.MonitorRequest:
                        new ClassEnableDisableItems().MonitoringOwn();
                        break;
                }
            }
            
            // With no pre-chat query there is nothing to add, so the method returns.
            if (DATACONTAINER.Visitors.VisitorData.GetThisVisitor(aVisitorID).prechat_query == string.Empty)
                return;

            // The query is added to the message list through AddPreChatQuery whether or not the
            // panel was cleared; only its display depends on IsNeedToClear. GetThisVisitor is read
            // again here after the check above.
            DATACONTAINER.Chats.ChatMessage TempChatInfo = AddPreChatQuery(DATACONTAINER.Visitors.VisitorData.GetThisVisitor(aVisitorID));
            if (IsNeedToClear == true)
            {
                // The panel was cleared above, so the query appears first.
                ClassReceiveChatMessage.DisplayThisMessageForQuery(TempChatInfo);
            }
        }

        /// <summary>
        /// Only for V1
        /// </summary>
        /// <param name="aVisitorID"></param>
        /// <param name="aChatID"></param>
        /// <param name="aSkillId"></param>
        /// <param name="aPartnerID"></param>
        /// <param name="aOperatorID"></param>
        internal void InitiateChatV1(int aVisitorID, int aChatID, Int16 aSkillId, int aPartnerID, int aOperatorID, bool IsNeedToClear)
        {
            Console.WriteLine("Accept Chat-17");
            if (CheckVisitorIsChatting(aVisitorID))
            {
                Console.WriteLine("Accept Chat-18");
                RemoveChatID(aVisitorID);
            }

            AddMemory(aVisitorID, aChatID, aSkillId, aPartnerID, aOperatorID);

            // Unlike InitiateChatVT, the pre-chat query is neither added nor shown when
            // IsNeedToClear is false; only the maps are updated.
            if (IsNeedToClear == true)
            {
                // Passing false sets the controls for chatting rather than monitoring, after the
                // panel is cleared.
                ChangeUserInterface(false, IsNeedToClear);
                if (DATACONTAINER.Visitors.VisitorData.GetThisVisitor(aVisitorID).prechat_query == string.Empty)
                    return;
                ClassReceiveChatMessage.DisplayThisMessageForQuery(AddPreChatQuery(DATACONTAINER.Visitors.VisitorData.GetThisVisitor(aVisitorID)));
            }
            
        }
        
        //
        //Common To Both...
        //

        private void ChangeUserInterface(bool IsMonitor, bool IsNeedToClear)
        {
            Console.WriteLine("Accept Chat-20");

            if (IsNeedToClear == true)
            {
                Console.WriteLine("Accept Chat-21");
                ClassChatCommon.ClearMessageInChatPanel("ChangeUserInterface");
            }

            // The monitoring path returns early, so the ChattingOwn log entry below is written
            // only on the chatting path.
            if (IsMonitor)
            {
                Console.WriteLine("Accept Chat-22");
                new ClassEnableDisableItems().MonitoringOwn();
                return;
            }
            Console.WriteLine("Accept Chat-23");
            new ClassEnableDisableItems().ChattingOwn();
            ClassErrorLog.ToInformationAllLog("ChangeUserInterface-ChattingOwn:", 60155);
        }
        #endregion
        
        #region Memory Management

        #region Local

        internal void AddMemory(int aVisitorID, int aChatID, Int16 aSkillId, int aPartnerID, int aSenderID)
        {
            // PrepareChatInformation takes the partner before the sender and the skill last, which
            // is not the order of this method's parameters.
            AllocateMemoryForThisVisitorID(PrepareChatInformation(aVisitorID, aChatID, aPartnerID, aSenderID, aSkillId), aVisitorID, aChatID);
        }

        /// <summary>
        /// An empty query yields a fresh ChatMessage that is not added to any list.
        /// </summary>
        internal static DATACONTAINER.Chats.ChatMessage AddPreChatQuery(DATACONTAINER.Visitors.visitor_list aVisitor)
        {
            //CHK EXIST...
            if (aVisitor.prechat_query == string.Empty)
                return new DATACONTAINER.Chats.ChatMessage();

            // The stored line is the query prefixed with "Pre-Chat Query : ", dated by the
            // visitor's request time, with the visitor as sender (senderType 1) and message type
            // 0.
            DATACONTAINER.Chats.ChatMessage aChatInfo = new DATACONTAINER.Chats.ChatMessage()
            {
                chat_id = aVisitor.chat_id,
                message = "Pre-Chat Query : " + aVisitor.prechat_query,
                message_type = 0,
                sender_id = aVisitor.visitor_id,
                added_on = aVisitor.request_time,
                senderType = 1
            };

            // The message is added here before it is returned, so callers that only display the
            // result do not add it a second time.
            ClassReceiveChatMessage.AddThisMessageToList(aChatInfo);

            //Return The Visitor Live Chat...
            return aChatInfo;
        }

        private void AllocateMemoryForThisVisitorID(DATACONTAINER.Chats.ChatInfo aChatInfo, int aVisitorID, int aChatID)
        {
            // Writes the visitor-to-chat entry first and the chat-to-ChatInfo entry second; the
            // InitiateChat callers remove the visitor's old entry beforehand so the visitor key is
            // not already present.
            DATACONTAINER.ClassDataContainer.HashGetChatID.Add(aVisitorID, aChatID);
            DATACONTAINER.ClassDataContainer.HashChats.Add(aChatID, aChatInfo);
        }

        #endregion

       

        internal void RemoveChatID(int aVisitorID)
        {
            DATACONTAINER.Chats.ChatInfo aChatInfo = GetChatInfo(aVisitorID);
            if (aChatInfo != null)
            {
                aChatInfo = null;
            }

            // The chat entry has to go before the visitor entry: GetThisVisitorChatID reads the
            // visitor map, and once that entry is gone it returns -1, so the old ChatInfo would
            // stay in HashChats.
            DATACONTAINER.ClassDataContainer.HashChats.Remove(GetThisVisitorChatID(aVisitorID));
            DATACONTAINER.ClassDataContainer.HashGetChatID.Remove(aVisitorID);
        }

        #region Get Values

        static private DATACONTAINER.Chats.ChatInfo GetChatInfo(int aVisitorID)
        {
            // The lookup goes through the visitor map: an unknown visitor gives chat id -1, and
            // unless a chat is stored under -1 the result is null.
            if (DATACONTAINER.ClassDataContainer.HashChats.ContainsKey(GetThisVisitorChatID(aVisitorID)))
                return DATACONTAINER.ClassDataContainer.HashChats[GetThisVisitorChatID(aVisitorID)];
            return null;
        }

        /// <summary>
        /// -1 stands for a visitor with no entry in the visitor-to-chat map.
        /// </summary>
        internal static int GetThisVisitorChatID(int aVisitorID)
        {
            if (DATACONTAINER.ClassDataContainer.HashGetChatID.ContainsKey(aVisitorID))
                return DATACONTAINER.ClassDataContainer.HashGetChatID[aVisitorID];
            return -1;
        }
        
        
        #endregion

        #endregion

        #region Visitor

        /// <summary>
        /// Checks only the visitor map, so the result is true whenever the visitor id is mapped,
        /// whether or not HashChats holds that chat.
        /// </summary>
        internal static bool CheckVisitorIsChatting(int aVisitorID)
        {
            if (DATACONTAINER.ClassDataContainer.HashGetChatID.ContainsKey(aVisitorID))
                return true;
            return false;
        }


        /// <summary>
        /// Set Value For REQUEST QUERY for Single and Multiple Selection...
        /// Chat Panel Only...
        /// </summary>
        /// <param name="aVisitor"></param>
        internal static void SelectThisVisitorRequestQuery(DATACONTAINER.Visitors.visitor_list aVisitor)
        {
            // The query is shown only when all three hold: the status is REQUESTED, DCR or
            // ASSIGNED, the query is not empty, and this visitor is the one selected in the list
            // panel. Otherwise nothing changes, and the panel is not cleared either.
            if (aVisitor.visitor_status == Data.Visitors.VisitorStatus.REQUESTED || aVisitor.visitor_status == Data.Visitors.VisitorStatus.DCR || aVisitor.visitor_status == Data.Visitors.VisitorStatus.ASSIGNED)
            {
                if (aVisitor.prechat_query != string.Empty)
                {
                    if (aVisitor.visitor_id == ClassMain.ListPanelSelectedVisitorID)
                    {
                        ClassChatCommon.ClearMessageInChatPanel("SelectThisVisitorRequestQuery");
                        ClassChatCommon.DisplayQueryMessage("Pre-Chat Query : " + aVisitor.prechat_query);
                    }
                }
            }
        }

        /// <summary>
        /// Single Click From List Panel [ Only For Chat Panel Handling ]
        /// </summary>
        /// <param name="aVisitorID"></param>
        internal static bool SelectedThisVisitorMessage(int aVisitorID)
        {
            try
            {
                // A visitor with no chat gets the request-query view and false. A visitor with a
                // chat gets the panel cleared, all stored messages redrawn and the rich text box
                // focused, and then true. Any exception is logged and also returns false.
                if (CheckVisitorIsChatting(aVisitorID) == false)
                {
                    ClassErrorLog.ToInformationAllLog("REQ-QRY-B:", 65555);
                    SelectThisVisitorRequestQuery(DATACONTAINER.Visitors.VisitorData.GetThisVisitor(aVisitorID));
                    return false;
                }

                ClassChatCommon.ClearMessageInChatPanel("SelectedThisVisitorMessage");

                DoForChatting(GetChatInfo(aVisitorID));

                ClassApplicationInterface.gObjChatPanelRichTextBox.Focus();

                return true;
            }
            catch (Exception Tex)
            {
                ClassErrorLog.ToErrorAllLog(Tex.Message, 45092);

                return false;
            }
        }

        #endregion
        
        #region On Select Any Rule 

        /// <summary>
        /// Expects the visitor to have a stored chat, since the private overload reads the message
        /// list straight from the lookup result.
        /// </summary>
        internal static void DoForChatting(int aVisitorID)
        {
            DoForChatting(GetChatInfo(aVisitorID));
        }
        
        private static void DoForChatting(DATACONTAINER.Chats.ChatInfo aChatInfo)
        {
            // UISetting runs after the redraw, so its scroll applies to the full list.
            DisplayAllMessage(aChatInfo.ListChaMessage);

            UISetting(aChatInfo.visitor_id);
        }

        private static void UISetting(int aVisitorID)
        {
            // While ClassInChatting.IsSendOperatorMessage is set, both this scroll and
            // DisplayAllMessage do nothing.
            if (ClassInChatting.IsSendOperatorMessage)
                return;

            ClassCommonProcess.ScrollChatPanelForVisitorBrowser(aVisitorID);
        }

        private void DisableSendButtonFotThisStatus(Int16 aVisitorStatus)
        {
        }

        internal static void AddPreChatQuery(List<RenmeLix.Data.Chats.ChatMessage> list)
        {
        }

        #endregion

        #region ChatPanel

        /// <summary>
        /// Call Here to Display All the Messages before receiving and after received...
        /// </summary>
        /// <param name="aChatMessageList"></param>
        private static void DisplayAllMessage(List<DATACONTAINER.Chats.ChatMessage> aChatMessageList)
        {
            if (ClassInChatting.IsSendOperatorMessage == true)
                return;

            // Messages are drawn in list order, each one through DisplayThisMessageForReceiving.
            foreach (DATACONTAINER.Chats.ChatMessage aChatMessage in aChatMessageList)
            {
                ClassReceiveChatMessage.DisplayThisMessageForReceiving(aChatMessage);
            }
        }

        private static void ForNonMessageType(DATACONTAINER.Chats.ChatMessage aChatMessage)
        {
            // For types 5 and 52 the message is split at its first comma into link target and link
            // text: "A,B,C" gives a link to A with the text "B,C". It is shown under the
            // operator's first name, with the time converted from server to local.
            if (aChatMessage.message_type == 5 || aChatMessage.message_type == 52)
            {
                //FOR URL... seperated by ,
                ClassChatCommon.DisplayOperatorMessage(ClassMain.gObjOperatorLogin.operator_fname, ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on), "<a href='" + aChatMessage.message.Substring(0, aChatMessage.message.IndexOf(",")) + "' target='_blank'>" + aChatMessage.message.Substring(aChatMessage.message.IndexOf(",") + 1) + "</a>");
                return;
            }

            // Types 6 and 53 are split the same way: the part before the first comma is the image
            // source and the rest is its alt text. Any other type falls through and shows nothing.
            if (aChatMessage.message_type == 6 || aChatMessage.message_type == 53)
            {
                //FOR IMAGE... seperated by ,
                ClassChatCommon.DisplayOperatorMessage(ClassMain.gObjOperatorLogin.operator_fname, ClassCommonProcess.ServerTimeToLocal(aChatMessage.added_on), "<img src='" + aChatMessage.message.Substring(0, aChatMessage.message.IndexOf(",")) + "' alt='" + aChatMessage.message.Substring(aChatMessage.message.IndexOf(",") + 1) + "'/>");
                return;
            }
        }

        private static void ShowAlerts(string aMessage)
        {
            // Raises an OperatorMessaged notification that carries the given text.
            new ClassNotificationMain().Notify(AlertNotification.OperatorMessaged, aMessage);
        }
        #endregion

        #endregion



    }
}
