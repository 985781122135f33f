/*
 * Connects the visitor list panel's context menu to chat actions by reading each menu item's Tag
 * and attaching the matching click handler. Each handler creates a new process object and calls
 * one action on it: inviting, accepting, ending, declining, forwarding, conferencing, monitoring,
 * pulling a queued chat, or blocking the visitor. Handlers that act on one visitor pass
 * ClassMain.ListPanelSelectedVisitorID, so that field must hold the intended visitor when an item
 * is clicked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Forward;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Visitors;

namespace RenmeLix.Process.EventHandlers
{
    class EventsVisitorPanel
    {
        /// <summary>
        /// Only items already in ObjListPanelMenuItem when this runs are wired. Items added later,
        /// or whose Tag matches no ContextMenuListPanel value, get no handler, and calling this
        /// again adds each handler a second time.
        /// </summary>
        internal void InitializeEventHander()
        {
            // OfType keeps ToolStripMenuItem and its subclasses, and the type-name check then
            // drops the subclasses, so only plain menu items are wired.
            foreach (ToolStripMenuItem _subMenu in ClassApplicationInterface.ObjListPanelMenuItem.Items.OfType<ToolStripMenuItem>())
            {
                if (_subMenu.GetType().Name.Equals("ToolStripMenuItem"))
                {
                    // The chain stops at the first matching Tag, so each item gets at most one
                    // handler from this method.
                    if (_subMenu.Tag.Equals(ContextMenuListPanel.InviteChat))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuInviteChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.AcceptChat))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuAcceptChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ChatEnd))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuEndChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.DeclineChat))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuDeclineChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.BlockVisitor))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuBlockVisitor_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ForwardChat))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuForwardInviteChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ForwardCancel))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuForwardCancelChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ConferenceInvite))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuConferenceInviteChat_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ConferenceLeave))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuConferenceLeave_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.ConferenceEnd))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuConferenceEnd_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.MonitorChat))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuMonitorChatInitiate_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.MonitorEnd))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuMonitorChatEnd_Click);
                    }
                    else if (_subMenu.Tag.Equals(ContextMenuListPanel.QueuePull))
                    {
                        _subMenu.Click += new EventHandler(ContextMenuQueuePull_Click);
                    }
                }
            }
        }

        /// <summary>
        /// Leave makes the same EndConference call as the ConferenceEnd item, so both entries have
        /// the same effect here.
        /// </summary>
        private void ContextMenuConferenceLeave_Click(object sender, EventArgs e)
        {
            ClassConferenceEnd ObjEndConference = new ClassConferenceEnd();
            ObjEndConference.EndConference();
        }

        private void ContextMenuInviteChat_Click(object sender, EventArgs e)
        {
            ClassInviteChat invite = new ClassInviteChat();
            // Invite, accept, end and decline take no visitor ID and are called on a fresh object
            // for each click.
            invite.InviteChat();
        }

        private void ContextMenuAcceptChat_Click(object sender, EventArgs e)
        {
            ClassAcceptChat AcceptChat = new ClassAcceptChat();
            AcceptChat.AcceptChat();
        }

        private void ContextMenuEndChat_Click(object sender, EventArgs e)
        {
            ClassEndChat ObjEndChat = new ClassEndChat();
            ObjEndChat.EndChat();
        }

        private void ContextMenuDeclineChat_Click(object sender, EventArgs e)
        {
            ClassDeclineChat ObjDeclineChat = new ClassDeclineChat();
            ObjDeclineChat.DeclineChat();
        }

        private void ContextMenuBlockVisitor_Click(object sender, EventArgs e)
        {
            ProcessVisitorBlock ObjProcessBlockVisitor = new ProcessVisitorBlock();
            // Blocking acts on the visitor selected in the list panel at the moment of the click.
            ObjProcessBlockVisitor.BlockSession(ClassMain.ListPanelSelectedVisitorID);
        }

        private void ContextMenuForwardInviteChat_Click(object sender, EventArgs e)
        {
            ClassInviteForward FC = new ClassInviteForward();
            FC.InviteForward();
        }

        private void ContextMenuForwardCancelChat_Click(object sender, EventArgs e)
        {
            ClassCancelForward AA = new ClassCancelForward();
            // Cancelling a forward takes the visitor ID, while the forward invite above takes
            // none.
            AA.CancelForardChat(ClassMain.ListPanelSelectedVisitorID);
        }

        private void ContextMenuConferenceInviteChat_Click(object sender, EventArgs e)
        {
            ClassInviteConference cc1 = new ClassInviteConference();
            cc1.ConferenceInvite();
        }

        private void ContextMenuConferenceEnd_Click(object sender, EventArgs e)
        {
            ClassConferenceEnd ObjEndConference = new ClassConferenceEnd();
            ObjEndConference.EndConference();
        }

        private void ContextMenuMonitorChatInitiate_Click(object sender, EventArgs e)
        {
            ClassMonitorRequest M = new ClassMonitorRequest();
            // Monitoring starts through the V2 entry point with the selected visitor's ID.
            M.MonitorChatInitiateV2(ClassMain.ListPanelSelectedVisitorID);
        }

        private void ContextMenuMonitorChatEnd_Click(object sender, EventArgs e)
        {
            RenmeLix.Process.Chats.Monitor.ClassEndMonitoring ObjMonitorEnd = new RenmeLix.Process.Chats.Monitor.ClassEndMonitoring();
            ObjMonitorEnd.EndMonitorChat(ClassMain.ListPanelSelectedVisitorID, true);
        }

        private void ContextMenuQueuePull_Click(object sender, EventArgs e)
        {
            ClassPickUpChat ClsPickUpChat = new ClassPickUpChat();
            // Pulling from the queue picks up the selected visitor's chat through ClassPickUpChat.
            ClsPickUpChat.PickUpChat(ClassMain.ListPanelSelectedVisitorID);
        }
    }
}
