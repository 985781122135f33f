/*
 * Wires the main window's toolbar buttons, menus, status items and closing, key and mouse events
 * to handlers that pass each action on to the chat, visitor, operator-status, settings and logout
 * classes. InitializeEventHander finds toolbar buttons and menu items by comparing each item's Tag
 * with the Common constants, and attaches one handler per match. It also stores the counter
 * buttons in ClassApplicationInterface so other code can reach them. Most handlers create a new
 * helper object per click and call one method on it. Closing depends on the shared
 * IsApplicationClosed flag and on ClassMain.IsClosed after logout has run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Process.CannedMessage;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Forward;
using RenmeLix.Process.EventMethods;
using RenmeLix.Process.Logout;
using RenmeLix.Process.Notifications.LiveAlert;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Settings;
using RenmeLix.Process.UserInterfaces.Operators;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Visitors.InfoPanel;

namespace RenmeLix.Process.EventHandlers
{
    /// <summary>
    /// Holds no instance state, so any instance can attach handlers; only the static
    /// IsApplicationClosed flag is shared between instances.
    /// </summary>
    class EventsMainWindow
    {
        /// <summary>
        /// Once this is true, ObjMainWindow_FormClosing returns at once and lets the close go ahead
        /// without calling the logout flow again.
        /// </summary>
        internal static bool IsApplicationClosed;

        //Event handler for other objects.
        internal void InitializeEventHander()
        {
            // Handlers are attached with += and nothing here detaches them, so calling this method
            // a second time would run every handler twice per event.
            ClassMain.G_OBJ_MAIN_WINDOW.FormClosing += ObjMainWindow_FormClosing;

            //Tool Bar Events
            for (int i = 0; i < ClassApplicationInterface.ObjToolBarTop.Items.Count; i++)
            {
                // The test compares exact runtime types, so only plain ToolStripButton items are
                // wired; subclasses of ToolStripButton, separators and other item kinds are
                // skipped.
                if (typeof (ToolStripButton).Equals(ClassApplicationInterface.ObjToolBarTop.Items[i].GetType()))
                {
                    // Each branch checks Tag for null before calling Equals, because Tag is unset
                    // on unmarked items. Equals on a boxed Tag matches only when the value's type
                    // and content both match the constant.
                    if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(Common.ToolBarMainButton.Invite))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += InviteChat_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.Accept))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += AcceptChat_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.Decline))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += DeclineChat_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.VisitorCount))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += VisitorCount_Click;
                        // The visitor, request, message and alert counter buttons are also stored
                        // on ClassApplicationInterface so other code can update them later; the as
                        // cast cannot give null here, since the exact type was checked above.
                        ClassApplicationInterface.ObjToolStripButtonVisitorCount =
                            ClassApplicationInterface.ObjToolBarTop.Items[i] as ToolStripButton;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.RequestCount))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += RequestCount_Click;
                        ClassApplicationInterface.ObjToolStripButtonRequestCount =
                            ClassApplicationInterface.ObjToolBarTop.Items[i] as ToolStripButton;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.MessageCount))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += MessageCount_Click;
                        ClassApplicationInterface.ObjToolStripButtonMessageCount =
                            ClassApplicationInterface.ObjToolBarTop.Items[i] as ToolStripButton;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(Common.ToolBarMainButton.Filter))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += Filter_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.DefaultSorting))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += DefaultSorting_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.ControlPanel))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += ControlPanel_Click;
                    }
                    else if (ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null &&
                             ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(
                                 Common.ToolBarMainButton.Notification))
                    {
                        ClassApplicationInterface.ObjToolBarTop.Items[i].Click += Notification_Click;
                        // Notification is the last branch tested; a button whose Tag matches none
                        // of these constants gets no handler.
                        ClassApplicationInterface.ObjToolStripButtonAlertCount =
                            ClassApplicationInterface.ObjToolBarTop.Items[i] as ToolStripButton;
                    }
                }
            }

            // OfType skips separators and any other non-menu item in the top-level menu list
            // before the Tag checks run.
            foreach (ToolStripMenuItem mainMenu in ClassApplicationInterface.gMainMenus.OfType<ToolStripMenuItem>())
            {
                // The Settings and CannedMessage checks are separate if statements, independent of
                // the BlockSession/BlockIP chain below, so a top-level item is tested against
                // every group.
                if (mainMenu.Tag != null && mainMenu.Tag.Equals(Common.MenuSettings.Settings))
                {
                    mainMenu.Click += Settings_Click;
                }

                if (mainMenu.Tag != null && mainMenu.Tag.Equals(Common.ChatDataShare.CannedMessage))
                {
                    mainMenu.Click += CannedMessageClick;
                }

				// BlockSession and BlockIP form one chain, so an item gets at most one of these
				// two handlers.
				if (mainMenu.Tag != null && mainMenu.Tag.Equals(Common.ToolBarMainButton.BlockSession))
				{
                    mainMenu.Click += BlockSession_Click;
				}
                else if (mainMenu.Tag != null && mainMenu.Tag.Equals(Common.ToolBarMainButton.BlockIP))
                {
                    mainMenu.Click += BlockIP_Click;
                }

                // Only the first level of each menu's drop-down is searched; items nested deeper
                // are not wired here.
                foreach (ToolStripMenuItem menuItem in mainMenu.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    // A single null check guards the whole chain. Status, visitor and chat Tags
                    // are tested in order, and the first match wins.
                    if (menuItem.Tag != null)
                    {
                        if (menuItem.Tag.Equals(Common.MenuStatus.Available))
                        {
                            menuItem.Click += AvailableStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.Briefing))
                        {
                            menuItem.Click += BriefingStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.Lunch))
                        {
                            menuItem.Click += LunchStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.TeaBreak))
                        {
                            menuItem.Click += TeaBreakStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.Training))
                        {
                            menuItem.Click += TrainingStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.HoldStopAssignment))
                        {
                            menuItem.Click += HoldStopAssignmentStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.OnPhone))
                        {
                            menuItem.Click += OnPhoneStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuStatus.Logout))
                        {
                            menuItem.Click += LogoutStatusClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.Information))
                        {
                            menuItem.Click += InformationClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.Navigation))
                        {
                            menuItem.Click += NavigationClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.Contacts))
                        {
                            menuItem.Click += ContactsClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.History))
                        {
                            menuItem.Click += HistoryClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.Survey))
                        {
                            menuItem.Click += SurveyClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.Tickets))
                        {
                            menuItem.Click += TicketsClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuVisitor.GeoMap))
                        {
                            menuItem.Click += GeoMapClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.AcceptChat))
                        {
                            menuItem.Click += AcceptChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.DeclineChat))
                        {
                            menuItem.Click += DeclineChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.ForwardChat))
                        {
                            menuItem.Click += ForwardChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.EndConference))
                        {
                            menuItem.Click += EndConferenceClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.EndChat))
                        {
                            menuItem.Click += EndChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.SaveChat))
                        {
                            menuItem.Click += SaveChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.MailChat))
                        {
                            menuItem.Click += MailChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.PrintChat))
                        {
                            menuItem.Click += PrintChatClick;
                        }
                        else if (menuItem.Tag.Equals(Common.MenuChat.BookAsTicket))
                        {
                            menuItem.Click += BookAsTicketClick;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the canned-message window with the Chat message type.
        /// </summary>
        private void CannedMessageClick(object sender, EventArgs e)
        {
            new ClassCannedMessage().ShowCannedMessageWindow(DATASTRUCTURE.COMMON.CannedMessage.CannedMessageType.Chat);
        }

        //Form closing event
        private void ObjMainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns without cancelling, so a close that the application starts itself after
            // setting the flag goes through unchanged.
            if (IsApplicationClosed)
            {
                return;
            }
            // Runs the logout/close flow in application-close mode. That flow decides whether
            // ClassMain.IsClosed becomes true, for example when the user confirms.
            new ClassLogout().CallWindowClose(ApplicationCloseMode.ApplicationClose);

			// If the logout flow left ClassMain.IsClosed false, the close is cancelled and the
			// window stays open.
			if (!ClassMain.IsClosed) //Canceled
			{
                e.Cancel = true;
			}
            
        }

        /// <summary>
        /// Attaches StatusMenuItems_Click to every direct drop-down item of the given menu that has
        /// a Tag. Items without a Tag, and non-menu items, are ignored.
        /// </summary>
        internal void InitializeOperatorStatusMenuInitialize(ToolStripMenuItem aMenuItem)
        {
            foreach (ToolStripMenuItem menuItem in aMenuItem.DropDownItems.OfType<ToolStripMenuItem>())
            {
                if (menuItem.Tag != null)
                {//For StatusMenu
                    // Every tagged item gets the same handler; StatusMenuItems_Click then reads
                    // the Tag to tell logout apart from a status code.
                    menuItem.Click += StatusMenuItems_Click;
                }
            }
        }

        //MainWindow KeyDown and MouseMove Events
        internal void MainWindowAddEvent()
        {
            // KeyDown and MouseMove both lead to CallMainWindowEventHandle, so any key press or
            // mouse movement over the form counts as operator activity.
            ClassMain.G_OBJ_MAIN_WINDOW.KeyDown += ObjMainWindow_KeyDown;
            ClassMain.G_OBJ_MAIN_WINDOW.MouseMove += ObjMainWindow_MouseMove;
        }

        /// <summary>
        /// Each -= removes one subscription, so this undoes one earlier call to MainWindowAddEvent.
        /// A second Add without a Remove leaves one handler attached after this runs.
        /// </summary>
        internal void MainWindowRemoveEvent()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.KeyDown -= ObjMainWindow_KeyDown;
            ClassMain.G_OBJ_MAIN_WINDOW.MouseMove -= ObjMainWindow_MouseMove;
        }

        //Mouse Move Event
        private void ObjMainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            CallMainWindowEventHandle();
        }

        //Key Down Event
        private void ObjMainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            CallMainWindowEventHandle();
        }

        /// <summary>
        /// Runs on every key press and mouse move, so each of these events triggers at least one
        /// status-change call.
        /// </summary>
        private void CallMainWindowEventHandle()
        {
            // The second comparison follows from the first: when login_status is 4 it cannot be 1.
            // The block therefore runs only for status 4. It first changes the status to 1 with
            // false and clears the SetAwayBySystem flag.
            if (ClassMain.gObjOperatorLogin.login_status == 4 &&
                ClassMain.gObjOperatorLogin.login_status != 1)
            {
                new ProcessOperatorStatusChange().ThisOperatorStatusChange(1, false);
                Common.ClassCommon.SetAwayBySystem = false;
            }
            // This call with status 1 and true runs on every event, whether or not the block above
            // ran.
            new ProcessOperatorStatusChange().ThisOperatorStatusChange(1, true);
        }

        //Settings Click Event
        private void Settings_Click(object sender, EventArgs e)
        {
            new ClassSettingsMain().SettingWindow();
        }

		private void BlockSession_Click(object sender, EventArgs e)
		{
            // Logs a check point named after the handler before the block request.
            ClassMain.CHECK_POINT1("BlockSession_Click", "");

            // Blocks the session of the visitor currently selected in the list panel.
            new ProcessVisitorBlock().BlockSession(ClassMain.ListPanelSelectedVisitorID);
        }

		private void BlockIP_Click(object sender, EventArgs e)
		{
			ClassMain.CHECK_POINT1("BlockIP_Click", "");

			// The IP address is read from the visitor hash using the same selected visitor ID, so
			// that ID must be a key of HashVisitors when this menu is clicked.
			new ProcessVisitorBlock().BlockIP(ClassMain.ListPanelSelectedVisitorID, ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID].ip_address);
		}

        //Book as Ticket Click
        private void BookAsTicketClick(object sender, EventArgs e)
        {
        }

        //Print Chat Function
        private void PrintChatClick(object sender, EventArgs e)
        {
            // Printing is handed to the main window's GetChatText method.
            ClassMain.G_OBJ_MAIN_WINDOW.GetChatText();
        }

        //Mail Chat
        private void MailChatClick(object sender, EventArgs e)
        {
            new ClassChatPanelMethods().EmailChat();
        }

        //Save Chat
        private void SaveChatClick(object sender, EventArgs e)
        {
            new ClassSaveChat().SaveChatMessage();
        }

        //End Chat
        private void EndChatClick(object sender, EventArgs e)
        {
            new ClassEndChat().EndChat();
        }

        //End Conference
        private void EndConferenceClick(object sender, EventArgs e)
        {
            new ClassConferenceEnd().EndConference();
        }

        //Forward Chat
        private void ForwardChatClick(object sender, EventArgs e)
        {
            new ClassInviteForward().InviteForward();
        }

        //Decline Chat
        private void DeclineChatClick(object sender, EventArgs e)
        {
            DeclineChat();
        }

        //Accept Chat
        private void AcceptChatClick(object sender, EventArgs e)
        {
            AcceptChat();
        }

        //GeoMap Click
        private void GeoMapClick(object sender, EventArgs e)
        {
            // Each visitor-menu handler shows its own info-panel tab first and then calls
            // InfoPanelSelectTab(true) on a new ClassInfoPanelMain. The six handlers below follow
            // this same order and differ only in the tab constant.
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelGeoMap);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Tickets
        private void TicketsClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelTickets);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Survey Click
        private void SurveyClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelSurvey);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //History Click
        private void HistoryClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelHistory);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Contacts Click
        private void ContactsClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelContacts);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Navigation Click
        private void NavigationClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelNavigations);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Information Click
        private void InformationClick(object sender, EventArgs e)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(Common.InfoPanelTabPage.InfoPanelInformation);
            new ClassInfoPanelMain().InfoPanelSelectTab(true);
        }

        //Logout Status Click
        private void LogoutStatusClick(object sender, EventArgs e)
        {
            // Logout from the menu uses LogoutClicked mode, whereas closing the window uses
            // ApplicationClose mode.
            new ClassLogout().CallWindowClose(ApplicationCloseMode.LogoutClicked);
        }

        //OnPhone Status Click
        private void OnPhoneStatusClick(object sender, EventArgs e)
        {
            // The clicked item's Tag is unboxed as int and sent as the new status code. This
            // handler is attached only to items whose Tag matched a MenuStatus constant. The same
            // pattern repeats in the status handlers below.
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //HoldStopAssignment Status Click
        private void HoldStopAssignmentStatusClick(object sender, EventArgs e)
        {
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //Training Status Click
        private void TrainingStatusClick(object sender, EventArgs e)
        {
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //TeaBreak Status Click
        private void TeaBreakStatusClick(object sender, EventArgs e)
        {
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //Lunch Status Click
        private void LunchStatusClick(object sender, EventArgs e)
        {
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //Briefing Status Click
        private void BriefingStatusClick(object sender, EventArgs e)
        {
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //Available Status Click
        private void AvailableStatusClick(object sender, EventArgs e)
        {
            // Unlike the other status handlers, Available marks its own menu item as checked
            // before the status change is sent.
            var statusMenu = (ToolStripMenuItem) sender;
            statusMenu.Checked = true;
            new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false);
        }

        //Status Click
        private void StatusMenuItems_Click(object sender, EventArgs e)
        {
            // A Tag equal to the boxed int 0 sends the user to the logout flow instead of a status
            // change; a Tag of another type never matches this test.
            if (((ToolStripMenuItem) sender).Tag.Equals(0))
            {
                new ClassLogout().CallWindowClose(ApplicationCloseMode.LogoutClicked);
            }
            else if (new ProcessOperatorStatusChange().ThisOperatorStatusChange((int) ((ToolStripMenuItem) sender).Tag, false))
            {
                // The tick mark moves to this item only when ThisOperatorStatusChange returns
                // true, so a rejected change leaves the previous item ticked.
                new ClassOperatorPanel().SetTickMarkForCurrentStatus(((ToolStripMenuItem) sender).Tag);
            }
        }

        //Toolbar Clicks

        //Accept Chat Click
        private void AcceptChat_Click(object sender, EventArgs e)
        {
            // The toolbar Accept button and the chat menu's Accept item share AcceptChat.
            AcceptChat();
        }

        //Invite Chat Click
        private void InviteChat_Click(object sender, EventArgs e)
        {
            InviteChat();
        }

        /// <summary>
        /// Shared by the toolbar Invite button; the visitor-count button calls InviteChatFromQueue
        /// instead.
        /// </summary>
        private void InviteChat()
        {
            new ClassInviteChat().InviteChat();
        }

        //Decline Chat Click
        private void DeclineChat_Click(object sender, EventArgs e)
        {
            DeclineChat();
        }

        /// <summary>
        /// Shared by the toolbar Decline button and the chat menu's Decline item.
        /// </summary>
        private void DeclineChat()
        {
            new ClassDeclineChat().DeclineChat();
        }

        //Visitor Count Click
        private void VisitorCount_Click(object sender, EventArgs e)
        {
            // Clicking the visitor-count button invites a chat from the queue instead of opening a
            // visitor list.
            new ClassInviteChat().InviteChatFromQueue();
        }

        //Click Accept Next Chat From Queue
        private void RequestCount_Click(object sender, EventArgs e)
        {
            // Clicking the request-count button accepts the next chat from the queue.
            new ClassAcceptChat().AcceptChatFromQueueV2();
        }

        //Message Count Click
        private void MessageCount_Click(object sender, EventArgs e)
        {
            // Shows the waiting messages, passing true.
            new ClassMessageWaiting().ShowWaitingMessage(true);
        }

        //Filter Click
        private void Filter_Click(object sender, EventArgs e)
        {
            // Opens the visitor filter form through the shared visitor-status process object.
            ClassMain.gProcessVisitorStatus.ShowFilterForm();
        }

        //Default Sorting
        private void DefaultSorting_Click(object sender, EventArgs e)
        {
            // Sorts the list panel by status and then disables the button. The cast cannot fail,
            // since this handler is attached only to exact ToolStripButton items; other code would
            // have to enable the button again.
            ClassMain.G_OBJ_LISTPANEL.StatusSorting();
            var obj = (ToolStripButton) sender;
            obj.Enabled = false;
        }

        //Control Panel Button Click
        private void ControlPanel_Click(object sender, EventArgs e)
        {
            // Builds the customer control-panel parameters from the stored partner code, user name
            // and password, and opens the result in a browser through GetBrowser.
            GetBrowser.OpenBrowserLinks(
                new Common.Input.ParamCustomerControlPanel().
                    BindAndGetCustomerControlPanelParameters(ClassMain.gPartnerCode, ClassMain.gUserName,
                        ClassMain.gPassword));
        }

        //Notification Click
        private void Notification_Click(object sender, EventArgs e)
        {
            // Starts the live-alert flow on a new ClassLiveAlertMain.
            new ClassLiveAlertMain().DoLiveAlert();
        }

        /// <summary>
        /// Creates a new ClassAcceptChat for each accept; both the toolbar and the menu path reach
        /// this method.
        /// </summary>
        private void AcceptChat()
        {
            new ClassAcceptChat().AcceptChat();
        }
    }
}
