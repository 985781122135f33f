using System;
using System.Collections.Generic;
using System.Linq;
using RenmeLix.Process.Base;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.AppParser;
using RenmeLix.Common;
using RenmeLix.Common.Input;

namespace RenmeLix.Process.Chats.Operators
{
    class ClassInitiateOperatorChat : OperatorChat
    {
        public ClassInitiateOperatorChat(int aOperatorID) { }

        private void InitiateOperatorChat()
        { }
        
        override internal void SelectReceiverID()
        { }

        override internal void SetUserInterface()
        { }

        override internal void EnableOrDisableUI()
        { }

        override internal void AllocateMemory()
        { }

        override internal void ForReceivingMessage()
        { }

        override internal void EndChat()
        { }

        override internal void EnableOrDisableUIForEnd()
        { }

        override internal void CleanMemory()
        { }
    }

    class ClassOperator2OperatorChat
    {
        /// <summary>
        /// In this form the chat key is just the other operator's ID. HashOperatorChats is keyed
        /// this way by the Main class below.
        /// </summary>
        internal static long GetOperatorsChatID(int aOperatorID2)
        {
            return aOperatorID2;
        }
        
        /// <summary>
        /// Joins the two IDs as decimal digits. Example: 12 and 345 give 12345. It is ambiguous,
        /// since 123 and 45 also give 12345, and the order of the IDs matters.
        /// </summary>
        internal static long GetOperatorsChatID(int aSenderID, int aReceiverID)
        {
            return long.Parse(aSenderID.ToString() + aReceiverID.ToString());
        }

        internal void InitializeOperatorChatNU(int aSenderID, int aReceiverID)
        {
            // -1 means no receiver was chosen.
            if (aReceiverID == -1)
            { return; }

            if (RenmeLix.Data.ClassDataContainer.HashOperatorChats.ContainsKey(GetOperatorsChatID(aReceiverID)) == false)
            {
                Data.Chats.OperatorChatInfo ObjOperatorChatInfo = new RenmeLix.Data.Chats.OperatorChatInfo();
                ObjOperatorChatInfo.sender_id = aSenderID;
                ObjOperatorChatInfo.receiver_id = aReceiverID;
                RenmeLix.Data.ClassDataContainer.HashOperatorChats.Add(GetOperatorsChatID(aReceiverID), ObjOperatorChatInfo);
            }
        }

        internal void CloseThisOperatorChat(long aChatIDKey)
        {
            if (RenmeLix.Data.ClassDataContainer.HashOperatorChats.ContainsKey(aChatIDKey))
            {
                RenmeLix.Data.ClassDataContainer.HashOperatorChats.Remove(aChatIDKey);
            }
        }

        internal void CloseThisOperatorChat(int aSenderID, int aReceiverID)
        {
            if (RenmeLix.Data.ClassDataContainer.HashOperatorChats.ContainsKey(GetOperatorsChatID(aReceiverID)))
            {
                RenmeLix.Data.ClassDataContainer.HashOperatorChats.Remove(GetOperatorsChatID(aReceiverID));
            }
        }

        /// <summary>
        /// Removes every open chat from the dictionary, enumerating a copy of its keys.
        /// </summary>
        internal void CloseAllOperatorsChat()
        {
            foreach (var key in RenmeLix.Data.ClassDataContainer.HashOperatorChats.Keys.ToList())
            {
                RenmeLix.Data.ClassDataContainer.HashOperatorChats.Remove(key);
            }
        }

        /// <summary>
        /// Checks both operator IDs, so either operator may have started the chat.
        /// </summary>
        internal bool CheckOperatorChatting(int aSenderID, int aReceiverID)
        {
            return ((RenmeLix.Data.ClassDataContainer.HashOperatorChats.ContainsKey(GetOperatorsChatID(aSenderID)) == true)||(RenmeLix.Data.ClassDataContainer.HashOperatorChats.ContainsKey(GetOperatorsChatID(aReceiverID)) == true));
        }
    }

