using System;
using System.Linq;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Process.Settings;

namespace RenmeLix.Process.UserInterfaces
{
    /// <summary>
    /// Enables the buttons and menus that fit the chat state of the selected visitor (or the
    /// selected operator) and disables the rest: the main tool bar's invite, accept and decline,
    /// the chat tool bar, the chat share buttons, the Chat menu, the list panel's context menu,
    /// the send button and the chat editor. An item is enabled only if the operator's role also
    /// permits it (ClassModuleSettings1).
    /// </summary>
    class ClassEnableDisableItems
    {
        #region Visitor Status

        /// <summary>
        /// aVisitorStatusOnList is the list status code of the visitor (VisitorStatusColumnID);
        /// "-2" and "zh" stand for no visitor. aNoOfSelectedVisitors below 1 means nothing is
        /// selected.
        /// </summary>
        internal void ButtonAndMenusForVisitorStatus(string aVisitorStatusOnList, int aNoOfSelectedVisitors)
        {
            if (aNoOfSelectedVisitors < 1)
            {
                NoAction();
                return;
            }

            switch (aVisitorStatusOnList)
            {
                case "A":   // DCR to me
                case "B":   // requested
                case "C":   // assigned to me
                case "T":   // re-requested
                    Requesting();
                    break;
                case "D":
                    ChattingOwn();
                    break;
                case "E":
                    ConferenceOther();
                    break;
                case "F":
                    MonitoringOwn();
                    break;
                case "G":
                    ConferenceWith();
                    break;
                case "H":
                    ForwardingOwn();
                    break;
                case "N":
                    ChatEndOwn();
                    break;
                case "O":
                    ConferenceEndOwn();
                    break;
                case "zi":
                    MonitoringEnd();
                    break;
                case "P":
                    Queued();
                    break;
                case "Q":   // browsing
                case "L":   // no response
                case "M":   // no chat
                    Browsing();
                    break;
                case "X":
                    ChattingOther();
                    break;
                default:
                    NoAction();
                    break;
            }
        }

        /// <summary>
        /// An operator selected in the operator panel: only the operator chat can be written.
        /// </summary>
        internal void ButtonAndMenusForOperatorStatus()
        {
            SetItems(true, false, ChatDataShare.CannedMessage);
        }

        #endregion

        #region Chat States

        internal void ChattingOwn()
        {
            SetItems(true, false,
                ToolBarChatButton.EndChat, ToolBarChatButton.ForwardChat, ToolBarChatButton.Conference,
                ToolBarChatButton.SaveChat, ToolBarChatButton.EmailChat, ToolBarChatButton.PrintChat, ToolBarChatButton.BookAsTicket,
                MenuChat.ForwardChat, MenuChat.EndChat, MenuChat.SaveChat, MenuChat.MailChat, MenuChat.PrintChat, MenuChat.BookAsTicket,
                ContextMenuListPanel.ChatEnd, ContextMenuListPanel.ForwardChat, ContextMenuListPanel.ConferenceInvite, ContextMenuListPanel.BlockVisitor,
                ChatDataShare.CannedMessage, ChatDataShare.PushURL, ChatDataShare.SendImageURL, ChatDataShare.FileShare);
        }

        /// <summary>
        /// The chat belongs to another operator now: it can only be monitored.
        /// </summary>
        internal void ChattingOther()
        {
            SetItems(false, false, ContextMenuListPanel.MonitorChat);
        }

        /// <summary>
        /// The transcript of the ended chat can still be kept.
        /// </summary>
        internal void ChatEndOwn()
        {
            SetItems(false, false,
                ToolBarChatButton.SaveChat, ToolBarChatButton.EmailChat, ToolBarChatButton.PrintChat, ToolBarChatButton.BookAsTicket,
                MenuChat.SaveChat, MenuChat.MailChat, MenuChat.PrintChat, MenuChat.BookAsTicket);
        }

