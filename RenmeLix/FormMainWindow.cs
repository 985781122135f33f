/*
 * Builds the agent console's main window and exposes its inner controls so other code can fill
 * them with data and attach behaviour. Designer code creates every menu, toolbar, tab and panel,
 * and the constructor then runs a fixed sequence that sets sizes, hooks events, assigns tags,
 * trims menus and tabs, and loads resource texts. Most public members either return one live
 * control or forward a call to the chat, info, list or operator user control. Other public members
 * open modal dialogs for forwarding, mailing, conferences, pushing URLs, uploading files, QA and
 * canned messages, and return the agent's choice. The culture and resource manager are shared with
 * every dialog, and the View menu check marks act as the state that decides how the chat and
 * operator panels are laid out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Media;

using RenmeLix.WINDOW;
using RenmeLix.Common;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.TordaliaUserControls;
using System.ComponentModel;
using TXTextControl.Proofing;



namespace RenmeLix
{
    /// <summary>
    /// The designer-built controls are kept as fields. Most getters hand out the live control
    /// itself, so anything a caller changes on it, such as handlers, items or text, takes effect in
    /// this window.
    /// </summary>
    public class FormMainWindow : Form
    {
        #region " Declaration "

        /// <summary>
        /// Replaced on every InitializeQAForm call. A panel handed out by an earlier call still
        /// belongs to the earlier form object.
        /// </summary>
        FormQA objQA;
        /// <summary>
        /// Set by InitializeCannedMessageForm. A later call replaces it, and the tree view, search
        /// box and skill list handed out before that belong to the old form.
        /// </summary>
        FormCannedMessage objCannedMessage;

        /// <summary>
        /// Passed to every dialog this window creates. It holds the constructor argument unless the
        /// parameterless ApplyLanguage replaces it.
        /// </summary>
        private CultureInfo gMainCulture;
        /// <summary>
        /// Paired with gMainCulture and handed on in the same places. The parameterless
        /// ApplyLanguage replaces it with a file-based manager.
        /// </summary>
        private ResourceManager gMainResourceManager;

        /// <summary>
        /// Lives as long as the window. BGWorker_ProgressChanged shows it, and HideProgress and
        /// BGWorker_DoWork hide it, so it is reused and never recreated here.
        /// </summary>
        private FormProgress ObjProgressWindow;

        /// <summary>
        /// Static, so one browser instance is shared by every FormMainWindow in the process.
        /// </summary>
        private static WebBrowser webBrowser2 = new WebBrowser();

        /// <summary>
        /// Null until the first statement of InitializeComponent creates it. Dispose(bool) checks
        /// for null before disposing it.
        /// </summary>
        private IContainer components = null;

        #endregion


        #region " Constructors and Public Methods "

        /// <summary>
        /// Maps a visitor ID to the forward-invitation box currently open for that visitor, so
        /// another code path can close it with CloseThisMessageBoxAlert.
        /// </summary>
        private Hashtable ManageMessageBoxAlerts = new Hashtable();

        /// <summary>
        /// Construction order matters. InitializeComponent must run first because every later step
        /// uses the designer fields. Sizes are set before InitializeEvents hooks Resize. Tags and
        /// texts are still applied to menu items and tab pages after they are detached, because the
        /// fields stay alive.
        /// </summary>
        public FormMainWindow(CultureInfo ci1, ResourceManager rsm1, TXSpellChecker aTXSpellChecker)
        {
            // Both values are stored before InitializeComponent runs, so every later setup step
            // and every dialog sees the same culture and resources.
            gMainCulture = ci1;
            gMainResourceManager = rsm1;

            // The same spell checker instance is handed to every chat panel built by the designer.
            InitializeComponent(aTXSpellChecker);

            // Sets the check marks that InfoPanel, ChatPanel, OperatorPanel and ToolBar later
            // flip. Those toggles assume the marks start out matching the layout.
            MainWindowSettings();
            // Sizes the panels from the form's current Width and Height. This happens before
            // InitializeEvents attaches Resize, so the initial sizing does not move the alert box.
            SetControlPositionSize();
            // Leaves the alert timer stopped, so no Tick can hide anything before the first
            // ShowAlertMessage.
            AlertBoxSettings();
            // InitializeComponent attaches only Load and the two BGWorker handlers. Every handler
            // this method adds takes effect only from this point on.
            InitializeEvents();
            // Runs after InitializeComponent, so the enum tags it assigns replace the "Accept" and
            // "Decline" string tags the designer put on those two buttons.
            SetTag();
            // Menu tags are set while every item is still in its menu. The Status entries
            // therefore carry their tags even after TempRemoveMenuItems detaches them.
            SetMenuTag();
            // Runs after SetMenuTag, so removing the Status entries does not cost them their tags.
            TempRemoveMenuItems();
            // After this call only the Chats page is left as a tab.
            HideTabPage();
            // Runs after the designer texts are in place, so resource strings replace them.
            // Language texts go to controls, and the culture goes to the four panels through their
            // own ApplyMyLanguage calls.
            ApplyMyLanguage(ci1, rsm1);

            // This progress window is created once and then shown and hidden through BGWorker; it
            // is not the one ShowProgressWindow creates.
            ObjProgressWindow = new FormProgress(ci1, rsm1);
            // Login time is taken from the local clock at construction, in a fixed English-style
            // pattern, e.g. "Mar 05, 2024 02:07:09 PM".
            StatusBarLabel1.Text = "Logged In at : " + DateTime.Now.ToString("MMM dd, yyyy hh:mm:ss tt");

            // Uses Visible = false, unlike TempRemoveMenuItems, so these items stay in their menus
            // and only become hidden.
            TSRelease();
        }

        #region " Controls"

        #region " Mains "

        #region " ListPanel Contorols "

        /// <summary>
        /// Returns the grid inside the list user control, so callers read and fill the visitor and
        /// chat rows on that DataGridView directly.
        /// </summary>
        public DataGridView GetThisListViewPanel()
        {
            return UserControlList.VisitorChatTicketList;
        }

        /// <summary>
        /// Returns the list user control's own image list. Images added by a caller become
        /// available to that control.
        /// </summary>
        public ImageList GetThisImageList()
        {
            return UserControlList.imageList1;
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns a 0 × 0 button, which stays on the form but takes no screen space.
        /// </summary>
        public Button GetThreadButton()
        {
            return button2;
        }

        /// <summary>
        /// Returns the list panel's context menu itself. Items or handlers a caller adds appear in
        /// the visitor list's menu.
        /// </summary>
        public ContextMenuStrip GetThisVisitorPanelContextMenu()
        {
            return UserControlList.ContextMenuVisitorPanel;
        }

        /// <summary>
        /// Each call builds a new two-element array. The two menu items inside it are the live
        /// items from the toolbar drop-down, not copies.
        /// </summary>
        public ToolStripMenuItem[] GetBlocksMenuItems()
        {
            return new ToolStripMenuItem[] { BlockSessionToolStripMenuItem, BlockIPToolStripMenuItem };
        }
        #region "Forwards"

        /// <summary>
        /// Any exception thrown while the forward dialog is built or shown is swallowed and
        /// reported as null. Callers cannot tell a failure from a dialog that returned null.
        /// </summary>
        public ForwardInvitationData ForwardChat(List<short> aSkillIDs, List<string> aSkillNames, List<OperatorDetails> aOperators)
        {
            // The dialog gets this window's culture and resources, so its texts follow the same
            // language.
            FormForward ObjForwardChat = new FormForward(aSkillIDs, aSkillNames, aOperators, gMainCulture, gMainResourceManager);

            try
            {
                // Whatever ShowForwardForm returns is passed straight to the caller.
                return ObjForwardChat.ShowForwardForm();
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Shows a modal forward prompt and returns true only when the agent answers OK. The call
        /// blocks until the box closes.
        /// </summary>
        public bool ForwardChatInvitation(string Message, int aVisitorID)
        {
            // A new box is created for each prompt. Isforward and the label text are set before
            // ShowDialog, so the box opens already configured.
            FormMessageBox ObjFormMessageBox = new FormMessageBox(gMainCulture, gMainResourceManager);
            ObjFormMessageBox.Isforward = true;
            ObjFormMessageBox.lbl_message.Text = Message;

            // The newest box per visitor is registered. If a second prompt opens for the same
            // visitor ID, it replaces the earlier entry, so CloseThisMessageBoxAlert closes the
            // new one.
            ManageMessageBoxAlerts[aVisitorID] = ObjFormMessageBox;

            // On any result other than OK the entry is left in the map. It is cleared later only
            // by CloseThisMessageBoxAlert.
            if (ObjFormMessageBox.ShowDialog() == DialogResult.OK)
            {
                // Hashtable.Remove does nothing for an absent key, so this check only avoids a
                // call that would have no effect.
                if (ManageMessageBoxAlerts.ContainsKey(aVisitorID))
                {
                    ManageMessageBoxAlerts.Remove(aVisitorID);
                }

                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Closes a pending forward prompt from outside, for example when the invitation is
        /// withdrawn. Closing a modal box ends its ShowDialog with a non-OK result, so
        /// ForwardChatInvitation then returns false.
        /// </summary>
        public void CloseThisMessageBoxAlert(int aVisitorID)
        {
            // The key is the boxed int visitor ID, the same form in which ForwardChatInvitation
            // stores it.
            if (ManageMessageBoxAlerts.ContainsKey(aVisitorID))
            {
                // Only FormMessageBox instances are put into this map, so the as-cast returns the
                // stored box.
                FormMessageBox objMessage = ManageMessageBoxAlerts[aVisitorID] as FormMessageBox;
                // The entry is removed before Close, so the map no longer points at a closing
                // form. An unknown visitor ID does nothing.
                ManageMessageBoxAlerts.Remove(aVisitorID);

                objMessage.Close();
            }
        }

        #endregion


        #region "Chats"
        public object GetThisControl()
        {
            // The first chat toolbar button is returned typed as object, so callers must cast it
            // before use.
            return UserControlChat.toolStripButton1;

        }

        /// <summary>
        /// Blocks until the email dialog closes, then returns its EmailChatData. The dialog gets
        /// the skill IDs, skill emails and parameters unchanged.
        /// </summary>
        public EmailChatData MailChat(List<short> aSkillIDs, List<string> aSkillEmails, string[] aParameters)
        {
            FormEmailChat ObjEmailChat = new FormEmailChat(aSkillIDs, aSkillEmails, aParameters, gMainCulture, gMainResourceManager);

            return ObjEmailChat.ShowEmailForm();
        }

        #region " Toolbar Buttons "

        /// <summary>
        /// Returns the whole toolbar strip on the Chats tab, the field named
        /// ToolStripButtonRequetCount, not a single button.
        /// </summary>
        public Control GetToolBarButtons()
        {
            return ToolStripButtonRequetCount;
        }

        #endregion

        #region " Chats Buttons "

        /// <summary>
        /// This getter and the ones that follow return controls owned by the chat user control.
        /// Each one gives the caller the live control.
        /// </summary>
        public Control GetChatsToolBarButtons()
        {
            return UserControlChat.ToolStripChats;
        }

        /// <summary>
        /// The formatting toolbar of the chat panel. Its buttons act on the text the agent
        /// composes.
        /// </summary>
        public Control GetChatsTextFormatToolBarButtons()
        {
            return UserControlChat.ToolStripFormatText;
        }

        /// <summary>
        /// This is the chat panel's own browser. It is separate from the static webBrowser2 field,
        /// which these getters never return.
        /// </summary>
        public WebBrowser GetChatsBrowser()
        {
            return UserControlChat.WebBrowserChatPanel;
        }

        /// <summary>
        /// The send button is returned live, so a caller attaching to its Click event receives the
        /// panel's send clicks.
        /// </summary>
        public Button GetChatsSendButtons()
        {
            return UserControlChat.ButtonSend;
        }

        /// <summary>
        /// Each of the next toolbar buttons is returned individually, so a caller can wire or
        /// enable it on its own.
        /// </summary>
        public ToolStripButton GetChatsTimeStampButton()
        {
            return UserControlChat.ToolStripButtonTimeStamp;
        }

        public ToolStripButton GetChatsPushUrlButton()
        {
            return UserControlChat.ToolStripButtonPushURL;
        }

        public ToolStripButton GetChatsPushImageButton()
        {
            return UserControlChat.ToolStripButtonSendImage;
        }

        public ToolStripButton GetChatsFileUploadButton()
        {
            return UserControlChat.ToolStripButtonFileUpload;
        }

        #endregion

        #endregion

        #region "Operator Panel"

        /// <summary>
        /// Returns the operator panel's ComboBoxSkill, whatever the method name says about status.
        /// </summary>
        public ComboBox GetOperatorPanelStatusComboBox()
        {
            return UserControlAgent.ComboBoxSkill;
        }
        /// <summary>
        /// The search box of the operator panel. The filtering of the tree by this box is not done
        /// here.
        /// </summary>
        public TextBox GetOperatorPanelSearchTextBox()
        {
            return UserControlAgent.TextBoxSearch;
        }
        /// <summary>
        /// The operator tree is returned live, so callers add and remove the operator nodes
        /// themselves.
        /// </summary>
        public TreeView GetOperatorPanelTreeView()
        {
            return UserControlAgent.TreeViewOperatorList;
        }
        /// <summary>
        /// Returns the context menu that belongs to the operator panel, not the visitor list's
        /// menu.
        /// </summary>
        public ContextMenuStrip GetOperatorPanelContextMenu()
        {
            return this.UserControlAgent.ContextMenuOperatorChat;
        }

        /// <summary>
        /// The status label on the operator panel. Its text is left to the caller to set.
        /// </summary>
        public Label GetOperatorPanelStatusLabel()
        {
            return UserControlAgent.LabelStatus;
        }


        #endregion

        #region " ChatPanel "

        /// <summary>
        /// Returns the chat panel's FormatedRichTextBox. GetMessage and GetChatText read the
        /// composed text through chat-panel methods instead.
        /// </summary>
        public RichTextBox GetChatPanelRichTextBox()
        {
            return UserControlChat.FormatedRichTextBox;
        }

        /// <summary>
        /// The tab control inside the chat panel, separate from TabControlAgentConsole, which holds
        /// the window's own pages.
        /// </summary>
        public TabControl GetTabControlChatPanel()
        {
            return UserControlChat.TabControlChatPanel;
        }

        #endregion

        #region " Notification Context Menu Strip Items "

        /// <summary>
        /// The Exit item of the tray icon's menu. SetTag marks it with NotifyIconContextMenu.Exit.
        /// </summary>
        public ToolStripMenuItem GetNotificationExitItem()
        {
            return ContextMenuItemExit;
        }

        /// <summary>
        /// The My Status item of the tray menu. SetTag marks it with
        /// NotifyIconContextMenu.MyStatus.
        /// </summary>
        public ToolStripMenuItem GetNotificationMyStatus()
        {
            return ContextMenuItemMyStatus;
        }

        #endregion

        #region " Info PanelPanel "

        /// <summary>
        /// The info panel's inner tab control. ShowThisInfoTab and HideThisInfoTab change its pages
        /// through the panel's own methods.
        /// </summary>
        public TabControl GetTabControlInfoPanel()
        {
            return UserControlInfo.TabControlInfoPanel;
        }

        /// <summary>
        /// This overload and the next both forward to the info panel's ChangeTab. One passes no
        /// argument, and the other passes the given browser.
        /// </summary>
        public void ChangeInfoPanelTab()
        {
            UserControlInfo.ChangeTab();
        }

        public void ChangeInfoPanelTab(WebBrowser tempWebBrowser)
        {
            UserControlInfo.ChangeTab(tempWebBrowser);
        }

        public TabPage GetThisInfoPanelTab()
        {
            return UserControlInfo.GetThisTabPageControl();
        }

        /// <summary>
        /// Shows the info panel
        /// </summary>
        /// <param name="aInfoTab"></param>
        public void ShowThisInfoTab(InfoPanelTabPage aInfoTab)
        {
            // Forwards to ShowThisTabV2, while hiding goes through HideThisTab.
            UserControlInfo.ShowThisTabV2(aInfoTab);
        }

        /// <summary>
        /// Hides the info panel
        /// </summary>
        /// <param name="aInfoTab"></param>
        public void HideThisInfoTab(InfoPanelTabPage aInfoTab)
        {
            UserControlInfo.HideThisTab(aInfoTab);
        }

        /// <summary>
        /// The text goes to the info panel's BrowserNavigation. BrowseThisPage uses
        /// NavigateThisPage instead.
        /// </summary>
        public void ToInfoPanel(string aText)
        {
            UserControlInfo.BrowserNavigation(aText);
        }

        #endregion

        /// <summary>
        /// The timer is left stopped with a 10 000 ms (10 s) interval. ShowAlertMessage starts it,
        /// and the first tick hides the box.
        /// </summary>
        private void AlertBoxSettings()
        {
            UserControlTempAlertBox.Visible = false;
            // Setting Enabled to true on a Windows Forms Timer starts it, so the Stop call after
            // it is what leaves the timer idle, with the interval already set.
            TimerCloseAlertBox.Enabled = true;
            TimerCloseAlertBox.Interval = 10000;
            TimerCloseAlertBox.Stop();
        }


        /// <summary>
        /// Font and format settings are applied by the chat panel, not by this window.
        /// </summary>
        public void SetTextFormat(SettingFormat aSettingsFont)
        {
            UserControlChat.SetTextFormat(aSettingsFont);
        }

        /// <summary>
        /// Returns the chat panel's CheckBoxToVisitor unchanged.
        /// </summary>
        public CheckBox GetMonitorCheckBox()
        {
            return UserControlChat.CheckBoxToVisitor;
        }

        /// <summary>
        /// Displays the messages coming from Visitor and Operator
        /// </summary>
        /// <param name="aMessage"></param>
        /// <returns></returns>
        public bool DisplayMessage(string aMessage)
        {
            // LoadMessages' own outcome is not checked, and the method returns true in every case
            // that does not throw.
            UserControlChat.LoadMessages(aMessage);

            return true;
        }

        public void ClearDisplayMessage()
        {
            // Clears the chat browser through the panel. GetDisplayedMessage returns the document
            // that is left afterwards.
            UserControlChat.ClearWebBrowser();
        }

        /// <summary>
        /// To scroll the messages
        /// </summary>
        public void ScrollMessage()
        {
            // Scrolling is done by the chat panel's browser routine.
            UserControlChat.WebBrowserScroll();
        }

        public string GetDisplayedMessage()
        {
            // DocumentText is the whole HTML of the chat browser, markup included, not only the
            // message bodies.
            return UserControlChat.WebBrowserChatPanel.DocumentText;
        }

        public string GetMessage()
        {
            // The composed message, formatted by the chat panel's FormattedMessage.
            return UserControlChat.FormattedMessage();
        }

        public string GetChatText()
        {
            // Returns the chat panel's HTML text, which comes from GetHTMLText rather than from
            // the browser's DocumentText.
            return UserControlChat.GetHTMLText();    
        }

        public void ShowTyping(string aIndicatingText)
        {
            // The indicator text is passed to the chat panel unchanged.
            UserControlChat.ShowIndicatingMessage(aIndicatingText);
        }

        public void EnableChatPanel()
        {
            // Enabling the user control enables its child controls along with it.
            UserControlChat.Enabled = true;
        }

        public void DisableChatPanel()
        {
            // A disabled container disables every child control, so the agent can neither type nor
            // press the chat buttons.
            UserControlChat.Enabled = false;
        }

        public void UserDictionaryFile(string aFileName, string aDictionaryDirectory, bool IsExist)
        {
            // The file name, directory and existence flag are passed unchanged to the chat panel's
            // AddAnUserDictionary.
            UserControlChat.AddAnUserDictionary(aFileName, aDictionaryDirectory, IsExist);
        }

        #region " QA Form works "
        public DialogResult ShowQA(string aText)
        {
            // Blocks until the QA form closes and returns its DialogResult.
            return objQA.ShowThisForm(aText);
        }
        #endregion

        #region " Canned Message Work "

        /// <summary>
        /// Must be called before ShowQA; objQA is null until then.
        /// </summary>
        public Panel InitializeQAForm()
        {
            // Creates the QA form with this window's culture and resources. Only its panel is
            // returned, so a caller can host that panel while ShowQA still uses the form.
            objQA = new FormQA(gMainCulture, gMainResourceManager);
            return objQA.GetPanel();
        }

        /// <summary>
        /// Must be called before any canned-message accessor or ShowCannedMessage, which all use
        /// objCannedMessage.
        /// </summary>
        public void InitializeCannedMessageForm()
        {
            // Every canned-message getter below reads from the object created here.
            objCannedMessage = new FormCannedMessage(gMainCulture, gMainResourceManager);
        }

        public TreeView GetCannedMessageTreeView()
        {
            // The tree, search box and skill list all come from the current canned-message form.
            return objCannedMessage.GetTreeView();
        }

        public TextBox GetCannedMessageSearchBox()
        {
            return objCannedMessage.GetTextBox();
        }

        public ComboBox GetCannedMessageSkillList()
        {
            return objCannedMessage.GetComboBox();
        }

        public void LoadCannedMessage()
        {
        }

        public DialogResult ShowCannedMessage(List<short> aSkillIDs, List<string> aSkillNames)
        {
            // Returns the DialogResult of the canned-message form after it closes.
            return objCannedMessage.ShowThisForm(aSkillIDs, aSkillNames);
        }

        #endregion

        #region " QA .. Rating "

        public QARating GetQARating()
        {
            // The rating object comes from the chat panel's QARating method.
            return UserControlChat.QARating();
        }

        #endregion

        #region " Conferance Invitation "
        public ConferenceInvitationData ConferenceInvitation(List<short> aSkillIDs, List<string> aSkillNames, List<OperatorDetails> aOperators)
        {
            // Blocks until the conference dialog closes, then returns its
            // ConferenceInvitationData.
            FormInviteConference ObjFormInviteConference = new FormInviteConference(aSkillIDs, aSkillNames, aOperators, gMainCulture, gMainResourceManager);

            return ObjFormInviteConference.ShowForm();
        }

        /// <summary>
        /// Same prompt as ForwardChatInvitation, but not tracked by visitor, so it cannot be closed
        /// from outside; only the agent's answer ends it.
        /// </summary>
        public bool ConferenceInvitation(string Message)
        {
            // Built like the forward prompt, with Isforward set, but it is never registered in
            // ManageMessageBoxAlerts.
            FormMessageBox ObjFormMessageBox = new FormMessageBox(gMainCulture, gMainResourceManager);
            ObjFormMessageBox.Isforward = true;
            ObjFormMessageBox.lbl_message.Text = Message;

            if (ObjFormMessageBox.ShowDialog() == DialogResult.OK) { return true; }
            else { return false; }
        }
        #endregion

        #region " Menus "

        /// <summary>
        /// This will return the main menu contained in this Main Window
        /// </summary>
        /// <returns></returns>
        public ToolStripMenuItem[] GetMainMenus()
        {
            // Returns a new array of the seven top-level menus plus the two Block items, nine
            // entries in all.
            return new ToolStripMenuItem[] { MenuStatus, MenuVisitor, MenuChat, MenuView, MenuSettings, MenuCannedMessage, MenuHelp, BlockSessionToolStripMenuItem,BlockIPToolStripMenuItem };
        }

        #endregion

        #region " Chat List Panel "

        public void CreateNewChat(object aID, string aTitle)
        {
        }

        public void RemoveThisChat(object aID)
        {
        }



        #endregion

        private void PlaySound(string aSoundFileName)
        {
        }

        private void BlinkOnTaskBar()
        {
        }

        /// <summary>
        /// Method that displays the passed message in notify window
        /// </summary>
        /// <param name="message"></param>
        public void NotifyThisMessage(string aMessage)
        {
            // A new notify window is created for each message; nothing here keeps a reference to
            // it.
            FormNotifyWindow ObjFormNotifyWindow = new FormNotifyWindow(gMainCulture, gMainResourceManager);
            // A Manual start position makes Windows Forms use the form's Location property, so the
            // position is not computed from the screen or the owner.
            ObjFormNotifyWindow.WindowState = FormWindowState.Normal;
            ObjFormNotifyWindow.StartPosition = FormStartPosition.Manual;
            // ShowThisMessage receives the text and is responsible for displaying the window.
            ObjFormNotifyWindow.ShowThisMessage(aMessage);
        }

        public void BlinkAlert()
        {
            // The taskbar flashes only while the window is not the active one. IsFormActive is
            // kept current by the Activated and Deactivate handlers.
            if (!IsFormActive)
            {
                // Flashes with ClassFlashWindow's default settings, in contrast to the overload
                // below, which passes a count.
                ClassFlashWindow.FlashWindowEx(this);
            }
        }

        /// <summary>
        /// Same rule, but the flash count is passed on as aNoOfTimes.
        /// </summary>
        public void BlinkAlert(uint aNoOfTimes)
        {
            if (!IsFormActive)
            {
                ClassFlashWindow.FlashWindowManualStop(this, aNoOfTimes);
            }
        }

        /// <summary>
        /// Starts false, so an alert raised before the first activation flashes the window.
        /// </summary>
        bool IsFormActive = false;

        #region "Url Push & FileUpload"

        int TempCount = 50;
        /// <summary>
        /// Blocks until the push dialog closes and returns the DocumentDetails it yields. The true
        /// argument is passed the same way for file upload.
        /// </summary>
        public DocumentDetails PushUrl(int aDocumentType, List<DocumentDetails> aDocumentDetails)
        {
            FormPushUrl ObjPushUrlForm = new FormPushUrl(aDocumentType, true, aDocumentDetails, gMainCulture, gMainResourceManager);

            return ObjPushUrlForm.ShowPushUrlForm();
        }

        /// <summary>
        /// The parameters are passed in a different order from the signature: the maximum size goes
        /// to the constructor before the allowed formats.
        /// </summary>
        public DocumentDetails FileUpload(int aDocumentType, List<DocumentDetails> aDocumentDetails, string aServerPath, string FileFormats, int aMaxSize)
        {
            FormFileUpload ObjFormFileUpload = new FormFileUpload(aDocumentType, true, aDocumentDetails, aServerPath, aMaxSize, FileFormats, gMainCulture, gMainResourceManager);
            return ObjFormFileUpload.ShowFileUploadForm();
        }

        #endregion


        public void BrowseThisPage(string aURL)
        {
            // Navigation happens in the info panel's own browser through NavigateThisPage.
            UserControlInfo.NavigateThisPage(aURL);
        }

        #region " Version Labels and AppsPath "

        /// <summary>
        /// Returns the version label on the chat toolbar. ApplyMyLanguage also writes its Text.
        /// </summary>
        public ToolStripLabel GetVersionLabel()
        {
            return ToolStripVersion;
        }

        /// <summary>
        /// The apps-path label is shown as a link on the chat toolbar, because IsLink is set in the
        /// designer.
        /// </summary>
        public ToolStripLabel GetAppsPathLabel()
        {
            return ToolStripAppsPath;
        }

        #endregion

        /// <summary>
        /// The box stays visible until the timer's first tick, about 10 s after Start, or until the
        /// agent clicks its close link.
        /// </summary>
        public void ShowAlertMessage(string aMessage)
        {
            // The label text is set before the box becomes visible, so an earlier message is not
            // shown first.
            UserControlTempAlertBox.LabelAlertBox.Text = aMessage;
            UserControlTempAlertBox.Visible = true;
            TimerCloseAlertBox.Start();
        }

        /// <summary>
        /// ReportProgress raises ProgressChanged, which shows the progress window. If the worker
        /// was started from the UI thread, that handler runs on the UI thread.
        /// </summary>
        public void ShowProgress()
        {
            // WorkerReportsProgress is set in the designer. Without it, ReportProgress would throw
            // InvalidOperationException. The value 1 is not read by the handler.
            BGWorker.ReportProgress(1);
        }

        public void HideProgress()
        {
            // Hide keeps the form alive, so a later ShowProgress can show the same window again.
            ObjProgressWindow.Hide();
        }

        #endregion

        #endregion

        #region " Window Setup "

        /// <summary>
        /// Hides the ticket-booking entries and the separator in front of them. The tickets tab
        /// itself is removed in HideTabPage.
        /// </summary>
        private void TSRelease()
        {
            // Visible = false keeps these items in their menus, and ApplyMyLanguage still sets
            // their texts.
            MenuItemBookTicket.Visible = false;
            MenuItemSeparatorChat3.Visible = false;
            ticketsToolStripMenuItem.Visible = false;
        }

        private void HideTabPage()
        {
            // Removing a page from Controls drops its tab, but the page and its child controls
            // still exist and are still referenced by fields.
            TabControlAgentConsole.Controls.Remove(TabPageTicket);
            // Removing TabPageRecentChat and TabPagePhoneQuery also takes their toolbars out of
            // view, while ToolBar and DoToolBarVisiblity still toggle them.
            TabControlAgentConsole.Controls.Remove(TabPageRecentChat);
            TabControlAgentConsole.Controls.Remove(TabPagePhoneQuery);
        }

        private void ApplyLanguage()
        {
            // Uses the current UI culture name, but always reads resources from the en-US folder
            // under the startup path. A file-based manager looks for files starting with
            // "MACApplication" there.
            gMainCulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
            gMainResourceManager = ResourceManager.CreateFileBasedResourceManager("MACApplication", Application.StartupPath + "\\en-US", null);

            // Only three panels are updated here. The list panel is left out, whereas the
            // two-argument overload includes it.
            UserControlChat.ApplyMyLanguage(gMainCulture, gMainResourceManager);
            UserControlAgent.ApplyMyLanguage(gMainCulture, gMainResourceManager);
            UserControlInfo.ApplyMyLanguage(gMainCulture, gMainResourceManager);
        }

        /// <summary>
        /// Pushes the given culture and resources into the four main-tab user controls. The ticket
        /// and recent-chat copies are not included.
        /// </summary>
        private void ApplyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            UserControlChat.ApplyMyLanguage(ci1, rsm1);
            UserControlAgent.ApplyMyLanguage(ci1, rsm1);
            UserControlInfo.ApplyMyLanguage(ci1, rsm1);
            // The list panel is updated only in this overload.
            UserControlList.ApplyMyLanguage(ci1, rsm1);
        }

        /// <summary>
        /// The menu check marks are set to match the initial layout: all panels and bars visible.
        /// </summary>
        private void MainWindowSettings()
        {
            WindowState = FormWindowState.Maximized;

            // All three toolbars start visible, which ToolBar's separate flips need in order to
            // stay in step.
            ToolStripButtonRequetCount.Visible = true;
            ToolStripTicketButton.Visible = true;
            ToolStripPhoneQuery.Visible = true;

            // The View menu checks match the visible bars and panels, so the first click on each
            // item hides that part.
            MenuItemToolBar.Checked = true;
            MenuItemStatusBar.Checked = true;
            MenuItemOperatorPanel.Checked = true;
            MenuItemChatPanel.Checked = true;
            MenuItemInfoPanel.Checked = true;
        }

        private void SetToolButtonKey()
        {
        }

        /// <summary>
        /// The size and location handlers are detached while the initial sizes are set, so those
        /// assignments do not reposition the show/hide buttons mid-setup. The handlers are attached
        /// again afterwards.
        /// </summary>
        private void SetControlPositionSize()
        {
            // Removing a handler with a new delegate works because delegates compare by target and
            // method. On the first call nothing is attached yet, and removing an absent handler
            // does nothing.
            PanelChatTop.SizeChanged -= new EventHandler(PanelChatTop_SizeChanged);
            UserControlAgent.SizeChanged -= new EventHandler(UserControlAgent_SizeChanged);
            UserControlChat.SizeChanged -= new EventHandler(UserControlChat_SizeChanged);
            PanelChatBottom.SizeChanged -= new EventHandler(PanelChatBottom_SizeChanged);
            SplitterChatBottomCenter.LocationChanged -= new EventHandler(SplitterChatBottomCenter_LocationChanged);

            // Example for a 1168 × 800 window: the top panel gets 400 px. With that panel 1152 px
            // wide, the list gets 1152 - 230 = 922 px, and the chat panel gets 1168 × 0.5 - 9 =
            // 575 px.
            PanelChatTop.Height = Height / 2;
            UserControlList.Width = PanelChatTop.Width - PanelChatTop.Width / 5;
            // The cast truncates toward zero. For example, a 1169 px window gives 584.5 - 9 =
            // 575.5, which is stored as 575.
            UserControlChat.Width = (int)(Width * 0.5 - SplitterChatBottomCenter.Width);

            // Handlers are attached again in the order they were removed. Resize is not among
            // them, because InitializeEvents attaches it later.
            PanelChatTop.SizeChanged += new EventHandler(PanelChatTop_SizeChanged);
            UserControlAgent.SizeChanged += new EventHandler(UserControlAgent_SizeChanged);
            UserControlChat.SizeChanged += new EventHandler(UserControlChat_SizeChanged);
            PanelChatBottom.SizeChanged += new EventHandler(PanelChatBottom_SizeChanged);
            SplitterChatBottomCenter.LocationChanged += new EventHandler(SplitterChatBottomCenter_LocationChanged);
        }

        /// <summary>
        /// Order: login first, then the modal progress window, then data loading. The progress
        /// window blocks LoadData until it closes.
        /// </summary>
        private void InitilizeWindow()
        {
            ShowLoginConsole();
            ShowProgressWindow();
            LoadData();
        }

        private void SetTag()
        {
            // The ToolBarMainButton values replace any designer tag. Code that receives these
            // buttons can tell them apart by Tag.
            ToolStripButtonInvite.Tag = ToolBarMainButton.Invite;
            ToolStripButtonAccept.Tag = ToolBarMainButton.Accept;
            ToolStripButtonDecline.Tag = ToolBarMainButton.Decline;
            ToolStripButtonVisitorCount.Tag = ToolBarMainButton.VisitorCount;
            ToolStripButtonRequestCount.Tag = ToolBarMainButton.RequestCount;
            ToolStripButtonMessageCount.Tag = ToolBarMainButton.MessageCount;
            ToolStripButtonFilter.Tag = ToolBarMainButton.Filter;
            ToolStripButtonDefaultSorting.Tag = ToolBarMainButton.DefaultSorting;
            ToolStripButtonControlPanel.Tag = ToolBarMainButton.ControlPanel;
            ToolStripButtonNotificationChat.Tag = ToolBarMainButton.Notification;
            // The two Block items get ToolBarMainButton tags although they sit in a drop-down,
            // matching GetBlocksMenuItems, which hands them out as a pair.
            BlockSessionToolStripMenuItem.Tag = ToolBarMainButton.BlockSession;
            BlockIPToolStripMenuItem.Tag = ToolBarMainButton.BlockIP;

            // Tray menu items use the separate NotifyIconContextMenu enum.
            MenuItemShowConsole.Tag = NotifyIconContextMenu.ShowApps;
            ContextMenuItemMyStatus.Tag = NotifyIconContextMenu.MyStatus;
            ContextMenuItemLogout.Tag = NotifyIconContextMenu.Logout;
            ContextMenuItemExit.Tag = NotifyIconContextMenu.Exit;
        }

        private void SetMenuTag()
        {
            // Chat and Status get MainMenu tags. The Visitor, View and Help menus receive no tag
            // in this method.
            MenuChat.Tag = Common.MainMenu.Chat;
            MenuStatus.Tag = Common.MainMenu.Status;

            // The Status entries are tagged here even though TempRemoveMenuItems detaches them
            // afterwards.
            AvailableToolStripMenuItem.Tag = Common.MenuStatus.Available;
            BriefingtoolStripMenuItem2.Tag = Common.MenuStatus.Briefing;
            ToolStripMenuItemAway.Tag = Common.MenuStatus.Away;
            lunchBreakToolStripMenuItem.Tag = Common.MenuStatus.Lunch;
            teaBreakToolStripMenuItem.Tag = Common.MenuStatus.TeaBreak;
            trainingToolStripMenuItem.Tag = Common.MenuStatus.Training;
            holdStopAssignmentToolStripMenuItem.Tag = Common.MenuStatus.HoldStopAssignment;
            onPhoneCallToolStripMenuItem.Tag = Common.MenuStatus.OnPhone;
            logoutToolStripMenuItem.Tag = Common.MenuStatus.Logout;

            // The Visitor menu entries, including the tickets item that TSRelease hides, get
            // MenuVisitor tags.
            MenuItemInformation.Tag = Common.MenuVisitor.Information;
            MenuItemNavigation.Tag = Common.MenuVisitor.Navigation;
            MenuItemContacts.Tag = Common.MenuVisitor.Contacts;
            ToolStripMenuItemHistory.Tag = Common.MenuVisitor.History;
            surveyToolStripMenuItem.Tag = Common.MenuVisitor.Survey;
            ticketsToolStripMenuItem.Tag = Common.MenuVisitor.Tickets;
            geoMapToolStripMenuItem.Tag = Common.MenuVisitor.GeoMap;

            // The Chat menu entries get MenuChat tags, including Book As Ticket, which TSRelease
            // hides.
            MenuItemAcceptChat.Tag = Common.MenuChat.AcceptChat;
            MenuItemDeclineChat.Tag = Common.MenuChat.DeclineChat;
            MenuItemForwardChat.Tag = Common.MenuChat.ForwardChat;
            MenuItemEndConference.Tag = Common.MenuChat.EndConference;
            MenuItemEndChat.Tag = Common.MenuChat.EndChat;
            MenuItemSaveChat.Tag = Common.MenuChat.SaveChat;
            MenuItemMailChat.Tag = Common.MenuChat.MailChat;
            MenuItemPrintChat.Tag = Common.MenuChat.PrintChat;
            MenuItemBookTicket.Tag = Common.MenuChat.BookAsTicket;

            MenuSettings.Tag = Common.MenuSettings.Settings;
            // The canned-message menu takes its tag from ChatDataShare, a different enum from the
            // other menus.
            MenuCannedMessage.Tag = Common.ChatDataShare.CannedMessage;
        }

        private void TempRemoveMenuItems()
        {
            // Items are detached from the Status menu rather than hidden. Their tags and texts are
            // still set elsewhere, but they never show in the menu.
            MenuStatus.DropDownItems.Remove(AvailableToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(ToolStripMenuItemAway);
            MenuStatus.DropDownItems.Remove(BriefingtoolStripMenuItem2);
            MenuStatus.DropDownItems.Remove(lunchBreakToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(teaBreakToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(holdStopAssignmentToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(onPhoneCallToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(logoutToolStripMenuItem);
            MenuStatus.DropDownItems.Remove(trainingToolStripMenuItem);
            // After these eleven removals, none of the items the designer added remain in the
            // Status drop-down, and only the top-level Status entry stays on the menu bar.
            MenuStatus.DropDownItems.Remove(MenuItemSeparatorStatus1);
            MenuStatus.DropDownItems.Remove(MenuItemSeparatorStatus2);
        }

        private void ShowLoginConsole()
        {
            FormLoginConsole ObjLoginConsole = new FormLoginConsole(gMainCulture, gMainResourceManager);
            // StartPosition is set before ShowDialog, because it affects placement only when the
            // form is first shown.
            ObjLoginConsole.StartPosition = FormStartPosition.CenterScreen;
            ShowLoginWindow(ObjLoginConsole);
        }

        private void ShowProgressWindow()
        {
            FormProgress ObjProgress = new FormProgress(gMainCulture, gMainResourceManager);
            // A new FormProgress is created on each call, separate from the ObjProgressWindow
            // field, and ShowDialog blocks until it closes.
            ObjProgress.ShowDialog();
        }

        /// <summary>
        /// Shows the login dialog again after every Cancel. Each retry is a nested call, so the
        /// agent cannot leave this loop by cancelling.
        /// </summary>
        private void ShowLoginWindow(FormLoginConsole aObjLoginConsole)
        {
            // Any result other than Cancel, including OK or Abort, ends the retries and returns.
            if (aObjLoginConsole.ShowDialog() == DialogResult.Cancel)
            {
                ShowLoginWindow(aObjLoginConsole);
            }
        }

        private void LoadData()
        {
        }

        /// <summary>
        /// Resource keys take the form "&lt;form Name&gt;.&lt;control Name&gt;", e.g.
        /// "FormMainWindow.MenuStatus". GetString returns null for a missing key, which leaves that
        /// control's Text empty.
        /// </summary>
        private string GetLanguageText(ResourceManager rsm1, string aControlName)
        {
            return rsm1.GetString(Name + "." + aControlName);
        }

        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            // The window title uses the key "<form Name>.Text".
            Text = rsm1.GetString(Name + ".Text");

            // No culture is passed to GetString, so the lookup uses the thread's CurrentUICulture.
            // The ci1 parameter is not read anywhere in this method.
            MainAppsMenu.Text = GetLanguageText(rsm1, MainAppsMenu.Name);
            MenuStatus.Text = GetLanguageText(rsm1, MenuStatus.Name);
            AvailableToolStripMenuItem.Text = GetLanguageText(rsm1, AvailableToolStripMenuItem.Name);
            BriefingtoolStripMenuItem2.Text = GetLanguageText(rsm1, BriefingtoolStripMenuItem2.Name);
            lunchBreakToolStripMenuItem.Text = GetLanguageText(rsm1, lunchBreakToolStripMenuItem.Name);
            teaBreakToolStripMenuItem.Text = GetLanguageText(rsm1, teaBreakToolStripMenuItem.Name);
            trainingToolStripMenuItem.Text = GetLanguageText(rsm1, trainingToolStripMenuItem.Name);
            holdStopAssignmentToolStripMenuItem.Text = GetLanguageText(rsm1, holdStopAssignmentToolStripMenuItem.Name);
            onPhoneCallToolStripMenuItem.Text = GetLanguageText(rsm1, onPhoneCallToolStripMenuItem.Name);
            ToolStripMenuItemAway.Text = GetLanguageText(rsm1, ToolStripMenuItemAway.Name);
            logoutToolStripMenuItem.Text = GetLanguageText(rsm1, logoutToolStripMenuItem.Name);

            // Visitor menu texts. The tickets item gets a text although TSRelease hides it.
            MenuVisitor.Text = GetLanguageText(rsm1, MenuVisitor.Name);
            MenuItemInformation.Text = GetLanguageText(rsm1, MenuItemInformation.Name);
            MenuItemNavigation.Text = GetLanguageText(rsm1, MenuItemNavigation.Name);
            MenuItemContacts.Text = GetLanguageText(rsm1, MenuItemContacts.Name);
            ToolStripMenuItemHistory.Text = GetLanguageText(rsm1, ToolStripMenuItemHistory.Name);
            surveyToolStripMenuItem.Text = GetLanguageText(rsm1, surveyToolStripMenuItem.Name);
            ticketsToolStripMenuItem.Text = GetLanguageText(rsm1, ticketsToolStripMenuItem.Name);
            geoMapToolStripMenuItem.Text = GetLanguageText(rsm1, geoMapToolStripMenuItem.Name);

            // Chat menu texts follow the same "<form Name>.<control Name>" key rule.
            MenuChat.Text = GetLanguageText(rsm1, MenuChat.Name);
            MenuItemAcceptChat.Text = GetLanguageText(rsm1, MenuItemAcceptChat.Name);
            MenuItemDeclineChat.Text = GetLanguageText(rsm1, MenuItemDeclineChat.Name);
            MenuItemForwardChat.Text = GetLanguageText(rsm1, MenuItemForwardChat.Name);
            MenuItemEndConference.Text = GetLanguageText(rsm1, MenuItemEndConference.Name);
            MenuItemEndChat.Text = GetLanguageText(rsm1, MenuItemEndChat.Name);
            MenuItemSaveChat.Text = GetLanguageText(rsm1, MenuItemSaveChat.Name);
            MenuItemMailChat.Text = GetLanguageText(rsm1, MenuItemMailChat.Name);
            MenuItemPrintChat.Text = GetLanguageText(rsm1, MenuItemPrintChat.Name);
            MenuItemBookTicket.Text = GetLanguageText(rsm1, MenuItemBookTicket.Name);

            // The View menu texts cover the column items, although the designer hides the Columns
            // entry itself.
            MenuView.Text = GetLanguageText(rsm1, MenuView.Name);
            MenuItemColumns.Text = GetLanguageText(rsm1, MenuItemColumns.Name);
            MenuItemHistoryColumn.Text = GetLanguageText(rsm1, MenuItemHistoryColumn.Name);
            MenuItemFlag.Text = GetLanguageText(rsm1, MenuItemFlag.Name);
            MenuItemNotes.Text = GetLanguageText(rsm1, MenuItemNotes.Name);
            MenuItemCity.Text = GetLanguageText(rsm1, MenuItemCity.Name);
            MenuItemRegion.Text = GetLanguageText(rsm1, MenuItemRegion.Name);
            MenuItemCountry.Text = GetLanguageText(rsm1, MenuItemCountry.Name);
            MenuItemDeparment.Text = GetLanguageText(rsm1, MenuItemDeparment.Name);
            MenuItemVisitor.Text = GetLanguageText(rsm1, MenuItemVisitor.Name);
            MenuItemStatus.Text = GetLanguageText(rsm1, MenuItemStatus.Name);
            MenuItemOperator.Text = GetLanguageText(rsm1, MenuItemOperator.Name);
            MenuItemInTime.Text = GetLanguageText(rsm1, MenuItemInTime.Name);
            MenuItemWaitTime.Text = GetLanguageText(rsm1, MenuItemWaitTime.Name);
            MenuItemViewed.Text = GetLanguageText(rsm1, MenuItemViewed.Name);
            MenuItemCurrentPage.Text = GetLanguageText(rsm1, MenuItemCurrentPage.Name);
            MenuItemOperatorPanel.Text = GetLanguageText(rsm1, MenuItemOperatorPanel.Name);
            MenuItemChatPanel.Text = GetLanguageText(rsm1, MenuItemChatPanel.Name);
            MenuItemInfoPanel.Text = GetLanguageText(rsm1, MenuItemInfoPanel.Name);
            MenuItemStatusBar.Text = GetLanguageText(rsm1, MenuItemStatusBar.Name);
            MenuItemToolBar.Text = GetLanguageText(rsm1, MenuItemToolBar.Name);

            MenuSettings.Text = GetLanguageText(rsm1, MenuSettings.Name);
            MenuCannedMessage.Text = GetLanguageText(rsm1, MenuCannedMessage.Name);

            MenuHelp.Text = GetLanguageText(rsm1, MenuHelp.Name);
            MenuItemUserManual.Text = GetLanguageText(rsm1, MenuItemUserManual.Name);
            MenuItemLiveHelp.Text = GetLanguageText(rsm1, MenuItemLiveHelp.Name);
            MenuItemFAQ.Text = GetLanguageText(rsm1, MenuItemFAQ.Name);
            MenuItemAbout.Text = GetLanguageText(rsm1, MenuItemAbout.Name);

            // A tab control does not display its own Text, so only the tab pages' Text values
            // appear on the tabs. The pages removed in HideTabPage are translated as well.
            TabControlAgentConsole.Text = GetLanguageText(rsm1, TabControlAgentConsole.Name);
            TabPageChat.Text = GetLanguageText(rsm1, TabPageChat.Name);
            TabPageTicket.Text = GetLanguageText(rsm1, TabPageTicket.Name);
            TabPageRecentChat.Text = GetLanguageText(rsm1, TabPageRecentChat.Name);
            TabPagePhoneQuery.Text = GetLanguageText(rsm1, TabPagePhoneQuery.Name);

            // Ticket toolbar texts. These buttons display only images, as the designer sets
            // DisplayStyle to Image.
            ToolStripTicketButton.Text = GetLanguageText(rsm1, ToolStripTicketButton.Name);
            ToolStripButtonTicket.Text = GetLanguageText(rsm1, ToolStripButtonTicket.Name);
            ToolStripButtonPhone.Text = GetLanguageText(rsm1, ToolStripButtonPhone.Name);
            ToolStripButtonControlPanelTicket.Text = GetLanguageText(rsm1, ToolStripButtonControlPanelTicket.Name);
            ToolStripButtonNotificationTicket.Text = GetLanguageText(rsm1, ToolStripButtonNotificationTicket.Name);

            userControl42.Text = GetLanguageText(rsm1, MainAppsMenu.Name);
            userControl32.Text = GetLanguageText(rsm1, userControl42.Name);

            toolStripButton33.Text = GetLanguageText(rsm1, toolStripButton33.Name);
            toolStripButton34.Text = GetLanguageText(rsm1, toolStripButton34.Name);
            toolStripButton35.Text = GetLanguageText(rsm1, toolStripButton35.Name);
            toolStripButton36.Text = GetLanguageText(rsm1, toolStripButton36.Name);
            toolStripButton37.Text = GetLanguageText(rsm1, toolStripButton37.Name);
            toolStripButton38.Text = GetLanguageText(rsm1, toolStripButton38.Name);
            toolStripButton39.Text = GetLanguageText(rsm1, toolStripButton39.Name);
            toolStripButton40.Text = GetLanguageText(rsm1, toolStripButton40.Name);

            // Recent-chat search bar texts, for labels and the search button on the removed Recent
            // Chats page.
            ToolStripRecentChat.Text = GetLanguageText(rsm1, ToolStripRecentChat.Name);
            ToolStripButtonSearch.Text = GetLanguageText(rsm1, ToolStripButtonSearch.Name);
            ToolStripLabelChatTo.Text = GetLanguageText(rsm1, ToolStripLabelChatTo.Name);
            ToolStripLabelChatFrom.Text = GetLanguageText(rsm1, ToolStripLabelChatFrom.Name);
            ToolStripLabelKeyword.Text = GetLanguageText(rsm1, ToolStripLabelKeyword.Name);
            ToolStripLabelChatID.Text = GetLanguageText(rsm1, ToolStripLabelChatID.Name);

            // Phone-query toolbar texts for a page that HideTabPage removes.
            ToolStripPhoneQuery.Text = GetLanguageText(rsm1, ToolStripPhoneQuery.Name);
            ToolStripButtonPhoneQueryStart.Text = GetLanguageText(rsm1, ToolStripButtonPhoneQueryStart.Name);
            ToolStripButtonPhoneQueryEnd.Text = GetLanguageText(rsm1, ToolStripButtonPhoneQueryEnd.Name);
            ToolStripButtonControlPanelPhoneQuery.Text = GetLanguageText(rsm1, ToolStripButtonControlPanelPhoneQuery.Name);
            ToolStripButtonNotificationPhoneQuery.Text = GetLanguageText(rsm1, ToolStripButtonNotificationPhoneQuery.Name);

            UserControlListPanelRecentChats.Text = GetLanguageText(rsm1, UserControlListPanelRecentChats.Name);
            StatusBarChats.Text = GetLanguageText(rsm1, StatusBarChats.Name);
            StatusBarTicets.Text = GetLanguageText(rsm1, StatusBarTicets.Name);

            // For these buttons the tooltip and the text share one resource key.
            ToolStripButtonInvite.ToolTipText = GetLanguageText(rsm1, ToolStripButtonInvite.Name);
            ToolStripButtonInvite.Text = GetLanguageText(rsm1, ToolStripButtonInvite.Name);
            ToolStripButtonAccept.ToolTipText = GetLanguageText(rsm1, ToolStripButtonAccept.Name);
            ToolStripButtonAccept.Text = GetLanguageText(rsm1, ToolStripButtonAccept.Name);
            ToolStripButtonDecline.Text = GetLanguageText(rsm1, ToolStripButtonDecline.Name);
            ToolStripButtonDecline.ToolTipText = GetLanguageText(rsm1, ToolStripButtonDecline.Name);
            // The counter buttons and the notification button get only a tooltip here, so their
            // designer Text, the count shown beside the icon, is kept.
            ToolStripButtonRequestCount.ToolTipText = GetLanguageText(rsm1, ToolStripButtonRequestCount.Name);
            ToolStripButtonMessageCount.ToolTipText = GetLanguageText(rsm1, ToolStripButtonMessageCount.Name);
            ToolStripButtonFilter.Text = GetLanguageText(rsm1, ToolStripButtonFilter.Name);
            ToolStripButtonFilter.ToolTipText = GetLanguageText(rsm1, ToolStripButtonFilter.Name);
            ToolStripButtonDefaultSorting.Text = GetLanguageText(rsm1, ToolStripButtonDefaultSorting.Name);
            ToolStripButtonDefaultSorting.ToolTipText = GetLanguageText(rsm1, ToolStripButtonDefaultSorting.Name);
            ToolStripButtonControlPanel.Text = GetLanguageText(rsm1, ToolStripButtonControlPanel.Name);
            ToolStripButtonControlPanel.ToolTipText = GetLanguageText(rsm1, ToolStripButtonControlPanel.Name);
            ToolStripButtonNotificationChat.ToolTipText = GetLanguageText(rsm1, ToolStripButtonNotificationChat.Name);
            ToolStripButtonVisitorCount.ToolTipText = GetLanguageText(rsm1, ToolStripButtonVisitorCount.Name);

            // Tray menu texts. The Logout item gets one although the designer leaves it invisible.
            ContextMenuNotifyIcon.Text = GetLanguageText(rsm1, ContextMenuNotifyIcon.Name);
            ContextMenuItemMyStatus.Text = GetLanguageText(rsm1, ContextMenuItemMyStatus.Name);
            ContextMenuItemLogout.Text = GetLanguageText(rsm1, ContextMenuItemLogout.Name);
            ContextMenuItemExit.Text = GetLanguageText(rsm1, ContextMenuItemExit.Name);
            MenuItemShowConsole.Text = GetLanguageText(rsm1, MenuItemShowConsole.Name);

            ButtonOperatorHide.Text = GetLanguageText(rsm1, ButtonOperatorHide.Name);
            ButtonOperatorShow.Text = GetLanguageText(rsm1, ButtonOperatorShow.Name);

            // toolStripButton50 to toolStripButton55 are combo boxes and toolStripButton56 is a
            // text box, so setting Text fills their edit field rather than a caption.
            ToolStripTicketSearch.Text = GetLanguageText(rsm1, ToolStripTicketSearch.Name);
            toolStripButton49.Text = GetLanguageText(rsm1, toolStripButton49.Name);
            toolStripButton50.Text = GetLanguageText(rsm1, toolStripButton50.Name);
            toolStripButton51.Text = GetLanguageText(rsm1, toolStripButton51.Name);
            toolStripButton52.Text = GetLanguageText(rsm1, toolStripButton52.Name);
            toolStripButton53.Text = GetLanguageText(rsm1, toolStripButton53.Name);
            toolStripButton54.Text = GetLanguageText(rsm1, toolStripButton54.Name);
            toolStripButton55.Text = GetLanguageText(rsm1, toolStripButton55.Name);
            toolStripButton56.Text = GetLanguageText(rsm1, toolStripButton56.Name);
            toolStripLabel1.Text = GetLanguageText(rsm1, toolStripLabel1.Name);
            button1.Text = GetLanguageText(rsm1, button1.Name);

            ButtonChatPanelHide.Text = GetLanguageText(rsm1, ButtonChatPanelHide.Name);
            ButtonChatPanelShow.Text = GetLanguageText(rsm1, ButtonChatPanelShow.Name);
            // button2 is 0 × 0, so its text is never visible.
            button2.Text = GetLanguageText(rsm1, button2.Name);
            BlockSessionToolStripMenuItem.Text = GetLanguageText(rsm1, BlockSessionToolStripMenuItem.Name);
            BlockIPToolStripMenuItem.Text = GetLanguageText(rsm1, BlockIPToolStripMenuItem.Name);
            button3.Text = GetLanguageText(rsm1, button3.Name);
            UserControlTempAlertBox.Text = GetLanguageText(rsm1, UserControlTempAlertBox.Name);
            button4.Text = GetLanguageText(rsm1, button4.Name);
            button5.Text = GetLanguageText(rsm1, button5.Name);
            button6.Text = GetLanguageText(rsm1, button6.Name);
            button7.Text = GetLanguageText(rsm1, button7.Name);
            // GetVersionLabel hands out this same label, so a caller's later text replaces the
            // resource string, and a later ApplyMyLanguage call puts it back.
            ToolStripVersion.Text = GetLanguageText(rsm1, ToolStripVersion.Name);
        }

        private void InitializeEvents()
        {
            // The tray Logout item goes through logout, which ends the application.
            ContextMenuItemLogout.Click += new EventHandler(ContextMenuItemLogout_Click);

            // Focus changes update IsFormActive, which BlinkAlert reads.
            Activated += new EventHandler(FormMainWindow_Activated);
            Deactivate += new EventHandler(FormMainWindow_Deactivate);
            // Resize is attached after SetControlPositionSize, so it first runs on a real size
            // change.
            Resize += new EventHandler(FormMainWindow_Resize);

            // Without this line, the alert box would stay open after ShowAlertMessage until the
            // agent clicked its close link.
            TimerCloseAlertBox.Tick += new EventHandler(TimerCloseAlertBox_Tick);
            UserControlTempAlertBox.LinkLabelClose.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelClose_LinkClicked);

            // Only the Print Chat item of the Chat menu is wired here. Accept, Decline and the
            // other Chat items get no Click handler in this method.
            MenuItemPrintChat.Click += new EventHandler(MenuItemPrintChat_Click);
            MenuItemColumns.Click += new EventHandler(MenuItemColumns_Click);
            // These View items call the toggle methods, which flip their own check marks.
            MenuItemOperatorPanel.Click += new EventHandler(MenuItemOperatorPanel_Click);
            MenuItemChatPanel.Click += new EventHandler(MenuItemChatPanel_Click);
            MenuItemInfoPanel.Click += new EventHandler(MenuItemInfoPanel_Click);
            MenuItemStatusBar.Click += new EventHandler(MenuItemStatusBar_Click);
            MenuItemToolBar.Click += new EventHandler(MenuItemToolBar_Click);
            MenuSettings.Click += new EventHandler(MenuSettings_Click);
            MenuCannedMessage.Click += new EventHandler(MenuCannedMessage_Click);
            MenuItemUserManual.Click += new EventHandler(MenuItemUserManual_Click);
            MenuItemLiveHelp.Click += new EventHandler(MenuItemLiveHelp_Click);
            MenuItemFAQ.Click += new EventHandler(MenuItemFAQ_Click);
            MenuItemAbout.Click += new EventHandler(MenuItemAbout_Click);

            // The four arrow buttons call the show and hide helpers directly, without flipping a
            // check first.
            ButtonOperatorHide.Click += new EventHandler(ButtonOperatorHide_Click);
            ButtonOperatorShow.Click += new EventHandler(ButtonOperatorShow_Click);
            ButtonChatPanelShow.Click += new EventHandler(ButtonChatPanelShow_Click);
            ButtonChatPanelHide.Click += new EventHandler(ButtonChatPanelHide_Click);

            // A tab change puts all three toolbars back to the View menu's check.
            TabControlAgentConsole.SelectedIndexChanged += new EventHandler(TabControlAgentConsole_SelectedIndexChanged);

            MenuItemShowConsole.Click += new EventHandler(MenuItemShowConsole_Click);
            NotifyIconTordalia.DoubleClick += new EventHandler(NotifyIconTordalia_DoubleClick);
        }

        #endregion

        #region " Privates "

        /// <summary>
        /// Every form close, whatever its reason, goes through the full exit path and disposes the
        /// tray icon.
        /// </summary>
        private void Closing(FormClosingEventArgs e)
        {
            // The event arguments are not read, so this path never sets Cancel and the close goes
            // ahead.
            ApplicationExit();
        }

        /// <summary>
        /// The tray icon is disposed before the form. Without this, the icon can stay in the tray
        /// after the process ends, until the mouse passes over it.
        /// </summary>
        private void ApplicationExit()
        {
            NotifyIconTordalia.Dispose();

            Dispose();
        }

        private void Notification()
        {
        }

        private void ControlPanel()
        {

        }

        private void DefaultSorting()
        {

        }

        private void Filter()
        {

        }

        private void MessageCount()
        {

        }

        private void RequestCount()
        {

        }

        private void VisitorCount()
        {

        }

        private void Decline()
        {

        }

        private void Accept()
        {

        }

        private void Invite()
        {

        }

        /// <summary>
        /// The About form is disposed right after its modal use, because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void About()
        {
            FormAbout ObjAboutWinodw = new FormAbout(gMainCulture, gMainResourceManager);
            ObjAboutWinodw.ShowDialog();
            // ShowDialog has returned here, so disposing cannot interrupt the dialog.
            ObjAboutWinodw.Dispose();
        }

        private void FAQ()
        {
        }

        private void LiveHelp()
        {
        }

        private void UserManual()
        {
        }

        private void CannedMessage()
        {
        }

        private void Settings()
        {
        }

        /// <summary>
        /// Each toolbar's visibility is flipped on its own. The menu check mirrors only the chat
        /// toolbar, so this stays consistent only while all three start equal, as
        /// MainWindowSettings and DoToolBarVisiblity make them.
        /// </summary>
        private void ToolBar()
        {
            ToolStripButtonRequetCount.Visible = !ToolStripButtonRequetCount.Visible;
            ToolStripTicketButton.Visible = !ToolStripTicketButton.Visible;
            ToolStripPhoneQuery.Visible = !ToolStripPhoneQuery.Visible;
            MenuItemToolBar.Checked = ToolStripButtonRequetCount.Visible;
        }

        /// <summary>
        /// The check mark is read back from the bar itself, so the two cannot disagree after a
        /// toggle.
        /// </summary>
        private void StatusBar()
        {
            StatusBarMain.Visible = !StatusBarMain.Visible;
            MenuItemStatusBar.Checked = StatusBarMain.Visible;
        }

        /// <summary>
        /// The check is flipped before branching. Branches: info on and chat on gives the half/half
        /// split; info on and chat off collapses the chat panel; info off lets the chat panel take
        /// almost the full width.
        /// </summary>
        private void InfoPanel()
        {
            MenuItemInfoPanel.Checked = !MenuItemInfoPanel.Checked;

            if (MenuItemInfoPanel.Checked)
            {
                if (MenuItemChatPanel.Checked)
                {
                    ChatInfoPanelsShow();
                }
                else ChatPanelHide();
            }
            else
            {
                ChatPanelShow();
            }
        }

        /// <summary>
        /// Mirror of InfoPanel. The chat check is flipped first, then the layout follows the
        /// combination of the chat and info checks.
        /// </summary>
        private void ChatPanel()
        {
            MenuItemChatPanel.Checked = !MenuItemChatPanel.Checked;

            if (MenuItemChatPanel.Checked)
            {
                if (MenuItemInfoPanel.Checked)
                {
                    ChatInfoPanelsShow();
                }
                else ChatPanelShow();
            }
            else
            {
                ChatPanelHide();
            }
        }

        /// <summary>
        /// The check is flipped here, and the show/hide helper sets it again to the same value, so
        /// both paths leave it consistent.
        /// </summary>
        private void OperatorPanel()
        {
            MenuItemOperatorPanel.Checked = !MenuItemOperatorPanel.Checked;

            if (MenuItemOperatorPanel.Checked)
            {
                OperatorPanelShow();
            }
            else
            {
                OperatorPanelHide();
            }
        }

        private void BookTicket()
        {

        }

        private void PrintChat()
        {
            // Printing is delegated to the chat panel's PrintBrowserText.
            UserControlChat.PrintBrowserText();
        }

        /// <summary>
        /// Logout currently ends the application in the same way as Exit.
        /// </summary>
        public void logout()
        {
            ApplicationExit();
        }

        /// <summary>
        /// Invoke runs Close on the thread that owns the window handle, so this may be called from
        /// worker threads. Invoke needs the handle to exist.
        /// </summary>
        public void WindowClose()
        {
            // The delegate binds to this form's Close. Invoke waits until Close has run on the UI
            // thread before returning.
            CloseMainForm CloseForm = new CloseMainForm(Close);
            Invoke(CloseForm);
        }

        /// <summary>
        /// The list is widened to the full top-panel width minus the splitter's MinSize. Because
        /// the operator panel fills the remaining space, it shrinks to that minimum rather than
        /// vanishing.
        /// </summary>
        private void OperatorPanelHide()
        {
            // For example, a 1152 px top panel and Splitter's default MinSize of 25 leave 1127 px
            // for the list.
            UserControlList.Width = PanelChatTop.Width - SplitterChatCenter.MinSize;

            // Both arrow buttons sit at the same spot in the 12 px strip, so making one visible
            // and the other hidden decides which arrow the agent sees.
            ButtonOperatorShow.Visible = true;
            ButtonOperatorHide.Visible = false;
            // The show/hide strip stays visible in both states, so the agent can always bring the
            // panel back.
            PanelOperatorShowHide.Visible = true;

            MenuItemOperatorPanel.Checked = false;
        }

        /// <summary>
        /// The list takes four fifths of the top panel and the operator panel fills the rest. E.g.
        /// 1152 px wide gives 1152 - 1152/5 = 922 px for the list (integer division).
        /// </summary>
        private void OperatorPanelShow()
        {
            UserControlList.Width = PanelChatTop.Width - PanelChatTop.Width / 5;

            // The Hide arrow is shown because the panel is now open.
            ButtonOperatorShow.Visible = false;
            ButtonOperatorHide.Visible = true;
            PanelOperatorShowHide.Visible = true;

            MenuItemOperatorPanel.Checked = true;
        }

        /// <summary>
        /// The chat panel docks left and the info panel fills the rest, so setting only the chat
        /// width splits the area. E.g. a window 1168 px wide with a 9 px splitter gives the chat
        /// panel 575 px.
        /// </summary>
        private void ChatInfoPanelsShow()
        {
            // This uses the form width, not the bottom panel width, so the split is about half of
            // the window, not half of the panel.
            UserControlChat.Width = (int)(Width * 0.5 - SplitterChatBottomCenter.Width);

            // The Hide arrow is shown because the chat panel is open, and the strip stays visible
            // in both states.
            ButtonChatPanelShow.Visible = false;
            ButtonChatPanelHide.Visible = true;
            PanelChatShowHide.Visible = true;

            // Only the info check is set here; callers reach this only when the chat check is
            // already on.
            MenuItemInfoPanel.Checked = true;
        }

        /// <summary>
        /// Reached from the View menu when the info panel is off, and from the Show arrow whatever
        /// the info check is.
        /// </summary>
        private void ChatPanelShow()
        {
            // The chat panel takes everything except the splitter's MinSize, which squeezes the
            // filling info panel down to that minimum.
            UserControlChat.Width = PanelChatBottom.Width - SplitterChatBottomCenter.MinSize;

            // For example, a 1152 px bottom panel with the default MinSize of 25 gives the chat
            // panel 1127 px.
            ButtonChatPanelShow.Visible = false;
            ButtonChatPanelHide.Visible = true;
            PanelChatShowHide.Visible = true;

            // Only the chat check is set here. When InfoPanel calls this method, it has just
            // cleared the info check.
            MenuItemChatPanel.Checked = true;
        }

        /// <summary>
        /// With the default MinSize of 25, the chat panel shrinks to 25 px and stays docked on the
        /// left.
        /// </summary>
        private void ChatPanelHide()
        {
            // The chat panel shrinks to the splitter's MinSize, leaving the info panel almost the
            // whole bottom area.
            UserControlChat.Width = SplitterChatBottomCenter.MinSize;

            ButtonChatPanelShow.Visible = true;
            ButtonChatPanelHide.Visible = false;
            PanelChatShowHide.Visible = true;

            // The info check is left as it was, so showing the chat panel again through the menu
            // restores the split only if info is still checked.
            MenuItemChatPanel.Checked = false;
        }

        /// <summary>
        /// The strip's left edge is set to the splitter's left edge. A 12 px strip over a 9 px
        /// splitter reaches 3 px into the info panel.
        /// </summary>
        private void SetChatPanelShowHideButtonsLocation()
        {
            // Keeps the strip on the splitter and vertically centred on it. E.g. a 258 px splitter
            // and a 50 px strip give Y = 129 - 25 = 104.
            PanelChatShowHide.Location = new Point(SplitterChatBottomCenter.Location.X, SplitterChatBottomCenter.Height / 2 - PanelChatShowHide.Height / 2);
        }

        /// <summary>
        /// Used by both the timer tick and the close link. Stopping the timer keeps a later tick
        /// from firing against a box that is already hidden.
        /// </summary>
        private void CloseThisBox()
        {
            UserControlTempAlertBox.Visible = false;
            TimerCloseAlertBox.Stop();
        }

        #endregion

        #region " Delegates "
        /// <summary>
        /// Matches Close's signature, with no parameters and no return value, so WindowClose can
        /// wrap Close for Invoke.
        /// </summary>
        private delegate void CloseMainForm();
        #endregion


        #region "Visiblity Methods "

        /// <summary>
        /// Called on every tab change. It forces all three toolbars back to the menu check, undoing
        /// any drift between them.
        /// </summary>
        private void DoToolBarVisiblity()
        {
            // These are assignments, not toggles. For example, with the menu unchecked, a tab
            // change hides all three bars even if one of them had been shown.
            ToolStripButtonRequetCount.Visible = MenuItemToolBar.Checked;
            ToolStripTicketButton.Visible = MenuItemToolBar.Checked;
            ToolStripPhoneQuery.Visible = MenuItemToolBar.Checked;
        }

        #endregion

        #region " Events "

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
        }

        private void SplitterChatBottomCenter_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void SplitterChatTopCenter_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void PanelChatTop_SizeChanged(object sender, EventArgs e)
        {
        }

        private void SplitterChatCenter_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void FormMainWindow_Activated(object sender, EventArgs e)
        {
            // Set whenever this window gains focus, and it stays true until Deactivate.
            IsFormActive = true;
        }

        /// <summary>
        /// Attached in InitializeComponent, so it runs when the form is first loaded. The balloon
        /// uses the title, text and icon set on the tray icon there.
        /// </summary>
        private void FormMainWindow_Load(object sender, EventArgs e)
        {
            // The timeout is given in milliseconds; Windows applies its own minimum and maximum
            // display times.
            NotifyIconTordalia.ShowBalloonTip(300);
        }

        /// <summary>
        /// Fires when the operator panel is resized. That happens when OperatorPanelShow or
        /// OperatorPanelHide changes the list width, because the operator panel fills whatever the
        /// list leaves.
        /// </summary>
        private void UserControlAgent_SizeChanged(object sender, EventArgs e)
        {
            // Same centring for the operator strip. E.g. a 133 px splitter and a 50 px strip give
            // Y = 66 - 25 = 41.
            PanelOperatorShowHide.Location = new Point(SplitterChatTopCenter.Location.X, SplitterChatTopCenter.Height / 2 - PanelOperatorShowHide.Height / 2);
        }

        private void UserControlList_Load(object sender, EventArgs e)
        {
        }

        private void UserControlChat_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called whenever the splitter moves, so the strip follows the drag.
        /// </summary>
        private void SplitterChatBottomCenter_LocationChanged(object sender, EventArgs e)
        {
            SetChatPanelShowHideButtonsLocation();
        }

        private void BlockSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Fixed test values: the message "Hello" and visitor ID 1.
            ForwardChatInvitation("Hello", 1);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Clears the chat browser through ClearDisplayMessage, the same route outside callers
            // use.
            ClearDisplayMessage();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // DateTime.ToString() without a format uses the current culture's general date and
            // time pattern.
            UserControlChat.LoadMessages("Hello @" + DateTime.Now.ToString());
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resizing the bottom panel changes the splitter height, so the strip is centred again.
        /// </summary>
        private void PanelChatBottom_SizeChanged(object sender, EventArgs e)
        {
            SetChatPanelShowHideButtonsLocation();
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private void BGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ObjProgressWindow.Hide();
        }

        /// <summary>
        /// Runs through BGWorker's progress event, so the window is shown from the thread that
        /// started the worker.
        /// </summary>
        private void BGWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ObjProgressWindow.Show();
        }

        private void NotifyIconTordalia_DoubleClick(object sender, EventArgs e)
        {
            // Both the tray double-click and "Show" always restore the window maximized, whatever
            // size it had before.
            WindowState = FormWindowState.Maximized;
        }

        private void MenuItemShowConsole_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void TabControlAgentConsole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resyncs the three toolbars on each tab change.
            DoToolBarVisiblity();
        }

        private void LinkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The close link hides the box at once and stops the pending tick.
            CloseThisBox();
        }

        private void FormMainWindow_Deactivate(object sender, EventArgs e)
        {
            // Cleared when another window takes focus, so BlinkAlert flashes the taskbar from then
            // on.
            IsFormActive = false;
        }

        /// <summary>
        /// Scrolls to the bottom of the loaded document so the newest message is in view. Nothing
        /// happens while no document exists.
        /// </summary>
        private void WebBrowserChatPanel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (UserControlChat.WebBrowserChatPanel.Document != null)
            {
                UserControlChat.WebBrowserChatPanel.Document.Window.ScrollTo(UserControlChat.WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom, UserControlChat.WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom);
            }
        }

        private void TimerCloseAlertBox_Tick(object sender, EventArgs e)
        {
            // The first tick hides the box. CloseThisBox stops the timer, so no further ticks
            // follow.
            CloseThisBox();
        }

        private void FormMainWindow_Resize(object sender, EventArgs e)
        {
            // Centres the alert box on the form's outer size. E.g. a 1168 × 517 form and a 581 ×
            // 177 box give (584 - 290, 258 - 88) = (294, 170).
            UserControlTempAlertBox.Location = new Point(Width / 2 - UserControlTempAlertBox.Width / 2, Height / 2 - UserControlTempAlertBox.Height / 2);
        }

        private void ButtonChatPanelHide_Click(object sender, EventArgs e)
        {
            // The arrow buttons call the helpers without consulting the info check. For example,
            // Show here gives the near-full-width chat panel even when the info panel is checked.
            ChatPanelHide();
        }

        private void ButtonChatPanelShow_Click(object sender, EventArgs e)
        {
            ChatPanelShow();
        }

        private void ButtonOperatorShow_Click(object sender, EventArgs e)
        {
            // The operator arrows and the View menu end in the same helpers, which set the check
            // themselves.
            OperatorPanelShow();
        }

        private void ButtonOperatorHide_Click(object sender, EventArgs e)
        {
            OperatorPanelHide();
        }

        private void ContextMenuItemLogout_Click(object sender, EventArgs e)
        {
            // Logout from the tray menu ends the application like Exit does.
            logout();
        }

        private void ContextMenuItemExit_Click(object sender, EventArgs e)
        {
            // Runs the same exit path as closing the window: tray icon first, then the form.
            ApplicationExit();
        }

        private void FormMainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All closing logic lives in Closing, which this handler forwards to.
            Closing(e);
        }

        private void ToolStripButtonNotificationChat_Click(object sender, EventArgs e)
        {
            // This handler and each toolbar _Click handler below it forward to the private method
            // of the same name.
            Notification();
        }

        private void ToolStripButtonControlPanel_Click(object sender, EventArgs e)
        {
            ControlPanel();
        }

        private void ToolStripButtonDefaultSorting_Click(object sender, EventArgs e)
        {
            DefaultSorting();
        }

        private void ToolStripButtonFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void ToolStripButtonMessageCount_Click(object sender, EventArgs e)
        {
            MessageCount();
        }

        private void ToolStripButtonRequestCount_Click(object sender, EventArgs e)
        {
            RequestCount();
        }

        private void ToolStripButtonVisitorCount_Click(object sender, EventArgs e)
        {
            VisitorCount();
        }

        private void ToolStripButtonDecline_Click(object sender, EventArgs e)
        {
            Decline();
        }

        private void ToolStripButtonAccept_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void ToolStripButtonInvite_Click(object sender, EventArgs e)
        {
            Invite();
        }

        private void MenuItemAbout_Click(object sender, EventArgs e)
        {
            // Opens the About dialog modally with this window's culture and resources.
            About();
        }

        private void MenuItemFAQ_Click(object sender, EventArgs e)
        {
            FAQ();
        }

        private void MenuItemLiveHelp_Click(object sender, EventArgs e)
        {
            LiveHelp();
        }

        private void MenuItemUserManual_Click(object sender, EventArgs e)
        {
            UserManual();
        }

        private void MenuCannedMessage_Click(object sender, EventArgs e)
        {
            CannedMessage();
        }

        private void MenuSettings_Click(object sender, EventArgs e)
        {
            Settings();
        }

        private void MenuItemToolBar_Click(object sender, EventArgs e)
        {
            // The View menu handlers forward to the toggle methods, which read and flip the check
            // marks.
            ToolBar();
        }

        private void MenuItemStatusBar_Click(object sender, EventArgs e)
        {
            StatusBar();
        }

        private void MenuItemInfoPanel_Click(object sender, EventArgs e)
        {
            InfoPanel();
        }

        private void MenuItemChatPanel_Click(object sender, EventArgs e)
        {
            ChatPanel();
        }

        private void MenuItemOperatorPanel_Click(object sender, EventArgs e)
        {
            OperatorPanel();
        }

        private void MenuItemColumns_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemBookTicket_Click(object sender, EventArgs e)
        {
            BookTicket();
        }

        private void MenuItemPrintChat_Click(object sender, EventArgs e)
        {
            PrintChat();
        }

        private void MenuItemMailChat_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemSaveChat_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemEndChat_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemEndConference_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemForwardChat_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemDeclineChat_Click(object sender, EventArgs e)
        {
            // The Accept and Decline menu items share the toolbar buttons' private methods.
            Decline();
        }

        private void MenuItemAcceptChat_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void geoMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ticketsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void surveyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemContacts_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemNavigation_Click(object sender, EventArgs e)
        {
        }

        private void MenuItemInformation_Click(object sender, EventArgs e)
        {
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Status menu logout goes through the same path as the tray logout.
            logout();
        }

        #endregion

        #region " Designer "

        /// <summary>
        /// Disposes the designer's component container, which owns the tray icon, its menu and the
        /// alert timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not when running from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose then disposes the child controls, including the three user-control
            // copies on the removed tabs.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then sets properties section by section between SuspendLayout and
        /// ResumeLayout, so docking is computed once at the end. Docked children are laid out
        /// starting from the last one added. On PanelChatBottom, for example, the chat panel docks
        /// left first, then the splitter, and the info panel fills the rest.
        /// </summary>
        private void InitializeComponent(TXSpellChecker aTXSpellChecker)
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMainWindow));
            MainAppsMenu = new MenuStrip();
            MenuStatus = new ToolStripMenuItem();
            AvailableToolStripMenuItem = new ToolStripMenuItem();
            MenuItemSeparatorStatus1 = new ToolStripSeparator();
            ToolStripMenuItemAway = new ToolStripMenuItem();
            BriefingtoolStripMenuItem2 = new ToolStripMenuItem();
            lunchBreakToolStripMenuItem = new ToolStripMenuItem();
            teaBreakToolStripMenuItem = new ToolStripMenuItem();
            trainingToolStripMenuItem = new ToolStripMenuItem();
            holdStopAssignmentToolStripMenuItem = new ToolStripMenuItem();
            onPhoneCallToolStripMenuItem = new ToolStripMenuItem();
            MenuItemSeparatorStatus2 = new ToolStripSeparator();
            logoutToolStripMenuItem = new ToolStripMenuItem();
            MenuVisitor = new ToolStripMenuItem();
            MenuItemInformation = new ToolStripMenuItem();
            MenuItemNavigation = new ToolStripMenuItem();
            MenuItemContacts = new ToolStripMenuItem();
            ToolStripMenuItemHistory = new ToolStripMenuItem();
            surveyToolStripMenuItem = new ToolStripMenuItem();
            ticketsToolStripMenuItem = new ToolStripMenuItem();
            geoMapToolStripMenuItem = new ToolStripMenuItem();
            MenuChat = new ToolStripMenuItem();
            MenuItemAcceptChat = new ToolStripMenuItem();
            MenuItemDeclineChat = new ToolStripMenuItem();
            MenuItemSeparatorChat1 = new ToolStripSeparator();
            MenuItemForwardChat = new ToolStripMenuItem();
            MenuItemEndConference = new ToolStripMenuItem();
            MenuItemEndChat = new ToolStripMenuItem();
            MenuItemSeparatorChat2 = new ToolStripSeparator();
            MenuItemSaveChat = new ToolStripMenuItem();
            MenuItemMailChat = new ToolStripMenuItem();
            MenuItemPrintChat = new ToolStripMenuItem();
            MenuItemSeparatorChat3 = new ToolStripSeparator();
            MenuItemBookTicket = new ToolStripMenuItem();
            MenuView = new ToolStripMenuItem();
            MenuItemColumns = new ToolStripMenuItem();
            MenuItemHistoryColumn = new ToolStripMenuItem();
            MenuItemFlag = new ToolStripMenuItem();
            MenuItemNotes = new ToolStripMenuItem();
            MenuItemSeparatorColumns1 = new ToolStripSeparator();
            MenuItemCity = new ToolStripMenuItem();
            MenuItemRegion = new ToolStripMenuItem();
            MenuItemCountry = new ToolStripMenuItem();
            MenuItemSeparatorColumns2 = new ToolStripSeparator();
            MenuItemDeparment = new ToolStripMenuItem();
            MenuItemVisitor = new ToolStripMenuItem();
            MenuItemStatus = new ToolStripMenuItem();
            MenuItemSeparatorColumns3 = new ToolStripSeparator();
            MenuItemOperator = new ToolStripMenuItem();
            MenuItemSeparatorColumns4 = new ToolStripSeparator();
            MenuItemInTime = new ToolStripMenuItem();
            MenuItemWaitTime = new ToolStripMenuItem();
            MenuItemSeparatorColumns5 = new ToolStripSeparator();
            MenuItemViewed = new ToolStripMenuItem();
            MenuItemCurrentPage = new ToolStripMenuItem();
            MenuItemSeparatorView1 = new ToolStripSeparator();
            MenuItemOperatorPanel = new ToolStripMenuItem();
            MenuItemChatPanel = new ToolStripMenuItem();
            MenuItemInfoPanel = new ToolStripMenuItem();
            MenuItemSeparatorView2 = new ToolStripSeparator();
            MenuItemStatusBar = new ToolStripMenuItem();
            MenuItemToolBar = new ToolStripMenuItem();
            MenuSettings = new ToolStripMenuItem();
            MenuCannedMessage = new ToolStripMenuItem();
            MenuHelp = new ToolStripMenuItem();
            MenuItemUserManual = new ToolStripMenuItem();
            MenuItemLiveHelp = new ToolStripMenuItem();
            MenuItemFAQ = new ToolStripMenuItem();
            MenuItemSeparatorHelp1 = new ToolStripSeparator();
            MenuItemAbout = new ToolStripMenuItem();
            splitter4 = new Splitter();
            splitter5 = new Splitter();
            panel4 = new Panel();
            splitter6 = new Splitter();
            toolStripSeparator13 = new ToolStripSeparator();
            toolStripSeparator14 = new ToolStripSeparator();
            toolStripSeparator15 = new ToolStripSeparator();
            NotifyIconTordalia = new NotifyIcon(components);
            ContextMenuNotifyIcon = new ContextMenuStrip(components);
            MenuItemShowConsole = new ToolStripMenuItem();
            toolStripSeparator12 = new ToolStripSeparator();
            ContextMenuItemMyStatus = new ToolStripMenuItem();
            ContextMenuItemLogout = new ToolStripMenuItem();
            toolStripSeparator21 = new ToolStripSeparator();
            ContextMenuItemExit = new ToolStripMenuItem();
            TimerCloseAlertBox = new Timer(components);
            toolStripButton33 = new ToolStripButton();
            toolStripButton34 = new ToolStripButton();
            toolStripButton35 = new ToolStripButton();
            toolStripButton36 = new ToolStripButton();
            toolStripButton37 = new ToolStripButton();
            toolStripButton38 = new ToolStripButton();
            toolStripButton39 = new ToolStripButton();
            toolStripButton40 = new ToolStripButton();
            BGWorker = new BackgroundWorker();
            StatusBarMain = new StatusStrip();
            StatusBarLabel1 = new ToolStripStatusLabel();
            StatusBarProgressBar = new ToolStripProgressBar();
            TabControlAgentConsole = new TabControl();
            TabPageChat = new TabPage();
            button7 = new Button();
            button6 = new Button();
            button5 = new Button();
            button4 = new Button();
            button3 = new Button();
            button2 = new Button();
            PanelChatBottom = new Panel();
            PanelChatShowHide = new Panel();
            ButtonChatPanelHide = new Button();
            ButtonChatPanelShow = new Button();
            SplitterChatBottomCenter = new Splitter();
            StatusBarChats = new StatusStrip();
            SplitterChatCenter = new Splitter();
            PanelChatTop = new Panel();
            PanelOperatorShowHide = new Panel();
            ButtonOperatorHide = new Button();
            ButtonOperatorShow = new Button();
            SplitterChatTopCenter = new Splitter();
            ToolStripButtonRequetCount = new ToolStrip();
            ToolStripButtonInvite = new ToolStripButton();
            ToolStripButtonAccept = new ToolStripButton();
            ToolStripButtonDecline = new ToolStripButton();
            toolStripSeparator22 = new ToolStripSeparator();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            BlockSessionToolStripMenuItem = new ToolStripMenuItem();
            BlockIPToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator16 = new ToolStripSeparator();
            ToolStripButtonVisitorCount = new ToolStripButton();
            ToolStripButtonRequestCount = new ToolStripButton();
            ToolStripButtonMessageCount = new ToolStripButton();
            toolStripSeparator17 = new ToolStripSeparator();
            ToolStripButtonFilter = new ToolStripButton();
            ToolStripButtonDefaultSorting = new ToolStripButton();
            ToolStripButtonControlPanel = new ToolStripButton();
            toolStripSeparator18 = new ToolStripSeparator();
            ToolStripButtonNotificationChat = new ToolStripButton();
            ToolStripAppsPath = new ToolStripLabel();
            ToolStripVersion = new ToolStripLabel();
            TabPageTicket = new TabPage();
            PanelBottomTicketPanel = new Panel();
            SplitterVBMTickets = new Splitter();
            StatusBarTicets = new StatusStrip();
            SplitterHMTickets = new Splitter();
            PanelTicketTop = new Panel();
            ToolStripTicketSearch = new ToolStrip();
            toolStripButton49 = new ToolStripButton();
            toolStripButton50 = new ToolStripComboBox();
            toolStripButton51 = new ToolStripComboBox();
            toolStripSeparator19 = new ToolStripSeparator();
            toolStripButton52 = new ToolStripComboBox();
            toolStripButton53 = new ToolStripComboBox();
            toolStripButton54 = new ToolStripComboBox();
            toolStripSeparator20 = new ToolStripSeparator();
            toolStripButton55 = new ToolStripComboBox();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton56 = new ToolStripTextBox();
            toolStripLabel1 = new ToolStripLabel();
            button1 = new Button();
            comboBox5 = new ComboBox();
            comboBox6 = new ComboBox();
            comboBox3 = new ComboBox();
            comboBox4 = new ComboBox();
            comboBox2 = new ComboBox();
            comboBox1 = new ComboBox();
            ToolStripTicketButton = new ToolStrip();
            ToolStripButtonTicket = new ToolStripButton();
            ToolStripButtonPhone = new ToolStripButton();
            ToolStripButtonControlPanelTicket = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            ToolStripButtonNotificationTicket = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            TabPageRecentChat = new TabPage();
            PanelBottomRecentChats = new Panel();
            SplitterVBMRecentChat = new Splitter();
            SplitterHBRecentChat = new Splitter();
            PanelRecentChatTop = new Panel();
            ToolStripRecentChat = new ToolStrip();
            ToolStripButtonSearch = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            ToolStripTextChatTo = new ToolStripTextBox();
            ToolStripLabelChatTo = new ToolStripLabel();
            toolStripSeparator6 = new ToolStripSeparator();
            ToolStripTextChatFrom = new ToolStripTextBox();
            ToolStripLabelChatFrom = new ToolStripLabel();
            toolStripSeparator5 = new ToolStripSeparator();
            ToolStripComboKeyword = new ToolStripComboBox();
            toolStripSeparator2 = new ToolStripSeparator();
            ToolStripTextKeyword = new ToolStripTextBox();
            ToolStripLabelKeyword = new ToolStripLabel();
            toolStripSeparator4 = new ToolStripSeparator();
            ToolStripTextChatID = new ToolStripTextBox();
            ToolStripLabelChatID = new ToolStripLabel();
            toolStripSeparator3 = new ToolStripSeparator();
            TabPagePhoneQuery = new TabPage();
            ToolStripPhoneQuery = new ToolStrip();
            ToolStripButtonPhoneQueryStart = new ToolStripButton();
            ToolStripButtonPhoneQueryEnd = new ToolStripButton();
            ToolStripButtonControlPanelPhoneQuery = new ToolStripButton();
            toolStripSeparator10 = new ToolStripSeparator();
            ToolStripButtonNotificationPhoneQuery = new ToolStripButton();
            toolStripSeparator11 = new ToolStripSeparator();
            UserControlTempAlertBox = new UserControlTempAlertBox();
            UserControlInfo = new UserControlInfoPanel();
            UserControlChat = new UserControlChatPanel(aTXSpellChecker);
            UserControlAgent = new UserControlOperatorPanel();
            UserControlList = new UserControlListPanel();
            UserControlInfoPanelTickets = new UserControlInfoPanel();
            UserControlChatPanelTickets = new UserControlChatPanel(aTXSpellChecker);
            UserControlListPanelTickets = new UserControlListPanel();
            UserControlInfoPanleRecentChats = new UserControlInfoPanel();
            UserControlChatPanelRecentChat = new UserControlChatPanel(aTXSpellChecker);
            UserControlListPanelRecentChats = new UserControlListPanel();
            userControl42 = new UserControlOperatorPanel();
            userControl32 = new UserControlListPanel();
            MainAppsMenu.SuspendLayout();
            panel4.SuspendLayout();
            ContextMenuNotifyIcon.SuspendLayout();
            StatusBarMain.SuspendLayout();
            TabControlAgentConsole.SuspendLayout();
            TabPageChat.SuspendLayout();
            PanelChatBottom.SuspendLayout();
            PanelChatShowHide.SuspendLayout();
            PanelChatTop.SuspendLayout();
            PanelOperatorShowHide.SuspendLayout();
            ToolStripButtonRequetCount.SuspendLayout();
            TabPageTicket.SuspendLayout();
            PanelBottomTicketPanel.SuspendLayout();
            PanelTicketTop.SuspendLayout();
            ToolStripTicketSearch.SuspendLayout();
            ToolStripTicketButton.SuspendLayout();
            TabPageRecentChat.SuspendLayout();
            PanelBottomRecentChats.SuspendLayout();
            PanelRecentChatTop.SuspendLayout();
            ToolStripRecentChat.SuspendLayout();
            TabPagePhoneQuery.SuspendLayout();
            ToolStripPhoneQuery.SuspendLayout();
            SuspendLayout();
            // 
            // MainAppsMenu
            // 
            MainAppsMenu.Items.AddRange(new ToolStripItem[] {
                MenuStatus,
                MenuVisitor,
                MenuChat,
                MenuView,
                MenuSettings,
                MenuCannedMessage,
                MenuHelp});
            MainAppsMenu.Location = new Point(0, 0);
            MainAppsMenu.Name = "MainAppsMenu";
            MainAppsMenu.Padding = new Padding(7, 2, 0, 2);
            MainAppsMenu.Size = new Size(1168, 24);
            MainAppsMenu.TabIndex = 4;
            MainAppsMenu.Text = "menuStrip1";
            // 
            // MenuStatus
            // 
            MenuStatus.DropDownItems.AddRange(new ToolStripItem[] {
                AvailableToolStripMenuItem,
                MenuItemSeparatorStatus1,
                ToolStripMenuItemAway,
                BriefingtoolStripMenuItem2,
                lunchBreakToolStripMenuItem,
                teaBreakToolStripMenuItem,
                trainingToolStripMenuItem,
                holdStopAssignmentToolStripMenuItem,
                onPhoneCallToolStripMenuItem,
                MenuItemSeparatorStatus2,
                logoutToolStripMenuItem});
            MenuStatus.Name = "MenuStatus";
            MenuStatus.Size = new Size(51, 20);
            MenuStatus.Text = "&Status";
            AvailableToolStripMenuItem.Name = "AvailableToolStripMenuItem";
            AvailableToolStripMenuItem.Size = new Size(195, 22);
            AvailableToolStripMenuItem.Text = "&Available";
            MenuItemSeparatorStatus1.Name = "MenuItemSeparatorStatus1";
            MenuItemSeparatorStatus1.Size = new Size(192, 6);
            ToolStripMenuItemAway.Name = "ToolStripMenuItemAway";
            ToolStripMenuItemAway.Size = new Size(195, 22);
            ToolStripMenuItemAway.Text = "&Away";
            BriefingtoolStripMenuItem2.Name = "BriefingtoolStripMenuItem2";
            BriefingtoolStripMenuItem2.Size = new Size(195, 22);
            BriefingtoolStripMenuItem2.Text = "&Briefing";
            lunchBreakToolStripMenuItem.Name = "lunchBreakToolStripMenuItem";
            lunchBreakToolStripMenuItem.Size = new Size(195, 22);
            lunchBreakToolStripMenuItem.Text = "&Lunch Break";
            teaBreakToolStripMenuItem.Name = "teaBreakToolStripMenuItem";
            teaBreakToolStripMenuItem.Size = new Size(195, 22);
            teaBreakToolStripMenuItem.Text = "Tea Break";
            trainingToolStripMenuItem.Name = "trainingToolStripMenuItem";
            trainingToolStripMenuItem.Size = new Size(195, 22);
            trainingToolStripMenuItem.Text = "&Training";
            holdStopAssignmentToolStripMenuItem.Name = "holdStopAssignmentToolStripMenuItem";
            holdStopAssignmentToolStripMenuItem.Size = new Size(195, 22);
            holdStopAssignmentToolStripMenuItem.Text = "Hold/Stop Assignment";
            onPhoneCallToolStripMenuItem.Name = "onPhoneCallToolStripMenuItem";
            onPhoneCallToolStripMenuItem.Size = new Size(195, 22);
            onPhoneCallToolStripMenuItem.Text = "On Phone Call";
            MenuItemSeparatorStatus2.Name = "MenuItemSeparatorStatus2";
            MenuItemSeparatorStatus2.Size = new Size(192, 6);
            logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            logoutToolStripMenuItem.Size = new Size(195, 22);
            logoutToolStripMenuItem.Text = "&Logout";
            // 
            // MenuVisitor
            // 
            MenuVisitor.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItemInformation,
                MenuItemNavigation,
                MenuItemContacts,
                ToolStripMenuItemHistory,
                surveyToolStripMenuItem,
                ticketsToolStripMenuItem,
                geoMapToolStripMenuItem});
            MenuVisitor.Name = "MenuVisitor";
            MenuVisitor.Size = new Size(52, 20);
            MenuVisitor.Text = "&Visitor";
            MenuItemInformation.Name = "MenuItemInformation";
            MenuItemInformation.Size = new Size(137, 22);
            MenuItemInformation.Text = "&Information";
            MenuItemNavigation.Name = "MenuItemNavigation";
            MenuItemNavigation.Size = new Size(137, 22);
            MenuItemNavigation.Text = "&Navigation";
            MenuItemContacts.Name = "MenuItemContacts";
            MenuItemContacts.Size = new Size(137, 22);
            MenuItemContacts.Text = "&Contacts";
            ToolStripMenuItemHistory.Name = "ToolStripMenuItemHistory";
            ToolStripMenuItemHistory.Size = new Size(137, 22);
            ToolStripMenuItemHistory.Text = "&History";
            surveyToolStripMenuItem.Name = "surveyToolStripMenuItem";
            surveyToolStripMenuItem.Size = new Size(137, 22);
            surveyToolStripMenuItem.Text = "&Survey";
            ticketsToolStripMenuItem.Name = "ticketsToolStripMenuItem";
            ticketsToolStripMenuItem.Size = new Size(137, 22);
            ticketsToolStripMenuItem.Text = "&Tickets";
            geoMapToolStripMenuItem.Name = "geoMapToolStripMenuItem";
            geoMapToolStripMenuItem.Size = new Size(137, 22);
            geoMapToolStripMenuItem.Text = "&Geo-Map";
            // 
            // MenuChat
            // 
            MenuChat.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItemAcceptChat,
                MenuItemDeclineChat,
                MenuItemSeparatorChat1,
                MenuItemForwardChat,
                MenuItemEndConference,
                MenuItemEndChat,
                MenuItemSeparatorChat2,
                MenuItemSaveChat,
                MenuItemMailChat,
                MenuItemPrintChat,
                MenuItemSeparatorChat3,
                MenuItemBookTicket});
            MenuChat.Name = "MenuChat";
            MenuChat.Size = new Size(44, 20);
            MenuChat.Text = "&Chat";
            MenuItemAcceptChat.Name = "MenuItemAcceptChat";
            MenuItemAcceptChat.Size = new Size(158, 22);
            MenuItemAcceptChat.Text = "&Accept Chat";
            MenuItemDeclineChat.Name = "MenuItemDeclineChat";
            MenuItemDeclineChat.Size = new Size(158, 22);
            MenuItemDeclineChat.Text = "&Decline Chat";
            MenuItemSeparatorChat1.Name = "MenuItemSeparatorChat1";
            MenuItemSeparatorChat1.Size = new Size(155, 6);
            MenuItemForwardChat.Name = "MenuItemForwardChat";
            MenuItemForwardChat.Size = new Size(158, 22);
            MenuItemForwardChat.Text = "&Forward Chat";
            MenuItemEndConference.Name = "MenuItemEndConference";
            MenuItemEndConference.Size = new Size(158, 22);
            MenuItemEndConference.Text = "End Conference";
            MenuItemEndChat.Name = "MenuItemEndChat";
            MenuItemEndChat.Size = new Size(158, 22);
            MenuItemEndChat.Text = "&End Chat";
            MenuItemSeparatorChat2.Name = "MenuItemSeparatorChat2";
            MenuItemSeparatorChat2.Size = new Size(155, 6);
            MenuItemSaveChat.Name = "MenuItemSaveChat";
            MenuItemSaveChat.Size = new Size(158, 22);
            MenuItemSaveChat.Text = "&Save Chat";
            MenuItemMailChat.Name = "MenuItemMailChat";
            MenuItemMailChat.Size = new Size(158, 22);
            MenuItemMailChat.Text = "&Mail Chat";
            MenuItemPrintChat.Name = "MenuItemPrintChat";
            MenuItemPrintChat.Size = new Size(158, 22);
            MenuItemPrintChat.Text = "&Print Chat";
            MenuItemSeparatorChat3.Name = "MenuItemSeparatorChat3";
            MenuItemSeparatorChat3.Size = new Size(155, 6);
            MenuItemBookTicket.Name = "MenuItemBookTicket";
            MenuItemBookTicket.Size = new Size(158, 22);
            MenuItemBookTicket.Text = "&Book As Ticket";
            // 
            // MenuView
            // 
            MenuView.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItemColumns,
                MenuItemSeparatorView1,
                MenuItemOperatorPanel,
                MenuItemChatPanel,
                MenuItemInfoPanel,
                MenuItemSeparatorView2,
                MenuItemStatusBar,
                MenuItemToolBar});
            MenuView.Name = "MenuView";
            MenuView.Size = new Size(44, 20);
            MenuView.Text = "&View";
            MenuItemColumns.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItemHistoryColumn,
                MenuItemFlag,
                MenuItemNotes,
                MenuItemSeparatorColumns1,
                MenuItemCity,
                MenuItemRegion,
                MenuItemCountry,
                MenuItemSeparatorColumns2,
                MenuItemDeparment,
                MenuItemVisitor,
                MenuItemStatus,
                MenuItemSeparatorColumns3,
                MenuItemOperator,
                MenuItemSeparatorColumns4,
                MenuItemInTime,
                MenuItemWaitTime,
                MenuItemSeparatorColumns5,
                MenuItemViewed,
                MenuItemCurrentPage});
            MenuItemColumns.Name = "MenuItemColumns";
            MenuItemColumns.Size = new Size(153, 22);
            MenuItemColumns.Text = "&Columns";
            MenuItemColumns.Visible = false;
            MenuItemHistoryColumn.Name = "MenuItemHistoryColumn";
            MenuItemHistoryColumn.Size = new Size(143, 22);
            MenuItemHistoryColumn.Text = "&History";
            MenuItemFlag.Name = "MenuItemFlag";
            MenuItemFlag.Size = new Size(143, 22);
            MenuItemFlag.Text = "&Flag";
            MenuItemNotes.Name = "MenuItemNotes";
            MenuItemNotes.Size = new Size(143, 22);
            MenuItemNotes.Text = "&Notes";
            MenuItemSeparatorColumns1.Name = "MenuItemSeparatorColumns1";
            MenuItemSeparatorColumns1.Size = new Size(140, 6);
            MenuItemCity.Name = "MenuItemCity";
            MenuItemCity.Size = new Size(143, 22);
            MenuItemCity.Text = "&City";
            MenuItemRegion.Name = "MenuItemRegion";
            MenuItemRegion.Size = new Size(143, 22);
            MenuItemRegion.Text = "&Region";
            MenuItemCountry.Name = "MenuItemCountry";
            MenuItemCountry.Size = new Size(143, 22);
            MenuItemCountry.Text = "&Country";
            MenuItemSeparatorColumns2.Name = "MenuItemSeparatorColumns2";
            MenuItemSeparatorColumns2.Size = new Size(140, 6);
            MenuItemDeparment.Name = "MenuItemDeparment";
            MenuItemDeparment.Size = new Size(143, 22);
            MenuItemDeparment.Text = "&Department";
            MenuItemVisitor.Name = "MenuItemVisitor";
            MenuItemVisitor.Size = new Size(143, 22);
            MenuItemVisitor.Text = "&Visitor";
            MenuItemStatus.Name = "MenuItemStatus";
            MenuItemStatus.Size = new Size(143, 22);
            MenuItemStatus.Text = "&Status";
            MenuItemSeparatorColumns3.Name = "MenuItemSeparatorColumns3";
            MenuItemSeparatorColumns3.Size = new Size(140, 6);
            MenuItemOperator.Name = "MenuItemOperator";
            MenuItemOperator.Size = new Size(143, 22);
            MenuItemOperator.Text = "&Operator";
            MenuItemSeparatorColumns4.Name = "MenuItemSeparatorColumns4";
            MenuItemSeparatorColumns4.Size = new Size(140, 6);
            MenuItemInTime.Name = "MenuItemInTime";
            MenuItemInTime.Size = new Size(143, 22);
            MenuItemInTime.Text = "&In Time";
            MenuItemWaitTime.Name = "MenuItemWaitTime";
            MenuItemWaitTime.Size = new Size(143, 22);
            MenuItemWaitTime.Text = "&Wait Time";
            MenuItemSeparatorColumns5.Name = "MenuItemSeparatorColumns5";
            MenuItemSeparatorColumns5.Size = new Size(140, 6);
            MenuItemViewed.Name = "MenuItemViewed";
            MenuItemViewed.Size = new Size(143, 22);
            MenuItemViewed.Text = "&Viewed";
            MenuItemCurrentPage.Name = "MenuItemCurrentPage";
            MenuItemCurrentPage.Size = new Size(143, 22);
            MenuItemCurrentPage.Text = "&Current Page";
            MenuItemSeparatorView1.Name = "MenuItemSeparatorView1";
            MenuItemSeparatorView1.Size = new Size(150, 6);
            MenuItemSeparatorView1.Visible = false;
            MenuItemOperatorPanel.Name = "MenuItemOperatorPanel";
            MenuItemOperatorPanel.Size = new Size(153, 22);
            MenuItemOperatorPanel.Text = "&Operator Panel";
            MenuItemChatPanel.Name = "MenuItemChatPanel";
            MenuItemChatPanel.Size = new Size(153, 22);
            MenuItemChatPanel.Text = "&Chat Panel";
            MenuItemInfoPanel.Name = "MenuItemInfoPanel";
            MenuItemInfoPanel.Size = new Size(153, 22);
            MenuItemInfoPanel.Text = "&Info Panel";
            MenuItemSeparatorView2.Name = "MenuItemSeparatorView2";
            MenuItemSeparatorView2.Size = new Size(150, 6);
            MenuItemStatusBar.Name = "MenuItemStatusBar";
            MenuItemStatusBar.Size = new Size(153, 22);
            MenuItemStatusBar.Text = "&Status bar";
            MenuItemToolBar.Name = "MenuItemToolBar";
            MenuItemToolBar.Size = new Size(153, 22);
            MenuItemToolBar.Text = "&Tool bar";
            // 
            // MenuSettings
            // 
            MenuSettings.Name = "MenuSettings";
            MenuSettings.Size = new Size(61, 20);
            MenuSettings.Text = "&Settings";
            // 
            // MenuCannedMessage
            // 
            MenuCannedMessage.Name = "MenuCannedMessage";
            MenuCannedMessage.Size = new Size(114, 20);
            MenuCannedMessage.Text = "&Canned Messages";
            // 
            // MenuHelp
            // 
            MenuHelp.DropDownItems.AddRange(new ToolStripItem[] {
                MenuItemUserManual,
                MenuItemLiveHelp,
                MenuItemFAQ,
                MenuItemSeparatorHelp1,
                MenuItemAbout});
            MenuHelp.Name = "MenuHelp";
            MenuHelp.Size = new Size(44, 20);
            MenuHelp.Text = "&Help";
            MenuItemUserManual.Name = "MenuItemUserManual";
            MenuItemUserManual.Size = new Size(142, 22);
            MenuItemUserManual.Text = "&User Manual";
            MenuItemLiveHelp.Name = "MenuItemLiveHelp";
            MenuItemLiveHelp.Size = new Size(142, 22);
            MenuItemLiveHelp.Text = "&Live Help";
            MenuItemFAQ.Name = "MenuItemFAQ";
            MenuItemFAQ.Size = new Size(142, 22);
            MenuItemFAQ.Text = "&FAQs";
            MenuItemSeparatorHelp1.Name = "MenuItemSeparatorHelp1";
            MenuItemSeparatorHelp1.Size = new Size(139, 6);
            MenuItemAbout.Name = "MenuItemAbout";
            MenuItemAbout.Size = new Size(142, 22);
            MenuItemAbout.Text = "About Tordalia";
            // 
            // splitter4
            // 
            splitter4.BackColor = Color.FromArgb(255, 128, 0);
            splitter4.Location = new Point(641, 0);
            splitter4.Name = "splitter4";
            splitter4.Size = new Size(20, 226);
            splitter4.TabIndex = 1;
            splitter4.TabStop = false;
            // 
            // splitter5
            // 
            splitter5.BackColor = Color.Maroon;
            splitter5.Dock = DockStyle.Top;
            splitter5.Location = new Point(3, 233);
            splitter5.Name = "splitter5";
            splitter5.Size = new Size(1216, 10);
            splitter5.TabIndex = 9;
            splitter5.TabStop = false;
            // 
            // panel4
            // 
            panel4.BackColor = SystemColors.ControlDark;
            panel4.Controls.Add(userControl42);
            panel4.Controls.Add(splitter6);
            panel4.Controls.Add(userControl32);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(3, 42);
            panel4.Name = "panel4";
            panel4.Size = new Size(1216, 191);
            panel4.TabIndex = 8;
            // 
            // splitter6
            // 
            splitter6.BackColor = Color.FromArgb(128, 128, 255);
            splitter6.Location = new Point(661, 0);
            splitter6.Name = "splitter6";
            splitter6.Size = new Size(20, 191);
            splitter6.TabIndex = 2;
            splitter6.TabStop = false;
            // 
            // toolStripSeparator13 .. 15
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new Size(6, 39);
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new Size(6, 39);
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new Size(6, 39);
            // 
            // NotifyIconTordalia
            // 
            NotifyIconTordalia.BalloonTipIcon = ToolTipIcon.Info;
            NotifyIconTordalia.BalloonTipText = "Tordalia-LiveChat Agent Console";
            NotifyIconTordalia.BalloonTipTitle = "RenmeLix";
            NotifyIconTordalia.ContextMenuStrip = ContextMenuNotifyIcon;
            NotifyIconTordalia.Icon = Properties.Resources.logo_icon1;
            NotifyIconTordalia.Text = "Tordalia-LiveChat";
            NotifyIconTordalia.Visible = true;
            // 
            // ContextMenuNotifyIcon
            // 
            ContextMenuNotifyIcon.Items.AddRange(new ToolStripItem[] {
                MenuItemShowConsole,
                toolStripSeparator12,
                ContextMenuItemMyStatus,
                ContextMenuItemLogout,
                toolStripSeparator21,
                ContextMenuItemExit});
            ContextMenuNotifyIcon.Name = "ContextMenuNotifyIcon";
            ContextMenuNotifyIcon.Size = new Size(224, 104);
            MenuItemShowConsole.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            MenuItemShowConsole.Image = Properties.Resources.chat_friend;
            MenuItemShowConsole.Name = "MenuItemShowConsole";
            MenuItemShowConsole.Size = new Size(223, 22);
            MenuItemShowConsole.Text = "Show RenmeLix";
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new Size(220, 6);
            ContextMenuItemMyStatus.Name = "ContextMenuItemMyStatus";
            ContextMenuItemMyStatus.Size = new Size(223, 22);
            ContextMenuItemMyStatus.Text = "My Status";
            ContextMenuItemLogout.Name = "ContextMenuItemLogout";
            ContextMenuItemLogout.Size = new Size(223, 22);
            ContextMenuItemLogout.Text = "Logout";
            ContextMenuItemLogout.Visible = false;
            toolStripSeparator21.Name = "toolStripSeparator21";
            toolStripSeparator21.Size = new Size(220, 6);
            ContextMenuItemExit.Name = "ContextMenuItemExit";
            ContextMenuItemExit.Size = new Size(223, 22);
            ContextMenuItemExit.Text = "Exit";
            // 
            // toolStripButton33 .. 40
            // 
            toolStripButton33.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton33.Image = ((Image)(resources.GetObject("toolStripButton33.Image")));
            toolStripButton33.ImageTransparentColor = Color.Magenta;
            toolStripButton33.Name = "toolStripButton33";
            toolStripButton33.Size = new Size(36, 36);
            toolStripButton33.Text = "toolStripButton1";
            toolStripButton34.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton34.Image = ((Image)(resources.GetObject("toolStripButton34.Image")));
            toolStripButton34.ImageTransparentColor = Color.Magenta;
            toolStripButton34.Name = "toolStripButton34";
            toolStripButton34.Size = new Size(36, 36);
            toolStripButton34.Text = "toolStripButton2";
            toolStripButton35.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton35.Image = ((Image)(resources.GetObject("toolStripButton35.Image")));
            toolStripButton35.ImageTransparentColor = Color.Magenta;
            toolStripButton35.Name = "toolStripButton35";
            toolStripButton35.Size = new Size(36, 36);
            toolStripButton35.Text = "toolStripButton3";
            toolStripButton36.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton36.Image = ((Image)(resources.GetObject("toolStripButton36.Image")));
            toolStripButton36.ImageTransparentColor = Color.Magenta;
            toolStripButton36.Name = "toolStripButton36";
            toolStripButton36.Size = new Size(36, 36);
            toolStripButton36.Text = "toolStripButton4";
            toolStripButton37.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton37.Image = ((Image)(resources.GetObject("toolStripButton37.Image")));
            toolStripButton37.ImageTransparentColor = Color.Magenta;
            toolStripButton37.Name = "toolStripButton37";
            toolStripButton37.Size = new Size(36, 36);
            toolStripButton37.Text = "toolStripButton5";
            toolStripButton38.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton38.Image = ((Image)(resources.GetObject("toolStripButton38.Image")));
            toolStripButton38.ImageTransparentColor = Color.Magenta;
            toolStripButton38.Name = "toolStripButton38";
            toolStripButton38.Size = new Size(36, 36);
            toolStripButton38.Text = "toolStripButton6";
            toolStripButton39.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton39.Image = ((Image)(resources.GetObject("toolStripButton39.Image")));
            toolStripButton39.ImageTransparentColor = Color.Magenta;
            toolStripButton39.Name = "toolStripButton39";
            toolStripButton39.Size = new Size(36, 36);
            toolStripButton39.Text = "toolStripButton7";
            toolStripButton40.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton40.Image = ((Image)(resources.GetObject("toolStripButton40.Image")));
            toolStripButton40.ImageTransparentColor = Color.Magenta;
            toolStripButton40.Name = "toolStripButton40";
            toolStripButton40.Size = new Size(36, 36);
            toolStripButton40.Text = "toolStripButton8";
            // 
            // BGWorker
            // 
            BGWorker.WorkerReportsProgress = true;
            BGWorker.WorkerSupportsCancellation = true;
            BGWorker.DoWork += new DoWorkEventHandler(BGWorker_DoWork);
            BGWorker.ProgressChanged += new ProgressChangedEventHandler(BGWorker_ProgressChanged);
            // 
            // StatusBarMain
            // 
            StatusBarMain.Items.AddRange(new ToolStripItem[] {
                StatusBarLabel1,
                StatusBarProgressBar});
            StatusBarMain.Location = new Point(0, 495);
            StatusBarMain.Name = "StatusBarMain";
            StatusBarMain.Size = new Size(1168, 22);
            StatusBarMain.TabIndex = 8;
            StatusBarLabel1.Name = "StatusBarLabel1";
            StatusBarLabel1.Size = new Size(0, 17);
            StatusBarProgressBar.Name = "StatusBarProgressBar";
            StatusBarProgressBar.Size = new Size(100, 16);
            // 
            // TabControlAgentConsole
            // 
            TabControlAgentConsole.Controls.Add(TabPageChat);
            TabControlAgentConsole.Controls.Add(TabPageTicket);
            TabControlAgentConsole.Controls.Add(TabPageRecentChat);
            TabControlAgentConsole.Controls.Add(TabPagePhoneQuery);
            TabControlAgentConsole.Dock = DockStyle.Fill;
            TabControlAgentConsole.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TabControlAgentConsole.Location = new Point(0, 24);
            TabControlAgentConsole.Name = "TabControlAgentConsole";
            TabControlAgentConsole.SelectedIndex = 0;
            TabControlAgentConsole.Size = new Size(1168, 471);
            TabControlAgentConsole.TabIndex = 9;
            // 
            // TabPageChat
            // 
            TabPageChat.BorderStyle = BorderStyle.FixedSingle;
            TabPageChat.Controls.Add(button7);
            TabPageChat.Controls.Add(button6);
            TabPageChat.Controls.Add(button5);
            TabPageChat.Controls.Add(button4);
            TabPageChat.Controls.Add(button3);
            TabPageChat.Controls.Add(button2);
            TabPageChat.Controls.Add(PanelChatBottom);
            TabPageChat.Controls.Add(StatusBarChats);
            TabPageChat.Controls.Add(SplitterChatCenter);
            TabPageChat.Controls.Add(PanelChatTop);
            TabPageChat.Controls.Add(ToolStripButtonRequetCount);
            TabPageChat.Location = new Point(4, 24);
            TabPageChat.Name = "TabPageChat";
            TabPageChat.Padding = new Padding(3);
            TabPageChat.Size = new Size(1160, 443);
            TabPageChat.TabIndex = 0;
            TabPageChat.Text = "Chats";
            TabPageChat.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            button7.Location = new Point(993, 6);
            button7.Name = "button7";
            button7.Size = new Size(75, 23);
            button7.TabIndex = 29;
            button7.Text = "button7";
            button7.UseVisualStyleBackColor = true;
            button7.Visible = false;
            // 
            // button6
            // 
            button6.Location = new Point(896, 4);
            button6.Name = "button6";
            button6.Size = new Size(91, 26);
            button6.TabIndex = 28;
            button6.Text = "Blink";
            button6.UseVisualStyleBackColor = true;
            button6.Visible = false;
            // 
            // button5
            // 
            button5.Location = new Point(802, 4);
            button5.Name = "button5";
            button5.Size = new Size(91, 26);
            button5.TabIndex = 27;
            button5.Text = "ChatMessage";
            button5.UseVisualStyleBackColor = true;
            button5.Visible = false;
            // 
            // button4
            // 
            button4.Location = new Point(705, 4);
            button4.Name = "button4";
            button4.Size = new Size(91, 26);
            button4.TabIndex = 26;
            button4.Text = "NewChat";
            button4.UseVisualStyleBackColor = true;
            button4.Visible = false;
            // 
            // button3
            // 
            button3.Location = new Point(602, 7);
            button3.Name = "button3";
            button3.Size = new Size(97, 26);
            button3.TabIndex = 25;
            button3.Text = "Test Forward Chat";
            button3.UseVisualStyleBackColor = true;
            button3.Visible = false;
            // 
            // button2
            // 
            button2.Location = new Point(619, 5);
            button2.Name = "button2";
            button2.Size = new Size(0, 0);
            button2.TabIndex = 24;
            button2.Text = "LThrd";
            button2.UseVisualStyleBackColor = true;
            // 
            // PanelChatBottom
            // 
            PanelChatBottom.BackColor = SystemColors.ControlLightLight;
            PanelChatBottom.BorderStyle = BorderStyle.Fixed3D;
            PanelChatBottom.Controls.Add(PanelChatShowHide);
            PanelChatBottom.Controls.Add(UserControlInfo);
            PanelChatBottom.Controls.Add(SplitterChatBottomCenter);
            PanelChatBottom.Controls.Add(UserControlChat);
            PanelChatBottom.Dock = DockStyle.Fill;
            PanelChatBottom.Location = new Point(3, 176);
            PanelChatBottom.Name = "PanelChatBottom";
            PanelChatBottom.Size = new Size(1152, 262);
            PanelChatBottom.TabIndex = 23;
            // 
            // PanelChatShowHide
            // 
            PanelChatShowHide.BackColor = SystemColors.Control;
            PanelChatShowHide.Controls.Add(ButtonChatPanelHide);
            PanelChatShowHide.Controls.Add(ButtonChatPanelShow);
            PanelChatShowHide.Location = new Point(456, 135);
            PanelChatShowHide.Name = "PanelChatShowHide";
            PanelChatShowHide.Size = new Size(12, 50);
            PanelChatShowHide.TabIndex = 18;
            // 
            // ButtonChatPanelHide
            // 
            ButtonChatPanelHide.BackColor = SystemColors.Control;
            ButtonChatPanelHide.FlatStyle = FlatStyle.Flat;
            ButtonChatPanelHide.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            ButtonChatPanelHide.Image = ((Image)(resources.GetObject("ButtonChatPanelHide.Image")));
            ButtonChatPanelHide.ImeMode = ImeMode.NoControl;
            ButtonChatPanelHide.Location = new Point(0, 2);
            ButtonChatPanelHide.Name = "ButtonChatPanelHide";
            ButtonChatPanelHide.Size = new Size(10, 45);
            ButtonChatPanelHide.TabIndex = 16;
            ButtonChatPanelHide.UseVisualStyleBackColor = false;
            // 
            // ButtonChatPanelShow
            // 
            ButtonChatPanelShow.BackColor = SystemColors.Control;
            ButtonChatPanelShow.FlatStyle = FlatStyle.Flat;
            ButtonChatPanelShow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            ButtonChatPanelShow.Image = ((Image)(resources.GetObject("ButtonChatPanelShow.Image")));
            ButtonChatPanelShow.ImeMode = ImeMode.NoControl;
            ButtonChatPanelShow.Location = new Point(0, 2);
            ButtonChatPanelShow.Name = "ButtonChatPanelShow";
            ButtonChatPanelShow.Size = new Size(10, 45);
            ButtonChatPanelShow.TabIndex = 15;
            ButtonChatPanelShow.UseVisualStyleBackColor = false;
            // 
            // SplitterChatBottomCenter
            // 
            SplitterChatBottomCenter.BackColor = SystemColors.AppWorkspace;
            SplitterChatBottomCenter.Location = new Point(456, 0);
            SplitterChatBottomCenter.Name = "SplitterChatBottomCenter";
            SplitterChatBottomCenter.Size = new Size(9, 258);
            SplitterChatBottomCenter.TabIndex = 1;
            SplitterChatBottomCenter.TabStop = false;
            // 
            // StatusBarChats
            // 
            StatusBarChats.Location = new Point(3, 416);
            StatusBarChats.Name = "StatusBarChats";
            StatusBarChats.Size = new Size(1152, 22);
            StatusBarChats.TabIndex = 21;
            StatusBarChats.Text = "statusStrip1";
            StatusBarChats.Visible = false;
            // 
            // SplitterChatCenter
            // 
            SplitterChatCenter.BackColor = SystemColors.AppWorkspace;
            SplitterChatCenter.Dock = DockStyle.Top;
            SplitterChatCenter.Location = new Point(3, 171);
            SplitterChatCenter.Name = "SplitterChatCenter";
            SplitterChatCenter.Size = new Size(1152, 5);
            SplitterChatCenter.TabIndex = 18;
            SplitterChatCenter.TabStop = false;
            // 
            // PanelChatTop
            // 
            PanelChatTop.BackColor = SystemColors.Control;
            PanelChatTop.BorderStyle = BorderStyle.Fixed3D;
            PanelChatTop.Controls.Add(PanelOperatorShowHide);
            PanelChatTop.Controls.Add(UserControlAgent);
            PanelChatTop.Controls.Add(SplitterChatTopCenter);
            PanelChatTop.Controls.Add(UserControlList);
            PanelChatTop.Dock = DockStyle.Top;
            PanelChatTop.Location = new Point(3, 34);
            PanelChatTop.Name = "PanelChatTop";
            PanelChatTop.Size = new Size(1152, 137);
            PanelChatTop.TabIndex = 17;
            // 
            // PanelOperatorShowHide
            // 
            PanelOperatorShowHide.Controls.Add(ButtonOperatorHide);
            PanelOperatorShowHide.Controls.Add(ButtonOperatorShow);
            PanelOperatorShowHide.Location = new Point(782, 83);
            PanelOperatorShowHide.Name = "PanelOperatorShowHide";
            PanelOperatorShowHide.Size = new Size(12, 50);
            PanelOperatorShowHide.TabIndex = 7;
            // 
            // ButtonOperatorHide
            // 
            ButtonOperatorHide.BackColor = SystemColors.Control;
            ButtonOperatorHide.FlatStyle = FlatStyle.Flat;
            ButtonOperatorHide.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            ButtonOperatorHide.Image = ((Image)(resources.GetObject("ButtonOperatorHide.Image")));
            ButtonOperatorHide.ImeMode = ImeMode.NoControl;
            ButtonOperatorHide.Location = new Point(0, 2);
            ButtonOperatorHide.Name = "ButtonOperatorHide";
            ButtonOperatorHide.Size = new Size(10, 45);
            ButtonOperatorHide.TabIndex = 0;
            ButtonOperatorHide.UseVisualStyleBackColor = false;
            // 
            // ButtonOperatorShow
            // 
            ButtonOperatorShow.BackColor = SystemColors.Control;
            ButtonOperatorShow.FlatStyle = FlatStyle.Flat;
            ButtonOperatorShow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            ButtonOperatorShow.Image = ((Image)(resources.GetObject("ButtonOperatorShow.Image")));
            ButtonOperatorShow.ImeMode = ImeMode.NoControl;
            ButtonOperatorShow.Location = new Point(0, 2);
            ButtonOperatorShow.Name = "ButtonOperatorShow";
            ButtonOperatorShow.Size = new Size(10, 45);
            ButtonOperatorShow.TabIndex = 1;
            ButtonOperatorShow.UseVisualStyleBackColor = false;
            // 
            // SplitterChatTopCenter
            // 
            SplitterChatTopCenter.BackColor = SystemColors.AppWorkspace;
            SplitterChatTopCenter.Location = new Point(783, 0);
            SplitterChatTopCenter.Name = "SplitterChatTopCenter";
            SplitterChatTopCenter.Size = new Size(10, 133);
            SplitterChatTopCenter.TabIndex = 2;
            SplitterChatTopCenter.TabStop = false;
            // 
            // ToolStripButtonRequetCount
            // 
            ToolStripButtonRequetCount.AllowItemReorder = true;
            ToolStripButtonRequetCount.ImageScalingSize = new Size(24, 24);
            ToolStripButtonRequetCount.Items.AddRange(new ToolStripItem[] {
                ToolStripButtonInvite,
                ToolStripButtonAccept,
                ToolStripButtonDecline,
                toolStripSeparator22,
                toolStripDropDownButton1,
                toolStripSeparator16,
                ToolStripButtonVisitorCount,
                ToolStripButtonRequestCount,
                ToolStripButtonMessageCount,
                toolStripSeparator17,
                ToolStripButtonFilter,
                ToolStripButtonDefaultSorting,
                ToolStripButtonControlPanel,
                toolStripSeparator18,
                ToolStripButtonNotificationChat,
                ToolStripAppsPath,
                ToolStripVersion});
            ToolStripButtonRequetCount.Location = new Point(3, 3);
            ToolStripButtonRequetCount.Name = "ToolStripButtonRequetCount";
            ToolStripButtonRequetCount.Size = new Size(1152, 31);
            ToolStripButtonRequetCount.TabIndex = 14;
            ToolStripButtonRequetCount.Text = "toolStrip5";
            ToolStripButtonInvite.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonInvite.Image = Properties.Resources.chat_invite;
            ToolStripButtonInvite.ImageTransparentColor = Color.Magenta;
            ToolStripButtonInvite.Name = "ToolStripButtonInvite";
            ToolStripButtonInvite.Size = new Size(28, 28);
            ToolStripButtonInvite.Text = "toolStripButton1";
            ToolStripButtonInvite.ToolTipText = "Invite";
            ToolStripButtonAccept.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonAccept.Image = Properties.Resources.chat_accept;
            ToolStripButtonAccept.ImageTransparentColor = Color.Magenta;
            ToolStripButtonAccept.Name = "ToolStripButtonAccept";
            ToolStripButtonAccept.Size = new Size(28, 28);
            ToolStripButtonAccept.Tag = "Accept";
            ToolStripButtonAccept.Text = "toolStripButton2";
            ToolStripButtonAccept.ToolTipText = "Accept";
            ToolStripButtonDecline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonDecline.Image = Properties.Resources.chat_reject;
            ToolStripButtonDecline.ImageTransparentColor = Color.Magenta;
            ToolStripButtonDecline.Name = "ToolStripButtonDecline";
            ToolStripButtonDecline.Size = new Size(28, 28);
            ToolStripButtonDecline.Tag = "Decline";
            ToolStripButtonDecline.Text = "toolStripButton3";
            ToolStripButtonDecline.ToolTipText = "Decline";
            toolStripSeparator22.Name = "toolStripSeparator22";
            toolStripSeparator22.Size = new Size(6, 31);
            toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.None;
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                BlockSessionToolStripMenuItem,
                BlockIPToolStripMenuItem});
            toolStripDropDownButton1.Image = ((Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(13, 28);
            toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            BlockSessionToolStripMenuItem.Name = "BlockSessionToolStripMenuItem";
            BlockSessionToolStripMenuItem.Size = new Size(145, 22);
            BlockSessionToolStripMenuItem.Text = "Block &Session";
            BlockIPToolStripMenuItem.Name = "BlockIPToolStripMenuItem";
            BlockIPToolStripMenuItem.Size = new Size(145, 22);
            BlockIPToolStripMenuItem.Text = "Block &IP";
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new Size(6, 31);
            ToolStripButtonVisitorCount.Image = Properties.Resources.chat_friend;
            ToolStripButtonVisitorCount.ImageScaling = ToolStripItemImageScaling.None;
            ToolStripButtonVisitorCount.ImageTransparentColor = Color.Magenta;
            ToolStripButtonVisitorCount.Name = "ToolStripButtonVisitorCount";
            ToolStripButtonVisitorCount.Size = new Size(70, 28);
            ToolStripButtonVisitorCount.Text = "      0";
            ToolStripButtonVisitorCount.TextImageRelation = TextImageRelation.Overlay;
            ToolStripButtonVisitorCount.ToolTipText = "Visitor Count";
            ToolStripButtonRequestCount.Image = Properties.Resources.chat_upload;
            ToolStripButtonRequestCount.ImageScaling = ToolStripItemImageScaling.None;
            ToolStripButtonRequestCount.ImageTransparentColor = Color.Magenta;
            ToolStripButtonRequestCount.Name = "ToolStripButtonRequestCount";
            ToolStripButtonRequestCount.Size = new Size(70, 28);
            ToolStripButtonRequestCount.Text = "      0";
            ToolStripButtonRequestCount.TextImageRelation = TextImageRelation.Overlay;
            ToolStripButtonRequestCount.ToolTipText = "Request Count";
            ToolStripButtonMessageCount.Image = Properties.Resources.chat_download;
            ToolStripButtonMessageCount.ImageScaling = ToolStripItemImageScaling.None;
            ToolStripButtonMessageCount.ImageTransparentColor = Color.Magenta;
            ToolStripButtonMessageCount.Name = "ToolStripButtonMessageCount";
            ToolStripButtonMessageCount.Size = new Size(68, 28);
            ToolStripButtonMessageCount.Text = "   0";
            ToolStripButtonMessageCount.TextImageRelation = TextImageRelation.Overlay;
            ToolStripButtonMessageCount.ToolTipText = "Message Count";
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new Size(6, 31);
            ToolStripButtonFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonFilter.Image = Properties.Resources.chat_filter;
            ToolStripButtonFilter.ImageTransparentColor = Color.Magenta;
            ToolStripButtonFilter.Name = "ToolStripButtonFilter";
            ToolStripButtonFilter.Size = new Size(28, 28);
            ToolStripButtonFilter.Text = "toolStripButton7";
            ToolStripButtonFilter.ToolTipText = "Visitor list Filter";
            ToolStripButtonDefaultSorting.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonDefaultSorting.Image = Properties.Resources.chat_alphabut_align;
            ToolStripButtonDefaultSorting.ImageTransparentColor = Color.Magenta;
            ToolStripButtonDefaultSorting.Name = "ToolStripButtonDefaultSorting";
            ToolStripButtonDefaultSorting.Size = new Size(28, 28);
            ToolStripButtonDefaultSorting.Text = "toolStripButton1";
            ToolStripButtonDefaultSorting.ToolTipText = "Visitor List default sorting";
            ToolStripButtonControlPanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonControlPanel.Image = Properties.Resources.chat_menu;
            ToolStripButtonControlPanel.ImageTransparentColor = Color.Magenta;
            ToolStripButtonControlPanel.Name = "ToolStripButtonControlPanel";
            ToolStripButtonControlPanel.Size = new Size(28, 28);
            ToolStripButtonControlPanel.Text = "toolStripButton8";
            ToolStripButtonControlPanel.ToolTipText = "Go to Control panel";
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new Size(6, 31);
            ToolStripButtonNotificationChat.Image = Properties.Resources.chat_bell;
            ToolStripButtonNotificationChat.ImageScaling = ToolStripItemImageScaling.None;
            ToolStripButtonNotificationChat.ImageTransparentColor = Color.Magenta;
            ToolStripButtonNotificationChat.Name = "ToolStripButtonNotificationChat";
            ToolStripButtonNotificationChat.Size = new Size(68, 28);
            ToolStripButtonNotificationChat.Text = "       0";
            ToolStripButtonNotificationChat.TextImageRelation = TextImageRelation.Overlay;
            ToolStripButtonNotificationChat.ToolTipText = "Notification chat";
            ToolStripAppsPath.IsLink = true;
            ToolStripAppsPath.Name = "ToolStripAppsPath";
            ToolStripAppsPath.Size = new Size(31, 28);
            ToolStripAppsPath.Text = "Path";
            ToolStripAppsPath.ToolTipText = "Go to Apps Path";
            ToolStripVersion.BackColor = SystemColors.ControlDark;
            ToolStripVersion.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolStripVersion.Font = new Font("Courier New", 11.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            ToolStripVersion.Name = "ToolStripVersion";
            ToolStripVersion.Size = new Size(26, 28);
            ToolStripVersion.Text = "V:";
            ToolStripVersion.TextImageRelation = TextImageRelation.Overlay;
            // 
            // TabPageTicket
            // 
            TabPageTicket.BorderStyle = BorderStyle.FixedSingle;
            TabPageTicket.Controls.Add(PanelBottomTicketPanel);
            TabPageTicket.Controls.Add(StatusBarTicets);
            TabPageTicket.Controls.Add(SplitterHMTickets);
            TabPageTicket.Controls.Add(PanelTicketTop);
            TabPageTicket.Controls.Add(ToolStripTicketButton);
            TabPageTicket.Location = new Point(4, 24);
            TabPageTicket.Name = "TabPageTicket";
            TabPageTicket.Padding = new Padding(3);
            TabPageTicket.Size = new Size(1160, 443);
            TabPageTicket.TabIndex = 1;
            TabPageTicket.Text = "Tickets";
            TabPageTicket.UseVisualStyleBackColor = true;
            // 
            // PanelBottomTicketPanel
            // 
            PanelBottomTicketPanel.BackColor = SystemColors.ControlLightLight;
            PanelBottomTicketPanel.Controls.Add(UserControlInfoPanelTickets);
            PanelBottomTicketPanel.Controls.Add(SplitterVBMTickets);
            PanelBottomTicketPanel.Controls.Add(UserControlChatPanelTickets);
            PanelBottomTicketPanel.Dock = DockStyle.Fill;
            PanelBottomTicketPanel.Location = new Point(3, 213);
            PanelBottomTicketPanel.Name = "PanelBottomTicketPanel";
            PanelBottomTicketPanel.Size = new Size(1152, 225);
            PanelBottomTicketPanel.TabIndex = 23;
            // 
            // SplitterVBMTickets
            // 
            SplitterVBMTickets.BackColor = SystemColors.Control;
            SplitterVBMTickets.Location = new Point(641, 0);
            SplitterVBMTickets.Name = "SplitterVBMTickets";
            SplitterVBMTickets.Size = new Size(3, 225);
            SplitterVBMTickets.TabIndex = 1;
            SplitterVBMTickets.TabStop = false;
            // 
            // StatusBarTicets
            // 
            StatusBarTicets.Location = new Point(3, 438);
            StatusBarTicets.Name = "StatusBarTicets";
            StatusBarTicets.Size = new Size(1152, 22);
            StatusBarTicets.TabIndex = 22;
            StatusBarTicets.Text = "statusStrip2";
            StatusBarTicets.Visible = false;
            // 
            // SplitterHMTickets
            // 
            SplitterHMTickets.BackColor = SystemColors.Control;
            SplitterHMTickets.Dock = DockStyle.Top;
            SplitterHMTickets.Location = new Point(3, 210);
            SplitterHMTickets.Name = "SplitterHMTickets";
            SplitterHMTickets.Size = new Size(1152, 3);
            SplitterHMTickets.TabIndex = 11;
            SplitterHMTickets.TabStop = false;
            // 
            // PanelTicketTop
            // 
            PanelTicketTop.BackColor = SystemColors.ControlDark;
            PanelTicketTop.Controls.Add(ToolStripTicketSearch);
            PanelTicketTop.Controls.Add(UserControlListPanelTickets);
            PanelTicketTop.Controls.Add(button1);
            PanelTicketTop.Controls.Add(comboBox5);
            PanelTicketTop.Controls.Add(comboBox6);
            PanelTicketTop.Controls.Add(comboBox3);
            PanelTicketTop.Controls.Add(comboBox4);
            PanelTicketTop.Controls.Add(comboBox2);
            PanelTicketTop.Controls.Add(comboBox1);
            PanelTicketTop.Dock = DockStyle.Top;
            PanelTicketTop.Location = new Point(3, 34);
            PanelTicketTop.Name = "PanelTicketTop";
            PanelTicketTop.Size = new Size(1152, 176);
            PanelTicketTop.TabIndex = 10;
            // 
            // ToolStripTicketSearch
            // 
            ToolStripTicketSearch.AllowItemReorder = true;
            ToolStripTicketSearch.ImageScalingSize = new Size(32, 32);
            ToolStripTicketSearch.Items.AddRange(new ToolStripItem[] {
                toolStripButton49,
                toolStripButton50,
                toolStripButton51,
                toolStripSeparator19,
                toolStripButton52,
                toolStripButton53,
                toolStripButton54,
                toolStripSeparator20,
                toolStripButton55,
                toolStripSeparator1,
                toolStripButton56,
                toolStripLabel1});
            ToolStripTicketSearch.Location = new Point(0, 0);
            ToolStripTicketSearch.Name = "ToolStripTicketSearch";
            ToolStripTicketSearch.RightToLeft = RightToLeft.Yes;
            ToolStripTicketSearch.Size = new Size(1152, 25);
            ToolStripTicketSearch.TabIndex = 14;
            ToolStripTicketSearch.Text = "toolStrip6";
            toolStripButton49.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripButton49.Image = ((Image)(resources.GetObject("toolStripButton49.Image")));
            toolStripButton49.ImageTransparentColor = Color.Magenta;
            toolStripButton49.Name = "toolStripButton49";
            toolStripButton49.Size = new Size(26, 22);
            toolStripButton49.Text = "Go";
            toolStripButton50.Name = "toolStripButton50";
            toolStripButton50.RightToLeft = RightToLeft.No;
            toolStripButton50.Size = new Size(75, 25);
            toolStripButton50.Text = "--Assigned To--";
            toolStripButton51.Name = "toolStripButton51";
            toolStripButton51.RightToLeft = RightToLeft.No;
            toolStripButton51.Size = new Size(75, 25);
            toolStripButton51.Text = "--Ticket Status--";
            toolStripSeparator19.Name = "toolStripSeparator19";
            toolStripSeparator19.Size = new Size(6, 25);
            toolStripButton52.Name = "toolStripButton52";
            toolStripButton52.RightToLeft = RightToLeft.No;
            toolStripButton52.Size = new Size(75, 25);
            toolStripButton52.Text = "--Category--";
            toolStripButton53.Name = "toolStripButton53";
            toolStripButton53.RightToLeft = RightToLeft.No;
            toolStripButton53.Size = new Size(75, 25);
            toolStripButton53.Text = "--Select Department--";
            toolStripButton54.Name = "toolStripButton54";
            toolStripButton54.RightToLeft = RightToLeft.No;
            toolStripButton54.Size = new Size(75, 25);
            toolStripButton54.Text = "--TOF--";
            toolStripSeparator20.Name = "toolStripSeparator20";
            toolStripSeparator20.Size = new Size(6, 25);
            toolStripButton55.Name = "toolStripButton55";
            toolStripButton55.RightToLeft = RightToLeft.No;
            toolStripButton55.Size = new Size(75, 25);
            toolStripButton55.Text = "--Select--";
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            toolStripButton56.AutoSize = false;
            toolStripButton56.Name = "toolStripButton56";
            toolStripButton56.Size = new Size(60, 25);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(26, 22);
            toolStripLabel1.Text = "Key";
            // 
            // button1
            // 
            button1.Location = new Point(1149, 1);
            button1.Name = "button1";
            button1.Size = new Size(59, 29);
            button1.TabIndex = 13;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            // 
            // comboBox5
            // 
            comboBox5.FormattingEnabled = true;
            comboBox5.Location = new Point(1022, 5);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(121, 23);
            comboBox5.TabIndex = 12;
            // 
            // comboBox6
            // 
            comboBox6.FormattingEnabled = true;
            comboBox6.Location = new Point(647, 5);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(121, 23);
            comboBox6.TabIndex = 11;
            // 
            // comboBox3
            // 
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(897, 5);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(121, 23);
            comboBox3.TabIndex = 10;
            // 
            // comboBox4
            // 
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new Point(522, 5);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(121, 23);
            comboBox4.TabIndex = 9;
            // 
            // comboBox2
            // 
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(772, 5);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(121, 23);
            comboBox2.TabIndex = 4;
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(397, 5);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 23);
            comboBox1.TabIndex = 3;
            // 
            // ToolStripTicketButton
            // 
            ToolStripTicketButton.AllowItemReorder = true;
            ToolStripTicketButton.ImageScalingSize = new Size(24, 24);
            ToolStripTicketButton.Items.AddRange(new ToolStripItem[] {
                ToolStripButtonTicket,
                ToolStripButtonPhone,
                ToolStripButtonControlPanelTicket,
                toolStripSeparator7,
                ToolStripButtonNotificationTicket,
                toolStripSeparator8});
            ToolStripTicketButton.Location = new Point(3, 3);
            ToolStripTicketButton.Name = "ToolStripTicketButton";
            ToolStripTicketButton.Size = new Size(1152, 31);
            ToolStripTicketButton.TabIndex = 8;
            ToolStripTicketButton.Text = "toolStrip3";
            ToolStripButtonTicket.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonTicket.Image = Properties.Resources.chat_accept;
            ToolStripButtonTicket.ImageTransparentColor = Color.Magenta;
            ToolStripButtonTicket.Name = "ToolStripButtonTicket";
            ToolStripButtonTicket.Size = new Size(28, 28);
            ToolStripButtonTicket.Text = "toolStripButton1";
            ToolStripButtonPhone.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonPhone.Image = Properties.Resources.phone_query;
            ToolStripButtonPhone.ImageTransparentColor = Color.Magenta;
            ToolStripButtonPhone.Name = "ToolStripButtonPhone";
            ToolStripButtonPhone.Size = new Size(28, 28);
            ToolStripButtonPhone.Text = "toolStripButton2";
            ToolStripButtonControlPanelTicket.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonControlPanelTicket.Image = Properties.Resources.chat_menu;
            ToolStripButtonControlPanelTicket.ImageTransparentColor = Color.Magenta;
            ToolStripButtonControlPanelTicket.Name = "ToolStripButtonControlPanelTicket";
            ToolStripButtonControlPanelTicket.Size = new Size(28, 28);
            ToolStripButtonControlPanelTicket.Text = "toolStripButton3";
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(6, 31);
            ToolStripButtonNotificationTicket.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonNotificationTicket.Image = Properties.Resources.chat_menu;
            ToolStripButtonNotificationTicket.ImageTransparentColor = Color.Magenta;
            ToolStripButtonNotificationTicket.Name = "ToolStripButtonNotificationTicket";
            ToolStripButtonNotificationTicket.Size = new Size(28, 28);
            ToolStripButtonNotificationTicket.Text = "toolStripButton4";
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(6, 31);
            // 
            // TabPageRecentChat
            // 
            TabPageRecentChat.BorderStyle = BorderStyle.FixedSingle;
            TabPageRecentChat.Controls.Add(PanelBottomRecentChats);
            TabPageRecentChat.Controls.Add(SplitterHBRecentChat);
            TabPageRecentChat.Controls.Add(PanelRecentChatTop);
            TabPageRecentChat.Location = new Point(4, 24);
            TabPageRecentChat.Name = "TabPageRecentChat";
            TabPageRecentChat.Padding = new Padding(3);
            TabPageRecentChat.Size = new Size(1160, 443);
            TabPageRecentChat.TabIndex = 2;
            TabPageRecentChat.Text = "Recent Chats";
            TabPageRecentChat.UseVisualStyleBackColor = true;
            // 
            // PanelBottomRecentChats
            // 
            PanelBottomRecentChats.BackColor = SystemColors.ControlLightLight;
            PanelBottomRecentChats.Controls.Add(UserControlInfoPanleRecentChats);
            PanelBottomRecentChats.Controls.Add(SplitterVBMRecentChat);
            PanelBottomRecentChats.Controls.Add(UserControlChatPanelRecentChat);
            PanelBottomRecentChats.Dock = DockStyle.Fill;
            PanelBottomRecentChats.Location = new Point(3, 189);
            PanelBottomRecentChats.Name = "PanelBottomRecentChats";
            PanelBottomRecentChats.Size = new Size(1152, 249);
            PanelBottomRecentChats.TabIndex = 15;
            // 
            // SplitterVBMRecentChat
            // 
            SplitterVBMRecentChat.BackColor = SystemColors.Control;
            SplitterVBMRecentChat.Location = new Point(641, 0);
            SplitterVBMRecentChat.Name = "SplitterVBMRecentChat";
            SplitterVBMRecentChat.Size = new Size(3, 249);
            SplitterVBMRecentChat.TabIndex = 1;
            SplitterVBMRecentChat.TabStop = false;
            // 
            // SplitterHBRecentChat
            // 
            SplitterHBRecentChat.BackColor = SystemColors.Control;
            SplitterHBRecentChat.Dock = DockStyle.Top;
            SplitterHBRecentChat.Location = new Point(3, 186);
            SplitterHBRecentChat.Name = "SplitterHBRecentChat";
            SplitterHBRecentChat.Size = new Size(1152, 3);
            SplitterHBRecentChat.TabIndex = 14;
            SplitterHBRecentChat.TabStop = false;
            // 
            // PanelRecentChatTop
            // 
            PanelRecentChatTop.BackColor = SystemColors.ControlDark;
            PanelRecentChatTop.Controls.Add(UserControlListPanelRecentChats);
            PanelRecentChatTop.Controls.Add(ToolStripRecentChat);
            PanelRecentChatTop.Dock = DockStyle.Top;
            PanelRecentChatTop.Location = new Point(3, 3);
            PanelRecentChatTop.Name = "PanelRecentChatTop";
            PanelRecentChatTop.Size = new Size(1152, 183);
            PanelRecentChatTop.TabIndex = 13;
            // 
            // ToolStripRecentChat
            // 
            ToolStripRecentChat.AllowItemReorder = true;
            ToolStripRecentChat.ImageScalingSize = new Size(32, 32);
            ToolStripRecentChat.Items.AddRange(new ToolStripItem[] {
                ToolStripButtonSearch,
                toolStripSeparator9,
                ToolStripTextChatTo,
                ToolStripLabelChatTo,
                toolStripSeparator6,
                ToolStripTextChatFrom,
                ToolStripLabelChatFrom,
                toolStripSeparator5,
                ToolStripComboKeyword,
                toolStripSeparator2,
                ToolStripTextKeyword,
                ToolStripLabelKeyword,
                toolStripSeparator4,
                ToolStripTextChatID,
                ToolStripLabelChatID,
                toolStripSeparator3});
            ToolStripRecentChat.Location = new Point(0, 0);
            ToolStripRecentChat.Name = "ToolStripRecentChat";
            ToolStripRecentChat.RightToLeft = RightToLeft.Yes;
            ToolStripRecentChat.Size = new Size(1152, 25);
            ToolStripRecentChat.TabIndex = 15;
            ToolStripRecentChat.Text = "toolStrip7";
            ToolStripButtonSearch.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolStripButtonSearch.Image = ((Image)(resources.GetObject("ToolStripButtonSearch.Image")));
            ToolStripButtonSearch.ImageTransparentColor = Color.Magenta;
            ToolStripButtonSearch.Name = "ToolStripButtonSearch";
            ToolStripButtonSearch.Size = new Size(46, 22);
            ToolStripButtonSearch.Text = "Search";
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(6, 25);
            ToolStripTextChatTo.Name = "ToolStripTextChatTo";
            ToolStripTextChatTo.Size = new Size(100, 25);
            ToolStripLabelChatTo.Name = "ToolStripLabelChatTo";
            ToolStripLabelChatTo.RightToLeft = RightToLeft.No;
            ToolStripLabelChatTo.Size = new Size(49, 22);
            ToolStripLabelChatTo.Text = "Chat To";
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(6, 25);
            ToolStripTextChatFrom.Name = "ToolStripTextChatFrom";
            ToolStripTextChatFrom.RightToLeft = RightToLeft.No;
            ToolStripTextChatFrom.Size = new Size(75, 25);
            ToolStripLabelChatFrom.Name = "ToolStripLabelChatFrom";
            ToolStripLabelChatFrom.RightToLeft = RightToLeft.No;
            ToolStripLabelChatFrom.Size = new Size(63, 22);
            ToolStripLabelChatFrom.Text = "Chat From";
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 25);
            ToolStripComboKeyword.Name = "ToolStripComboKeyword";
            ToolStripComboKeyword.RightToLeft = RightToLeft.No;
            ToolStripComboKeyword.Size = new Size(75, 25);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            ToolStripTextKeyword.Name = "ToolStripTextKeyword";
            ToolStripTextKeyword.RightToLeft = RightToLeft.No;
            ToolStripTextKeyword.Size = new Size(75, 25);
            ToolStripLabelKeyword.Name = "ToolStripLabelKeyword";
            ToolStripLabelKeyword.RightToLeft = RightToLeft.No;
            ToolStripLabelKeyword.Size = new Size(53, 22);
            ToolStripLabelKeyword.Text = "Keyword";
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 25);
            ToolStripTextChatID.Name = "ToolStripTextChatID";
            ToolStripTextChatID.Size = new Size(36, 25);
            ToolStripLabelChatID.Name = "ToolStripLabelChatID";
            ToolStripLabelChatID.Size = new Size(45, 22);
            ToolStripLabelChatID.Text = "Chat Id";
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            // 
            // TabPagePhoneQuery
            // 
            TabPagePhoneQuery.BorderStyle = BorderStyle.FixedSingle;
            TabPagePhoneQuery.Controls.Add(ToolStripPhoneQuery);
            TabPagePhoneQuery.Location = new Point(4, 24);
            TabPagePhoneQuery.Name = "TabPagePhoneQuery";
            TabPagePhoneQuery.Padding = new Padding(3);
            TabPagePhoneQuery.Size = new Size(1160, 443);
            TabPagePhoneQuery.TabIndex = 3;
            TabPagePhoneQuery.Text = "Phone Query";
            TabPagePhoneQuery.UseVisualStyleBackColor = true;
            // 
            // ToolStripPhoneQuery
            // 
            ToolStripPhoneQuery.ImageScalingSize = new Size(32, 32);
            ToolStripPhoneQuery.Items.AddRange(new ToolStripItem[] {
                ToolStripButtonPhoneQueryStart,
                ToolStripButtonPhoneQueryEnd,
                ToolStripButtonControlPanelPhoneQuery,
                toolStripSeparator10,
                ToolStripButtonNotificationPhoneQuery,
                toolStripSeparator11});
            ToolStripPhoneQuery.Location = new Point(3, 3);
            ToolStripPhoneQuery.Name = "ToolStripPhoneQuery";
            ToolStripPhoneQuery.Size = new Size(1152, 39);
            ToolStripPhoneQuery.TabIndex = 9;
            ToolStripPhoneQuery.Text = "toolStrip4";
            ToolStripButtonPhoneQueryStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonPhoneQueryStart.Image = Properties.Resources.inbound;
            ToolStripButtonPhoneQueryStart.ImageTransparentColor = Color.Magenta;
            ToolStripButtonPhoneQueryStart.Name = "ToolStripButtonPhoneQueryStart";
            ToolStripButtonPhoneQueryStart.Size = new Size(36, 36);
            ToolStripButtonPhoneQueryStart.Text = "toolStripButton1";
            ToolStripButtonPhoneQueryEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonPhoneQueryEnd.Image = Properties.Resources.outgoing;
            ToolStripButtonPhoneQueryEnd.ImageTransparentColor = Color.Magenta;
            ToolStripButtonPhoneQueryEnd.Name = "ToolStripButtonPhoneQueryEnd";
            ToolStripButtonPhoneQueryEnd.Size = new Size(36, 36);
            ToolStripButtonPhoneQueryEnd.Text = "toolStripButton2";
            ToolStripButtonControlPanelPhoneQuery.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonControlPanelPhoneQuery.Image = Properties.Resources.chat_menu;
            ToolStripButtonControlPanelPhoneQuery.ImageTransparentColor = Color.Magenta;
            ToolStripButtonControlPanelPhoneQuery.Name = "ToolStripButtonControlPanelPhoneQuery";
            ToolStripButtonControlPanelPhoneQuery.Size = new Size(36, 36);
            ToolStripButtonControlPanelPhoneQuery.Text = "toolStripButton3";
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(6, 39);
            ToolStripButtonNotificationPhoneQuery.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonNotificationPhoneQuery.Image = Properties.Resources.chat_friend;
            ToolStripButtonNotificationPhoneQuery.ImageTransparentColor = Color.Magenta;
            ToolStripButtonNotificationPhoneQuery.Name = "ToolStripButtonNotificationPhoneQuery";
            ToolStripButtonNotificationPhoneQuery.Size = new Size(36, 36);
            ToolStripButtonNotificationPhoneQuery.Text = "toolStripButton4";
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new Size(6, 39);
            // 
            // UserControlTempAlertBox
            // 
            UserControlTempAlertBox.BackColor = SystemColors.Window;
            UserControlTempAlertBox.BorderStyle = BorderStyle.Fixed3D;
            UserControlTempAlertBox.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            UserControlTempAlertBox.ForeColor = SystemColors.Highlight;
            UserControlTempAlertBox.Location = new Point(325, 156);
            UserControlTempAlertBox.Margin = new Padding(3, 4, 3, 4);
            UserControlTempAlertBox.Name = "UserControlTempAlertBox";
            UserControlTempAlertBox.Size = new Size(581, 177);
            UserControlTempAlertBox.TabIndex = 7;
            // 
            // UserControlInfo
            // 
            UserControlInfo.BackColor = SystemColors.Control;
            UserControlInfo.BorderStyle = BorderStyle.Fixed3D;
            UserControlInfo.Dock = DockStyle.Fill;
            UserControlInfo.Location = new Point(465, 0);
            UserControlInfo.Name = "UserControlInfo";
            UserControlInfo.Size = new Size(683, 258);
            UserControlInfo.TabIndex = 3;
            // 
            // UserControlChat
            // 
            UserControlChat.AutoScroll = true;
            UserControlChat.BackColor = SystemColors.Control;
            UserControlChat.BorderStyle = BorderStyle.Fixed3D;
            UserControlChat.Dock = DockStyle.Left;
            UserControlChat.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            UserControlChat.Location = new Point(0, 0);
            UserControlChat.Name = "UserControlChat";
            UserControlChat.Size = new Size(456, 258);
            UserControlChat.TabIndex = 0;
            // 
            // UserControlAgent
            // 
            UserControlAgent.BackColor = SystemColors.Control;
            UserControlAgent.BorderStyle = BorderStyle.Fixed3D;
            UserControlAgent.Dock = DockStyle.Fill;
            UserControlAgent.Location = new Point(793, 0);
            UserControlAgent.Name = "UserControlAgent";
            UserControlAgent.Padding = new Padding(2);
            UserControlAgent.Size = new Size(355, 133);
            UserControlAgent.TabIndex = 4;
            // 
            // UserControlList
            // 
            UserControlList.BackColor = SystemColors.Control;
            UserControlList.BorderStyle = BorderStyle.Fixed3D;
            UserControlList.Dock = DockStyle.Left;
            UserControlList.Location = new Point(0, 0);
            UserControlList.Name = "UserControlList";
            UserControlList.Size = new Size(783, 133);
            UserControlList.TabIndex = 0;
            // 
            // UserControlInfoPanelTickets
            // 
            UserControlInfoPanelTickets.BackColor = Color.LightGray;
            UserControlInfoPanelTickets.BorderStyle = BorderStyle.Fixed3D;
            UserControlInfoPanelTickets.Dock = DockStyle.Fill;
            UserControlInfoPanelTickets.Location = new Point(644, 0);
            UserControlInfoPanelTickets.Name = "UserControlInfoPanelTickets";
            UserControlInfoPanelTickets.Size = new Size(508, 225);
            UserControlInfoPanelTickets.TabIndex = 3;
            // 
            // UserControlChatPanelTickets
            // 
            UserControlChatPanelTickets.BackColor = Color.LightGray;
            UserControlChatPanelTickets.BorderStyle = BorderStyle.Fixed3D;
            UserControlChatPanelTickets.Dock = DockStyle.Left;
            UserControlChatPanelTickets.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            UserControlChatPanelTickets.Location = new Point(0, 0);
            UserControlChatPanelTickets.Name = "UserControlChatPanelTickets";
            UserControlChatPanelTickets.Size = new Size(641, 225);
            UserControlChatPanelTickets.TabIndex = 0;
            // 
            // UserControlListPanelTickets
            // 
            UserControlListPanelTickets.BackColor = Color.LightGray;
            UserControlListPanelTickets.BorderStyle = BorderStyle.Fixed3D;
            UserControlListPanelTickets.Dock = DockStyle.Fill;
            UserControlListPanelTickets.Location = new Point(0, 0);
            UserControlListPanelTickets.Name = "UserControlListPanelTickets";
            UserControlListPanelTickets.Size = new Size(1152, 176);
            UserControlListPanelTickets.TabIndex = 15;
            // 
            // UserControlInfoPanleRecentChats
            // 
            UserControlInfoPanleRecentChats.BackColor = Color.LightGray;
            UserControlInfoPanleRecentChats.BorderStyle = BorderStyle.Fixed3D;
            UserControlInfoPanleRecentChats.Dock = DockStyle.Fill;
            UserControlInfoPanleRecentChats.Location = new Point(644, 0);
            UserControlInfoPanleRecentChats.Name = "UserControlInfoPanleRecentChats";
            UserControlInfoPanleRecentChats.Size = new Size(508, 249);
            UserControlInfoPanleRecentChats.TabIndex = 3;
            // 
            // UserControlChatPanelRecentChat
            // 
            UserControlChatPanelRecentChat.BackColor = Color.LightGray;
            UserControlChatPanelRecentChat.BorderStyle = BorderStyle.Fixed3D;
            UserControlChatPanelRecentChat.Dock = DockStyle.Left;
            UserControlChatPanelRecentChat.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            UserControlChatPanelRecentChat.Location = new Point(0, 0);
            UserControlChatPanelRecentChat.Name = "UserControlChatPanelRecentChat";
            UserControlChatPanelRecentChat.Size = new Size(641, 249);
            UserControlChatPanelRecentChat.TabIndex = 0;
            // 
            // UserControlListPanelRecentChats
            // 
            UserControlListPanelRecentChats.BackColor = Color.LightGray;
            UserControlListPanelRecentChats.BorderStyle = BorderStyle.Fixed3D;
            UserControlListPanelRecentChats.Dock = DockStyle.Fill;
            UserControlListPanelRecentChats.Location = new Point(0, 25);
            UserControlListPanelRecentChats.Name = "UserControlListPanelRecentChats";
            UserControlListPanelRecentChats.Size = new Size(1152, 158);
            UserControlListPanelRecentChats.TabIndex = 16;
            // 
            // userControl42
            // 
            userControl42.BackColor = Color.Moccasin;
            userControl42.BorderStyle = BorderStyle.Fixed3D;
            userControl42.Dock = DockStyle.Fill;
            userControl42.Location = new Point(681, 0);
            userControl42.Name = "userControl42";
            userControl42.Padding = new Padding(2);
            userControl42.Size = new Size(535, 191);
            userControl42.TabIndex = 4;
            // 
            // userControl32
            // 
            userControl32.BackColor = Color.Khaki;
            userControl32.BorderStyle = BorderStyle.Fixed3D;
            userControl32.Dock = DockStyle.Left;
            userControl32.Location = new Point(0, 0);
            userControl32.Name = "userControl32";
            userControl32.Size = new Size(661, 191);
            userControl32.TabIndex = 0;
            // 
            // FormMainWindow
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1168, 517);
            Controls.Add(UserControlTempAlertBox);
            Controls.Add(TabControlAgentConsole);
            Controls.Add(StatusBarMain);
            Controls.Add(MainAppsMenu);
            Icon = Properties.Resources.logo_icon1;
            Name = "FormMainWindow";
            Text = "FormMainWindow";
            Load += new EventHandler(FormMainWindow_Load);
            MainAppsMenu.ResumeLayout(false);
            MainAppsMenu.PerformLayout();
            panel4.ResumeLayout(false);
            ContextMenuNotifyIcon.ResumeLayout(false);
            StatusBarMain.ResumeLayout(false);
            StatusBarMain.PerformLayout();
            TabControlAgentConsole.ResumeLayout(false);
            TabPageChat.ResumeLayout(false);
            TabPageChat.PerformLayout();
            PanelChatBottom.ResumeLayout(false);
            PanelChatShowHide.ResumeLayout(false);
            PanelChatTop.ResumeLayout(false);
            PanelOperatorShowHide.ResumeLayout(false);
            ToolStripButtonRequetCount.ResumeLayout(false);
            ToolStripButtonRequetCount.PerformLayout();
            TabPageTicket.ResumeLayout(false);
            TabPageTicket.PerformLayout();
            PanelBottomTicketPanel.ResumeLayout(false);
            PanelTicketTop.ResumeLayout(false);
            PanelTicketTop.PerformLayout();
            ToolStripTicketSearch.ResumeLayout(false);
            ToolStripTicketSearch.PerformLayout();
            ToolStripTicketButton.ResumeLayout(false);
            ToolStripTicketButton.PerformLayout();
            TabPageRecentChat.ResumeLayout(false);
            PanelBottomRecentChats.ResumeLayout(false);
            PanelRecentChatTop.ResumeLayout(false);
            PanelRecentChatTop.PerformLayout();
            ToolStripRecentChat.ResumeLayout(false);
            ToolStripRecentChat.PerformLayout();
            TabPagePhoneQuery.ResumeLayout(false);
            TabPagePhoneQuery.PerformLayout();
            ToolStripPhoneQuery.ResumeLayout(false);
            ToolStripPhoneQuery.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Menu bar holding the seven top-level menus. Resource strings replace its texts.
        /// </summary>
        private MenuStrip MainAppsMenu;
        /// <summary>
        /// Top-level Status menu. TempRemoveMenuItems empties its drop-down.
        /// </summary>
        private ToolStripMenuItem MenuStatus;
        /// <summary>
        /// This and the other Status entries stay alive after being detached, with their tags and
        /// texts.
        /// </summary>
        private ToolStripMenuItem AvailableToolStripMenuItem;
        private ToolStripSeparator MenuItemSeparatorStatus1;
        private ToolStripMenuItem BriefingtoolStripMenuItem2;
        private ToolStripMenuItem lunchBreakToolStripMenuItem;
        private ToolStripMenuItem teaBreakToolStripMenuItem;
        private ToolStripMenuItem trainingToolStripMenuItem;
        private ToolStripMenuItem holdStopAssignmentToolStripMenuItem;
        private ToolStripMenuItem onPhoneCallToolStripMenuItem;
        private ToolStripSeparator MenuItemSeparatorStatus2;
        private ToolStripMenuItem logoutToolStripMenuItem;
        /// <summary>
        /// Visitor menu. It gets no Tag, while each of its entries gets a MenuVisitor value.
        /// </summary>
        private ToolStripMenuItem MenuVisitor;
        private ToolStripMenuItem MenuItemInformation;
        private ToolStripMenuItem MenuItemNavigation;
        private ToolStripMenuItem MenuItemContacts;
        private ToolStripMenuItem ToolStripMenuItemHistory;
        private ToolStripMenuItem surveyToolStripMenuItem;
        /// <summary>
        /// Hidden by TSRelease but kept in the Visitor menu.
        /// </summary>
        private ToolStripMenuItem ticketsToolStripMenuItem;
        private ToolStripMenuItem geoMapToolStripMenuItem;
        /// <summary>
        /// Chat menu, tagged MainMenu.Chat.
        /// </summary>
        private ToolStripMenuItem MenuChat;
        private ToolStripMenuItem MenuItemAcceptChat;
        private ToolStripMenuItem MenuItemDeclineChat;
        private ToolStripSeparator MenuItemSeparatorChat1;
        private ToolStripMenuItem MenuItemForwardChat;
        private ToolStripMenuItem MenuItemEndConference;
        private ToolStripMenuItem MenuItemEndChat;
        private ToolStripSeparator MenuItemSeparatorChat2;
        private ToolStripMenuItem MenuItemSaveChat;
        private ToolStripMenuItem MenuItemMailChat;
        private ToolStripMenuItem MenuItemPrintChat;
        /// <summary>
        /// Hidden by TSRelease together with the Book As Ticket item after it.
        /// </summary>
        private ToolStripSeparator MenuItemSeparatorChat3;
        /// <summary>
        /// Tagged BookAsTicket, and hidden by TSRelease.
        /// </summary>
        private ToolStripMenuItem MenuItemBookTicket;
        /// <summary>
        /// View menu, with the panel and bar toggles.
        /// </summary>
        private ToolStripMenuItem MenuView;
        /// <summary>
        /// Hidden by the designer, and its Click handler has an empty body.
        /// </summary>
        private ToolStripMenuItem MenuItemColumns;
        private ToolStripMenuItem MenuItemHistoryColumn;
        private ToolStripMenuItem MenuItemFlag;
        private ToolStripMenuItem MenuItemNotes;
        private ToolStripSeparator MenuItemSeparatorColumns1;
        private ToolStripMenuItem MenuItemCity;
        private ToolStripMenuItem MenuItemRegion;
        private ToolStripMenuItem MenuItemCountry;
        private ToolStripSeparator MenuItemSeparatorColumns2;
        private ToolStripMenuItem MenuItemDeparment;
        private ToolStripMenuItem MenuItemVisitor;
        private ToolStripMenuItem MenuItemStatus;
        private ToolStripSeparator MenuItemSeparatorColumns3;
        private ToolStripMenuItem MenuItemOperator;
        private ToolStripSeparator MenuItemSeparatorColumns4;
        private ToolStripMenuItem MenuItemInTime;
        private ToolStripMenuItem MenuItemWaitTime;
        private ToolStripSeparator MenuItemSeparatorColumns5;
        private ToolStripMenuItem MenuItemViewed;
        private ToolStripMenuItem MenuItemCurrentPage;
        /// <summary>
        /// Hidden by the designer, so Columns and the separator after it are both out of view.
        /// </summary>
        private ToolStripSeparator MenuItemSeparatorView1;
        /// <summary>
        /// The View menu checks for the operator, chat and info panels are the state the toggle
        /// methods branch on.
        /// </summary>
        private ToolStripMenuItem MenuItemOperatorPanel;
        private ToolStripMenuItem MenuItemChatPanel;
        private ToolStripMenuItem MenuItemInfoPanel;
        private ToolStripSeparator MenuItemSeparatorView2;
        /// <summary>
        /// Its check mirrors StatusBarMain.Visible after every toggle.
        /// </summary>
        private ToolStripMenuItem MenuItemStatusBar;
        /// <summary>
        /// Its check drives DoToolBarVisiblity on each tab change.
        /// </summary>
        private ToolStripMenuItem MenuItemToolBar;
        /// <summary>
        /// Settings menu, tagged MenuSettings.Settings. Its Settings method has an empty body.
        /// </summary>
        private ToolStripMenuItem MenuSettings;
        private ToolStripMenuItem MenuCannedMessage;
        private ToolStripMenuItem MenuHelp;
        private ToolStripMenuItem MenuItemUserManual;
        private ToolStripMenuItem MenuItemLiveHelp;
        private ToolStripMenuItem MenuItemFAQ;
        private ToolStripSeparator MenuItemSeparatorHelp1;
        private ToolStripMenuItem MenuItemAbout;
        private Splitter splitter4;
        private Splitter splitter5;
        private Panel panel4;
        private UserControlOperatorPanel userControl42;
        private Splitter splitter6;
        private UserControlListPanel userControl32;
        private ToolStripButton toolStripButton33;
        private ToolStripButton toolStripButton34;
        private ToolStripButton toolStripButton35;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton36;
        private ToolStripButton toolStripButton37;
        private ToolStripButton toolStripButton38;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton39;
        private ToolStripButton toolStripButton40;
        private ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// Added to components, so Dispose(bool) reaches it as well as ApplicationExit.
        /// </summary>
        private NotifyIcon NotifyIconTordalia;
        /// <summary>
        /// The tray icon's menu, assigned as its ContextMenuStrip in the designer.
        /// </summary>
        private ContextMenuStrip ContextMenuNotifyIcon;
        private ToolStripMenuItem ContextMenuItemMyStatus;
        /// <summary>
        /// Hidden by the designer, yet it still gets a text and a Click handler.
        /// </summary>
        private ToolStripMenuItem ContextMenuItemLogout;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem ContextMenuItemExit;
        private ToolStripMenuItem MenuItemShowConsole;
        private ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// A Windows Forms Timer, so Tick runs on the UI thread and can change the alert box
        /// directly.
        /// </summary>
        private Timer TimerCloseAlertBox;
        /// <summary>
        /// Kept on top of the tab control because the designer adds it to the form's controls
        /// first.
        /// </summary>
        private UserControlTempAlertBox UserControlTempAlertBox;
        private ToolStripMenuItem ToolStripMenuItemAway;
        /// <summary>
        /// The designer enables progress reporting and cancellation. Its events drive
        /// ObjProgressWindow.
        /// </summary>
        private BackgroundWorker BGWorker;
        /// <summary>
        /// Docked at the bottom of the form, and hidden or shown by StatusBar.
        /// </summary>
        private StatusStrip StatusBarMain;
        /// <summary>
        /// Holds the login time the constructor writes.
        /// </summary>
        private ToolStripStatusLabel StatusBarLabel1;
        private ToolStripProgressBar StatusBarProgressBar;
        /// <summary>
        /// Fills the form between the menu bar and the status bar. After HideTabPage only Chats
        /// remains.
        /// </summary>
        private TabControl TabControlAgentConsole;
        private TabPage TabPageChat;
        /// <summary>
        /// button3 to button7 are hidden by the designer, and three of them call test routines.
        /// </summary>
        private Button button7;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        /// <summary>
        /// The 0 × 0 button returned by GetThreadButton.
        /// </summary>
        private Button button2;
        /// <summary>
        /// Fills the Chats page below the top panel and hosts the chat panel, the vertical splitter
        /// and the info panel.
        /// </summary>
        private Panel PanelChatBottom;
        /// <summary>
        /// The 12 px strip with the chat arrows, kept centred on the bottom splitter.
        /// </summary>
        private Panel PanelChatShowHide;
        private Button ButtonChatPanelHide;
        private Button ButtonChatPanelShow;
        private UserControlInfoPanel UserControlInfo;
        /// <summary>
        /// Docks left by Splitter default, between the chat panel and the info panel.
        /// </summary>
        private Splitter SplitterChatBottomCenter;
        private UserControlChatPanel UserControlChat;
        private StatusStrip StatusBarChats;
        /// <summary>
        /// Docked at the top, between the top and bottom panels.
        /// </summary>
        private Splitter SplitterChatCenter;
        /// <summary>
        /// Docked at the top. SetControlPositionSize gives it half the form height.
        /// </summary>
        private Panel PanelChatTop;
        private Panel PanelOperatorShowHide;
        private Button ButtonOperatorHide;
        private Button ButtonOperatorShow;
        /// <summary>
        /// Public, unlike most designer fields, so outside code can reach the operator panel
        /// directly as well as through the getters.
        /// </summary>
        public UserControlOperatorPanel UserControlAgent;
        private Splitter SplitterChatTopCenter;
        /// <summary>
        /// Public like UserControlAgent. Its width decides the split of the top panel.
        /// </summary>
        public UserControlListPanel UserControlList;
        /// <summary>
        /// The Chats toolbar strip, despite the name. ToolBar flips it and DoToolBarVisiblity
        /// resets it.
        /// </summary>
        private ToolStrip ToolStripButtonRequetCount;
        private ToolStripButton ToolStripButtonInvite;
        private ToolStripButton ToolStripButtonAccept;
        private ToolStripButton ToolStripButtonDecline;
        private ToolStripSeparator toolStripSeparator22;
        /// <summary>
        /// DisplayStyle None leaves this drop-down as a bare arrow holding the Block items.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem BlockSessionToolStripMenuItem;
        private ToolStripMenuItem BlockIPToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// The counter buttons show their number as Text over the image, and ApplyMyLanguage leaves
        /// that text alone.
        /// </summary>
        private ToolStripButton ToolStripButtonVisitorCount;
        private ToolStripButton ToolStripButtonRequestCount;
        private ToolStripButton ToolStripButtonMessageCount;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton ToolStripButtonFilter;
        private ToolStripButton ToolStripButtonDefaultSorting;
        private ToolStripButton ToolStripButtonControlPanel;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton ToolStripButtonNotificationChat;
        /// <summary>
        /// The designer makes it a link label. GetAppsPathLabel returns it.
        /// </summary>
        private ToolStripLabel ToolStripAppsPath;
        /// <summary>
        /// The version label, with its text set from resources.
        /// </summary>
        private ToolStripLabel ToolStripVersion;
        /// <summary>
        /// Removed from the tab control by HideTabPage, but still alive with all its children.
        /// </summary>
        private TabPage TabPageTicket;
        private Panel PanelBottomTicketPanel;
        /// <summary>
        /// The ticket-tab info, chat and list panels receive no culture from either ApplyLanguage
        /// overload.
        /// </summary>
        private UserControlInfoPanel UserControlInfoPanelTickets;
        private Splitter SplitterVBMTickets;
        private UserControlChatPanel UserControlChatPanelTickets;
        private StatusStrip StatusBarTicets;
        private Splitter SplitterHMTickets;
        private Panel PanelTicketTop;
        /// <summary>
        /// RightToLeft = Yes lays its items out from the right edge.
        /// </summary>
        private ToolStrip ToolStripTicketSearch;
        private ToolStripButton toolStripButton49;
        private ToolStripComboBox toolStripButton50;
        private ToolStripComboBox toolStripButton51;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripComboBox toolStripButton52;
        private ToolStripComboBox toolStripButton53;
        private ToolStripComboBox toolStripButton54;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripComboBox toolStripButton55;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripButton56;
        private ToolStripLabel toolStripLabel1;
        private UserControlListPanel UserControlListPanelTickets;
        private Button button1;
        private ComboBox comboBox5;
        private ComboBox comboBox6;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        /// <summary>
        /// One of the three toolbars ToolBar flips together.
        /// </summary>
        private ToolStrip ToolStripTicketButton;
        private ToolStripButton ToolStripButtonTicket;
        private ToolStripButton ToolStripButtonPhone;
        private ToolStripButton ToolStripButtonControlPanelTicket;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton ToolStripButtonNotificationTicket;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Removed by HideTabPage, like the Tickets page.
        /// </summary>
        private TabPage TabPageRecentChat;
        private Panel PanelBottomRecentChats;
        private UserControlInfoPanel UserControlInfoPanleRecentChats;
        private Splitter SplitterVBMRecentChat;
        private UserControlChatPanel UserControlChatPanelRecentChat;
        private Splitter SplitterHBRecentChat;
        private Panel PanelRecentChatTop;
        /// <summary>
        /// Gets a Text from resources but no culture from ApplyLanguage.
        /// </summary>
        private UserControlListPanel UserControlListPanelRecentChats;
        /// <summary>
        /// Laid out right to left, so the search button appears at the right edge.
        /// </summary>
        private ToolStrip ToolStripRecentChat;
        private ToolStripButton ToolStripButtonSearch;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripTextBox ToolStripTextChatTo;
        private ToolStripLabel ToolStripLabelChatTo;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripTextBox ToolStripTextChatFrom;
        private ToolStripLabel ToolStripLabelChatFrom;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripComboBox ToolStripComboKeyword;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripTextBox ToolStripTextKeyword;
        private ToolStripLabel ToolStripLabelKeyword;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox ToolStripTextChatID;
        private ToolStripLabel ToolStripLabelChatID;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Removed by HideTabPage. Its toolbar still takes part in the toolbar toggles.
        /// </summary>
        private TabPage TabPagePhoneQuery;
        /// <summary>
        /// The third toolbar ToolBar flips and DoToolBarVisiblity resets.
        /// </summary>
        private ToolStrip ToolStripPhoneQuery;
        private ToolStripButton ToolStripButtonPhoneQueryStart;
        private ToolStripButton ToolStripButtonPhoneQueryEnd;
        private ToolStripButton ToolStripButtonControlPanelPhoneQuery;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton ToolStripButtonNotificationPhoneQuery;
        private ToolStripSeparator toolStripSeparator11;

        #endregion
    }
}