    class ClassOperator2OperatorChatMain
    {
        /// <summary>
        /// Reopens an existing chat with its history and the operator's status. Otherwise it
        /// creates an empty chat record. It always returns true.
        /// </summary>
        internal bool IntiateOperatorChat(int aReceiverOperatorID)
        {
            if (CheckChatForThisOperator(aReceiverOperatorID))
            {
                ChangeUserInterface();
                ClassChatCommon.ClearMessageInChatPanel("IntiateOperatorChat");
                DisplayAllMessage(aReceiverOperatorID);
                ClassMain.ObjOperatorData.ChangeOperatorStatus(aReceiverOperatorID, Data.ClassDataContainer.HashOperators[aReceiverOperatorID].login_status);
            }
            else
            {
                AllocateMemoryForThisOperatorID(ClassMain.gObjOperatorLogin.operator_id, aReceiverOperatorID, false); 
                ChangeUserInterface();
            }

            return true;
        }

        private bool CheckChatForThisOperator(int aReceiverOperatorID)
        {
            return Data.ClassDataContainer.HashOperatorChats.ContainsKey(aReceiverOperatorID);
        }

        private void ChangeUserInterface()
        {
            ClassChatCommon.ClearMessageInChatPanel("ChangeUserInterface");
        }

        /// <summary>
        /// Keyed by the other operator's ID. When the message is received, sender and receiver are
        /// stored swapped, so sender_id is always the remote operator. Add throws if the key
        /// already exists.
        /// </summary>
        private void AllocateMemoryForThisOperatorID(int aSenderID, int aReceiverOperatorID, bool IsReceived)
        {
            if (IsReceived)
            { Data.ClassDataContainer.HashOperatorChats.Add(aReceiverOperatorID, PrepareOperatorChatInfo(aReceiverOperatorID, aSenderID)); }
            else
            { Data.ClassDataContainer.HashOperatorChats.Add(aReceiverOperatorID, PrepareOperatorChatInfo(aSenderID, aReceiverOperatorID)); }
        }

        private void AddMessageToMemory(Data.Chats.OperatorChatInfo ObjOperatorChatInfo, int aSenderID, string aMessage, short aMessageType, DateTime aMessageAt)
        {
            AddMessageToList(ObjOperatorChatInfo, aSenderID, aMessage, aMessageType, aMessageAt);
        }

        /// <summary>
        /// The message is stored and shown locally before it is queued. Receivers with login_status
        /// 0 get it through the offline-message service instead of a broadcast.
        /// </summary>
        internal void SendMessage(int aReceiverOperatorID, string aMessage)
        {
            // GetThisOperatorChatInfo returns null if no chat was opened, and then
            // AddMessageToList throws.
            AddMessageToMemory(GetThisOperatorChatInfo(aReceiverOperatorID), ClassMain.gObjOperatorLogin.operator_id, aMessage, 1, DateTime.Now);
            ClassChatCommon.DisplayOperatorMessage(RenmeLix.Data.Operators.OperatorData.GetThisOperatorFirstName(ClassMain.gObjOperatorLogin.operator_id), DateTime.Now, aMessage);

            if (RenmeLix.Data.ClassDataContainer.HashOperators[aReceiverOperatorID].login_status != 0)
            {
                SendMessageToServer(709, aReceiverOperatorID, -1, ClassChatCommon.ConvertMessage(aMessage), GetThisOperatorChatInfo(aReceiverOperatorID));
            }
            else
            {
                SendMessageToServer(aReceiverOperatorID, ClassChatCommon.ConvertMessage(aMessage));
            }
        }

        private string SendMessageToServer(short aServiceID, int aReceiverID, short aSkillID, string aMessage, Data.Chats.OperatorChatInfo aChatInfo)
        {
            string ServerResponse = string.Empty;

            // Queues the message and returns right away. The returned response is always empty.
            ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage() { URL = RenmeLix.Common.ServerAddress.ServerBasePath + "OperatorBroadcastMessages?", Message = aMessage, Parameter = new ParamForOperators().BindOperatorBroadCastingParameter(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aServiceID, aReceiverID, aSkillID, aMessage), ChatReference = aChatInfo });
            return ServerResponse;
        }

        private string SendMessageToServer(int aReceiverID, string aMessage)
        {
            string ServerResponse = string.Empty;

            // ChatReference is a string here, so the sender only dequeues this message and adds it
            // to no chat history.
            ClassSendToServer.SendToServer(new DATASTRUCTURE.Chats.CommonChats.SendMessage() { URL = RenmeLix.Common.ServerAddress.ServerBasePath + "OperatorPostOfflineMessage?", Message = aMessage, Parameter = new ParamForOperators().BindOperatorOfflineMessage(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aReceiverID, aMessage), ChatReference = string.Empty });
            return ServerResponse;
        }

