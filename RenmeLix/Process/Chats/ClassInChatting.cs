using System;

using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Chats.Operators;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// What the operator does inside an open chat: sending a message from the chat panel, the
    /// typing notices, and keeping the local chat record in step with the visitor's chat id.
    /// </summary>
    class ClassInChatting
    {
        /// <summary>
        /// Message types of the notices, as in MessageTypeV3.
        /// </summary>
        private const short OperatorTyping = 13, OperatorNotTyping = 19;

        /// <summary>
        /// True while the chat panel belongs to an operator-to-operator chat (an operator is
        /// selected in the operator panel), false while it belongs to a visitor.
        /// </summary>
        internal static bool IsSendOperatorMessage { get; set; }

        /// <summary>
        /// Visitor whose chat got the last typing notice, so the "not typing" notice goes to the
        /// same chat even when another visitor was selected in between.
        /// </summary>
        private static int TypingVisitorID = -1;

        /// <summary>
        /// A visitor whose server record carries another chat id than the chat kept locally has
        /// left that chat, so the local record of the old chat is dropped. A visitor without a
        /// local chat, or still in the same chat, is left as is.
        /// </summary>
        internal static void CheckChatIDForThisVisitor(visitor_list aVisitor)
        {
            int lLocalChatID = ClassVisitorChatMain.GetThisVisitorChatID(aVisitor.visitor_id);

            if (lLocalChatID == -1 || lLocalChatID == aVisitor.chat_id)
            {
                return;
            }

            ClassErrorLog.ToInformationAllLog("CHAT ID CHANGED : VID:" + aVisitor.visitor_id + ",OLD:" + lLocalChatID + ",NEW:" + aVisitor.chat_id, 50161);
            new ClassVisitorChatMain().RemoveChatID(aVisitor.visitor_id);
        }

        /// <summary>
        /// Sends the text of the chat panel's editor (send button or Enter). An operator chat
        /// goes to the selected operator; a visitor chat goes to the selected visitor as type 1,
        /// or while monitoring as 3 when shared with the visitor and 2 when for the operators
        /// only. Abuse words for the visitor's skill are taken out of the editor first.
        /// </summary>
        internal static void SendButtonClick()
        {
            if (ClassApplicationInterface.gObjChatPanelRichTextBox.Text.Trim() == string.Empty)
            {
                return;
            }

            if (IsSendOperatorMessage)
            {
                if (ClassMain.OperatorPanelSelectedOperatorID == -1)
                {
                    return;
                }

                new ClassOperator2OperatorChatMain().SendMessage(ClassMain.OperatorPanelSelectedOperatorID, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage());
                ClassCommonProcess.ScrollChatPanelForOperatorBrowser(ClassMain.OperatorPanelSelectedOperatorID);
                return;
            }

            visitor_list lVisitor = VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID);

            if (lVisitor == null || !ClassVisitorChatMain.CheckVisitorIsChatting(lVisitor.visitor_id))
            {
                return;
            }

            ClassAbuseWords.CheckAbuseWordsToVisitor(lVisitor.skill_id);

            Int16 lMessageType = 1;
            if (lVisitor.IsMonitoring)
            {
                lMessageType = (Int16)(lVisitor.IsMonitorMessageShare ? 3 : 2);
            }

            ClassVisitorChatMain.SendMessage(lVisitor.visitor_id, ClassMain.G_OBJ_MAIN_WINDOW.GetMessage(), lMessageType);
        }

        /// <summary>
        /// Tells the selected visitor that the operator is typing. Operator chats get no notice.
        /// </summary>
        internal static void SendTypingNotification()
        {
            if (IsSendOperatorMessage || !ClassVisitorChatMain.CheckVisitorIsChatting(ClassMain.ListPanelSelectedVisitorID))
            {
                return;
            }

            TypingVisitorID = ClassMain.ListPanelSelectedVisitorID;
            ClassVisitorChatMain.SendTypingIndication(TypingVisitorID, OperatorTyping);
        }

        /// <summary>
        /// Called from the typing timer once the operator has stopped typing; only a chat that got
        /// a typing notice gets the "not typing" notice.
        /// </summary>
        internal static void SendNotTypingNotification()
        {
            if (TypingVisitorID == -1 || !ClassVisitorChatMain.CheckVisitorIsChatting(TypingVisitorID))
            {
                return;
            }

            ClassVisitorChatMain.SendTypingIndication(TypingVisitorID, OperatorNotTyping);
            TypingVisitorID = -1;
        }

        /// <summary>
        /// Redraws the selected visitor's chat after the time stamp button was toggled; the panel
        /// was cleared by the caller.
        /// </summary>
        internal void DisplayThisVisitorMessageForTimeStamp()
        {
            if (!ClassVisitorChatMain.CheckVisitorIsChatting(ClassMain.ListPanelSelectedVisitorID))
            {
                return;
            }

            ClassVisitorChatMain.DoForChatting(ClassMain.ListPanelSelectedVisitorID);
        }
    }
}