        /// <summary>
        /// A supervisor monitoring a chat writes to the operators (or, shared, to the visitor too)
        /// and rates it; the share check box shows only in this state.
        /// </summary>
        internal void MonitoringOwn()
        {
            SetItems(true, true,
                ToolBarChatButton.SaveChat, ToolBarChatButton.PrintChat,
                MenuChat.SaveChat, MenuChat.PrintChat,
                ContextMenuListPanel.MonitorEnd,
                ChatDataShare.CannedMessage, ChatDataShare.PushURL, ChatDataShare.SendImageURL, ChatDataShare.FileShare, ChatDataShare.QualityAnalyzer);
        }

        internal void MonitoringEnd()
        {
            SetItems(false, false,
                ToolBarChatButton.SaveChat, ToolBarChatButton.PrintChat,
                MenuChat.SaveChat, MenuChat.PrintChat);
        }

        /// <summary>
        /// Own chat with other operators in conference: the owner ends the conference.
        /// </summary>
        internal void ConferenceOther()
        {
            SetItems(true, false,
                ToolBarChatButton.EndChat, ToolBarChatButton.SaveChat, ToolBarChatButton.EmailChat, ToolBarChatButton.PrintChat,
                MenuChat.EndConference, MenuChat.EndChat, MenuChat.SaveChat, MenuChat.MailChat, MenuChat.PrintChat,
                ContextMenuListPanel.ConferenceEnd, ContextMenuListPanel.ChatEnd,
                ChatDataShare.CannedMessage, ChatDataShare.PushURL, ChatDataShare.SendImageURL, ChatDataShare.FileShare);
        }

        /// <summary>
        /// Taking part in another operator's conference: the participant can leave it.
        /// </summary>
        internal void ConferenceWith()
        {
            SetItems(true, false,
                ToolBarChatButton.SaveChat, ToolBarChatButton.PrintChat,
                MenuChat.SaveChat, MenuChat.PrintChat,
                ContextMenuListPanel.ConferenceLeave,
                ChatDataShare.CannedMessage, ChatDataShare.PushURL, ChatDataShare.SendImageURL, ChatDataShare.FileShare);
        }

        internal void ConferenceEndOwn()
        {
            ChatEndOwn();
        }

        /// <summary>
        /// While the forward waits for an answer the chat goes on and the forward can be
        /// cancelled.
        /// </summary>
        internal void ForwardingOwn()
        {
            SetItems(true, false,
                ToolBarChatButton.SaveChat, ToolBarChatButton.PrintChat,
                MenuChat.SaveChat, MenuChat.PrintChat,
                ContextMenuListPanel.ForwardCancel,
                ChatDataShare.CannedMessage);
        }

        /// <summary>
        /// A pull from the queue is on its way: nothing more can be done with the visitor until
        /// the chat opens.
        /// </summary>
        internal void Queuing()
        {
            NoAction();
        }

        #endregion

        #region Visitor States

        private void Requesting()
        {
            SetItems(false, false,
                ToolBarMainButton.Accept, ToolBarMainButton.Decline,
                MenuChat.AcceptChat, MenuChat.DeclineChat,
                ContextMenuListPanel.AcceptChat, ContextMenuListPanel.DeclineChat, ContextMenuListPanel.BlockVisitor);
        }

        private void Queued()
        {
            SetItems(false, false, ContextMenuListPanel.QueuePull, ContextMenuListPanel.BlockVisitor);
        }

        private void Browsing()
        {
            SetItems(false, false, ToolBarMainButton.Invite, ContextMenuListPanel.InviteChat, ContextMenuListPanel.BlockVisitor);
        }

        private void NoAction()
        {
            SetItems(false, false);
        }

        #endregion

        #region Apply