        internal void ReceiveMessage(RenmeLix.DATASTRUCTURE.COMMON.ClassCommonMessageList aCommonMessage)
        {
            if (CheckChatForThisOperator(aCommonMessage.sender_id) == false)
            {
                AllocateMemoryForThisOperatorID(aCommonMessage.reciver_id, aCommonMessage.sender_id, true);
            }

            AddMessageToMemory(GetThisOperatorChatInfo(aCommonMessage.sender_id), aCommonMessage.sender_id, aCommonMessage.message, 1, aCommonMessage.added_on);

            // The message is shown in the panel only if that operator's chat is open. Otherwise
            // the operator's panel icon is flagged.
            if ((ClassInChatting.IsSendOperatorMessage == true)&&(ClassMain.OperatorPanelSelectedOperatorID == aCommonMessage.sender_id))
            {
                ClassChatCommon.DisplayOperatorMessage(RenmeLix.Data.Operators.OperatorData.GetThisOperatorFirstName(aCommonMessage.sender_id), ClassCommonProcess.ServerTimeToLocal(aCommonMessage.added_on), aCommonMessage.message);
            }
            else
            {
                IndicateInOperatorPanel(aCommonMessage.sender_id);
            }
            ClassCommonProcess.ScrollChatPanelForOperatorBrowser(aCommonMessage.sender_id);
        }

        internal void DisplayAllMessageForTimeStamp()
        {
            DisplayAllMessage(ClassMain.OperatorPanelSelectedOperatorID);
        }

        private void DisplayAllMessage(int aReceiverOperatorID)
        {
            foreach (var ObjChatMessage in GetThisOperatorChatInfo(aReceiverOperatorID).ListChaMessage)
            {
                // Skips the placeholder entry with sender -1 that PrepareOperatorChatInfo puts
                // first.
                if (ObjChatMessage.sender_id != -1)
                {
                    ClassChatCommon.DisplayOperatorMessage(Data.Operators.OperatorData.GetThisOperatorFirstName(ObjChatMessage.sender_id), ObjChatMessage.added_on, ObjChatMessage.message);
                }
            }
        }

        private void EnableOrDisableItems()
        { }

        private Data.Chats.OperatorChatInfo GetThisOperatorChatInfo(int aReceiverOperatorID)
        {
            if (CheckChatForThisOperator(aReceiverOperatorID))
            {
                return Data.ClassDataContainer.HashOperatorChats[aReceiverOperatorID];
            }
            else
            { return null; }
        }

        private Data.Chats.OperatorChatInfo PrepareOperatorChatInfo(int aSenderID, int aReceiverOperatorID)
        {
            // Seeds the history with a sender -1 placeholder, which DisplayAllMessage skips.
            return new RenmeLix.Data.Chats.OperatorChatInfo { sender_id = aSenderID, receiver_id = aReceiverOperatorID, ListChaMessage = { PrepareOperatorChatMessage(-1, string.Empty, 0, DateTime.Now) } };
        }

        private void AddMessageToList(Data.Chats.OperatorChatInfo aOperatorChatInfo, int aSenderID, string aMessage, short aMessageType, DateTime aMessageAt)
        {
            aOperatorChatInfo.ListChaMessage.Add(PrepareOperatorChatMessage(aSenderID, aMessage, aMessageType, aMessageAt));
        }

        internal static void AddMessageToListBackground(Data.Chats.OperatorChatInfo aOperatorChatInfo, string aMessage, DateTime aMessageAt, short aMessageType)
        {
            aOperatorChatInfo.ListChaMessage.Add(PrepareOperatorChatMessage(ClassMain.gObjOperatorLogin.operator_id, aMessage, aMessageType, aMessageAt));
        }

        /// <summary>
        /// aMessageAt is ignored. Each entry is stamped with the local time when it is stored.
        /// </summary>
        private static Data.Chats.ChatOperatorsMessage PrepareOperatorChatMessage(int aSenderID, string aMessage, short aMessageType, DateTime aMessageAt)
        {
            return new RenmeLix.Data.Chats.ChatOperatorsMessage { sender_id = aSenderID, message = aMessage, message_type = aMessageType, added_on = DateTime.Now };
        }

        private void IndicateInOperatorPanel(int aOperatorID)
        {
            // Changes the operator's icon to state 4 to show a new message.
            ClassMain.ObjOperatorData.ChangeOperatorIcon(aOperatorID, 4, false);
        }
    }

    class ClassReceiveOperatorMessage
    { }
}
