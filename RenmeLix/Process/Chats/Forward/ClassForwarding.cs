using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.Chats.Forward
{
    class ClassForwarding
    {
        /// <summary>
        /// A visitor added only for this invitation is removed again if the operator declines it. A
        /// visitor who was already known is kept.
        /// </summary>
        internal void Forwarding(int aSkillID, int aVisitorID, int aReceiverID, int aChatID, string aMessage)
        {
            bool IsNewVisitor = false;
            IsNewVisitor = ClassProcessThisVisitorData.AddVisitor(aVisitorID);
            bool Status = ShowAlert(aSkillID, aVisitorID, aReceiverID, aChatID, aMessage);
            if (Status == false)
            {
                if (IsNewVisitor)
                {
                    ClassProcessThisVisitorData.RemoveVisitor(aVisitorID);
                }
            }
        }

        /// <summary>
        /// Asks the operator through the main window. Accepting starts the forwarded chat;
        /// declining reports the decline and returns false.
        /// </summary>
        private bool ShowAlert(int aSkillID, int aVisitorID, int aReceiverID, int aChatID, string aMessage)
        {
            if (ClassMain.G_OBJ_MAIN_WINDOW.ForwardChatInvitation(aMessage, aVisitorID) == true)
            {
                new ClassAcceptChat1_V2().AcceptForwardChat(aReceiverID, aVisitorID, aChatID);
                return true;
            }
            else
            {
                new ClassDeclineForward().DeclineForward(aSkillID, aReceiverID, aVisitorID, aChatID, aMessage);
                return false;
            }
        }
    }
}