        /// <summary>
        /// Every managed item is enabled when its tag is among aEnabledTags and the role permits
        /// it, and disabled otherwise.
        /// </summary>
        private void SetItems(bool IsSendEnabled, bool IsMonitor, params object[] aEnabledTags)
        {
            foreach (ToolStripItem lItem in ClassApplicationInterface.ObjToolBarTop.Items)
            {
                if (lItem.Tag is ToolBarMainButton && IsMainButton((ToolBarMainButton)lItem.Tag))
                {
                    lItem.Enabled = aEnabledTags.Contains(lItem.Tag) && ClassModuleSettings1.GetToolButtonModulePermitLevel((ToolBarMainButton)lItem.Tag);
                }
            }

            foreach (ToolStripItem lItem in ClassApplicationInterface.ObjToolBarChatPanel.Items)
            {
                if (lItem.Tag is ToolBarChatButton && IsChatButton((ToolBarChatButton)lItem.Tag))
                {
                    lItem.Enabled = aEnabledTags.Contains(lItem.Tag) && ClassModuleSettings1.GetChatButtonsModulePermitLevel((ToolBarChatButton)lItem.Tag);
                }
            }

            foreach (ToolStripItem lItem in ClassApplicationInterface.ObjToolBarChatPanelTextFormat.Items)
            {
                if (lItem.Tag is ChatDataShare && IsShareButton((ChatDataShare)lItem.Tag))
                {
                    lItem.Enabled = aEnabledTags.Contains(lItem.Tag) && ClassModuleSettings1.GetChatPanelBottomButtonsModulePermitLevel((ChatDataShare)lItem.Tag);
                }
            }

            foreach (ToolStripMenuItem lMainMenu in ClassApplicationInterface.gMainMenus.OfType<ToolStripMenuItem>())
            {
                foreach (ToolStripItem lItem in lMainMenu.DropDownItems)
                {
                    if (lItem.Tag is MenuChat)
                    {
                        lItem.Enabled = aEnabledTags.Contains(lItem.Tag) && ClassModuleSettings1.GetMainMenuModulePermitLevel((MenuChat)lItem.Tag);
                    }
                }
            }

            foreach (ToolStripItem lItem in ClassApplicationInterface.ObjListPanelMenuItem.Items)
            {
                if (lItem.Tag is ContextMenuListPanel)
                {
                    lItem.Enabled = aEnabledTags.Contains(lItem.Tag) && ClassModuleSettings1.GetContextMenuModulePermitLevel((ContextMenuListPanel)lItem.Tag);
                }
            }

            ClassApplicationInterface.gSendButtonChatPanel.Enabled = IsSendEnabled;
            ClassApplicationInterface.gObjChatPanelRichTextBox.Enabled = IsSendEnabled;
            // A writable editor is armed for the operator's typing notice (EventsChatPanel).
            if (IsSendEnabled) { EventHandlers.EventsChatPanel.EnableTextChanged(); } else { EventHandlers.EventsChatPanel.DisableTextChanged(); }
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Visible = IsMonitor;
        }

        private static bool IsMainButton(ToolBarMainButton aTag)
        {
            return aTag == ToolBarMainButton.Invite || aTag == ToolBarMainButton.Accept || aTag == ToolBarMainButton.Decline;
        }

        private static bool IsChatButton(ToolBarChatButton aTag)
        {
            return aTag == ToolBarChatButton.EndChat || aTag == ToolBarChatButton.ForwardChat || aTag == ToolBarChatButton.Conference
                || aTag == ToolBarChatButton.SaveChat || aTag == ToolBarChatButton.EmailChat || aTag == ToolBarChatButton.PrintChat
                || aTag == ToolBarChatButton.BookAsTicket;
        }

        private static bool IsShareButton(ChatDataShare aTag)
        {
            return aTag == ChatDataShare.CannedMessage || aTag == ChatDataShare.PushURL || aTag == ChatDataShare.SendImageURL
                || aTag == ChatDataShare.FileShare || aTag == ChatDataShare.QualityAnalyzer;
        }

        #endregion
    }
}
