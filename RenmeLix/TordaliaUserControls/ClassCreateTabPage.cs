/*
 * Builds the Windows Forms page for one chat conversation, adds it to a caller's tab control, and
 * turns the formatted text of its message box into an HTML fragment. A routing overload reads the
 * chat key's text and hands off to a visitor or an operator layout. Each layout suspends layout,
 * creates or adopts controls, stores them in shared fields, adds the page and resumes layout; most
 * layouts then select the page and wire events. The style buttons and both converters read those
 * shared fields when they run, so they act on whichever tab this instance built last. Link entries
 * in the three parallel lists are used up by whichever converter runs next.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;
using System.Web;
using System.IO;
using System.Resources;
using System.Linq;
namespace RenmeLix.TordaliaUserControls
{
    /// <summary>
    /// Builds one chat tab: a transcript browser with an action strip above it, and a compose area
    /// below a splitter. The compose area holds the format strip and the message box, plus comment
    /// and quality pages for visitor chats. Each Create method reassigns every field, so one
    /// instance describes only the tab it built last.
    /// </summary>
    internal class ClassCreateTabPage
    {
        /// <summary>
        /// This instance's Server.HtmlEncode escapes each character of the message before it goes
        /// into the HTML string.
        /// </summary>
        System.Web.HttpApplication HtmlDEncode = new HttpApplication();
        /// <summary>
        /// These three lists run in parallel: entry n of each describes the same link. The
        /// converters read and remove entry 0 of all three together. Entries must be in ascending
        /// start order, and the lists must stay the same length.
        /// </summary>
        ArrayList ALHyperLink = new ArrayList();
        /// <summary>
        /// Character offsets into the message box text, stored boxed. They are matched against the
        /// loop index with Equals, so an entry only matches if it was stored as an int.
        /// </summary>
        ArrayList ALHyperLinkTextStartPosition = new ArrayList();
        /// <summary>
        /// Number of message box characters covered by the link at the same index. This text is
        /// replaced by the stored HTML rather than encoded character by character.
        /// </summary>
        ArrayList ALHyperLinkTextLength = new ArrayList();

        #region TabControl Settings Controls
        /// <summary>
        /// Every build method reassigns this field first, so after a call it names only the newest
        /// page. Earlier pages stay alive through the caller's tab control, which holds them in its
        /// Controls once they are added. Nothing in this class keeps a second reference to them.
        /// </summary>
        private TabPage TabPageInitial;
        private Splitter splitter1;
        /// <summary>
        /// This is the compose area's container. In the visitor and placeholder layouts it holds
        /// the inner tab control with the message, comment and quality pages. In both operator
        /// layouts it holds the message box directly, beside the right-hand panel, with the format
        /// strip above.
        /// </summary>
        private Panel PanelChatPanelBottom;
        /// <summary>
        /// Only the visitor and placeholder layouts create this inner tab control. Both operator
        /// layouts leave the field alone, so after an operator build it still refers to the inner
        /// tab control of whatever tab was built before, or is null if none was.
        /// </summary>
        protected internal TabControl TabControlChatPanelTypeMessage;
        private TabPage TabPageChatMessage;
        /// <summary>
        /// Every style method and both converters act on this box. Three layouts store the caller's
        /// box here and the placeholder stores a box it makes itself. A caller that passed a box in
        /// therefore already holds the same object this field points at, and sees every change made
        /// to it here.
        /// </summary>
        public RichTextBox FormatedRichTextBox;
        private TabPage TabPageComments;
        /// <summary>
        /// Each visitor and placeholder build makes a fresh comment box. Nothing in this class
        /// reads its text, so comments typed on a tab live only in that tab's own control, and only
        /// the newest one is reachable through this field.
        /// </summary>
        private RichTextBox CommentRichTextBox;
        private TabPage TabPageQualityAnalyzer;
        /// <summary>
        /// The quality page controls below are told apart only by number. Their roles come from the
        /// layouts: two rows of five choices labelled 1 to 5, each row with a side text box, then
        /// an overall text box, with a label in front of each row.
        /// </summary>
        private Label label5;
        private TextBox textBox3;
        private TextBox textBox2;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private Label label4;
        private TextBox textBox1;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label3;
        /// <summary>
        /// This panel is 96 pixels wide and docked Right in the compose area. Only the placeholder
        /// and the private operator layout put a send button in it. The other layouts build it
        /// empty, which keeps those pixels free beside the message area.
        /// </summary>
        internal Panel PanelChatPanelBottomRight;
        /// <summary>
        /// It is internal so the caller can attach a Click handler after a build that creates a
        /// button. No handler is attached anywhere in this class. Layouts that do not create a
        /// button leave this field holding the previous one, or null.
        /// </summary>
        internal Button ButtonSend;
        /// <summary>
        /// This is the formatting strip above the message box. It gets fourteen items in the
        /// visitor, placeholder and caller-button operator layouts, and ten in the private operator
        /// layout, which leaves out the link and media buttons.
        /// </summary>
        private ToolStrip ToolStripFormatText;
        private ToolStripButton ToolStripButtonBold;
        private ToolStripButton ToolStripButtonItalic;
        private ToolStripButton ToolStripButtonUnderline;
        private ToolStripButton ToolStripButtonStrike;
        private ToolStripButton ToolStripButtonFontColor;
        /// <summary>
        /// The link button sits on the strip in most layouts but is never wired here. No method in
        /// this class adds entries to the three link lists the converters read.
        /// </summary>
        private ToolStripButton ToolStripButtonHypherLink;
        /// <summary>
        /// Both combos use DropDownList style and receive no items in this class, so both open
        /// empty when the tab is built.
        /// </summary>
        private ToolStripComboBox ToolStripComboFontName;
        private ToolStripComboBox ToolStripComboFontSize;
        private ToolStripButton ToolStripButtonTimeStamp;
        private ToolStripButton ToolStripButtonSpellCheck;
        private ToolStripButton ToolStripButtonCannedMessage;
        private ToolStripButton ToolStripButtonPushURL;
        private ToolStripButton ToolStripButtonSendImage;
        private ToolStripButton ToolStripButtonFileUpload;
        private Panel PanelChatPanelMiddle;
        /// <summary>
        /// It is public so the caller can load the transcript into the newest tab's browser. Each
        /// build makes a new browser. Older tabs' browsers stay reachable only through their own
        /// pages in the caller's tab control.
        /// </summary>
        public WebBrowser WebBrowserChatPanel;
        /// <summary>
        /// This strip holds the per-chat action buttons, and its item count depends on the layout.
        /// It has eleven items in the own-button visitor and placeholder layouts, eight in the
        /// caller-button visitor and private operator layouts, and six in the caller-button
        /// operator layout.
        /// </summary>
        internal ToolStrip ToolStripChats;
        /// <summary>
        /// This is either a button made by the layout or the caller's own. No Click handler is
        /// attached in this class, so ending a chat depends on the caller wiring the button it
        /// passed in, or the one it reads back from this field.
        /// </summary>
        internal ToolStripButton ToolStripButtonChatEnd;
        internal ToolStripButton ToolStripButtonForward;
        internal ToolStripButton ToolStripButtonConference;
        /// <summary>
        /// This field holds a ToolStripSeparator. Every layout creates a new one, because a strip
        /// item can belong to only one strip at a time, and a separator placed on a new strip would
        /// leave the old one.
        /// </summary>
        private ToolStripSeparator ToolStripButton;
        private ToolStripButton ToolStripButtonMailChat;
        /// <summary>
        /// The layouts always create save and print themselves and never take them from the caller.
        /// No Click handler is attached to either anywhere in this class.
        /// </summary>
        private ToolStripButton ToolStripButtonSave;
        private ToolStripButton ToolStripButtonPrint;
        /// <summary>
        /// In the caller-button visitor layout this field is set from the caller. The own-button
        /// visitor and placeholder layouts create a new button, and both operator layouts leave the
        /// field untouched.
        /// </summary>
        private ToolStripButton ToolStripButtonBookAsTicket;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The own-button visitor, placeholder and both operator layouts create archive and go
        /// back. They sit at the end of the action strip, after the second separator, and nothing
        /// in this class handles their clicks.
        /// </summary>
        private ToolStripButton ToolStripButtonArchive;
        private ToolStripButton ToolStripButtonGoBack;
        /// <summary>
        /// Only the two caller-button layouts create this panel, and they put the action strip and
        /// the close label in it. The other layouts place the action strip straight in the middle
        /// panel and leave this field as it was.
        /// </summary>
        private Panel PanelChatTop;
        /// <summary>
        /// This is always the caller's label. The layouts set its look, size and docking but attach
        /// no Click handler, so removing the tab when its X is clicked is up to the caller.
        /// </summary>
        private Label LabelCloseChatTab;
        /// <summary>
        /// Set by the CreateTabPage overloads from the tab key. It stays true unless the key
        /// contains 'A'.
        /// </summary>
        internal bool IsVisitorChat = true;
        #endregion

        #region General Functions

        /// <summary>
        /// Routes to the operator or visitor layout by looking at the key's text. 'A' is tested
        /// first, so a key holding both 'A' and 'V' gets the operator layout. A key with neither
        /// gets the visitor layout. A null key throws on ToString.
        /// </summary>
        internal void CreateTabPage(TabControl aTabControlChatPanel, RichTextBox aRichText, object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
            // The test is case-sensitive and may match anywhere in the key, not only the first
            // character.
            if (aTabPageKey.ToString().Contains('A'))
            {
                // The flag is set before the layout runs. The layout selects the new tab from
                // inside the call, and the tab control raises its selection events then, so any
                // handler reading the flag already sees the right value for this tab.
                IsVisitorChat = false;
                // This five-argument operator layout is private and makes its own end-chat and
                // send buttons. A tab built from this overload therefore has buttons the caller
                // never supplied, and the caller can reach them only through
                // ToolStripButtonChatEnd and ButtonSend after the call returns.
                CreateTabPageForOperator(aTabControlChatPanel, aRichText, aTabPageKey, aTabPageName, aTabPageTitle);
            }
            else if (aTabPageKey.ToString().Contains('V'))
            {
                // This sets the same value as the fallback branch below, and both build the same
                // layout. The two branches differ only in which test matched.
                IsVisitorChat = true;
                // This layout builds every control except the message box and ends by calling
                // InitializeEvents. The caller's box therefore gains one more KeyDown handler for
                // each tab built this way.
                CreateTabPageForVisitor(aTabControlChatPanel, aRichText, aTabPageKey, aTabPageName, aTabPageTitle);
            }
            else
            {
                IsVisitorChat = true;
                // A key such as "123", or a lowercase "v7", reaches this branch. It gets a visitor
                // tab built exactly as for a key with an uppercase 'V'.
                CreateTabPageForVisitor(aTabControlChatPanel, aRichText, aTabPageKey, aTabPageName, aTabPageTitle);
                
            } 
       
        }
        /// <summary>
        /// This overload does nothing: no tab is added and IsVisitorChat is left unchanged.
        /// </summary>
        internal void CreateTabPage(TabControl aTabControlChatPanel, ToolStripButton aToolStripButtonChatEnd, RichTextBox aRichText, Label aCloseLabel, object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
          
        }
        /// <summary>
        /// Same routing as the five-argument overload, but it hands the caller's action buttons and
        /// close label to the layout. Those are configured and re-parented here rather than
        /// created.
        /// </summary>
        internal void CreateTabPage(TabControl aTabControlChatPanel, ToolStripButton aToolStripButtonChatEnd, ToolStripButton aToolStripButtonChatForwardChat, ToolStripButton aToolStripButtonChatConference, ToolStripButton aToolStripButtonChatEmailChat, ToolStripButton aToolStripButtonChatBookTicket, RichTextBox aRichText, Label aCloseLabel, object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
            // The same letters are tested in the same order as in the five-argument overload, so a
            // given key picks the same kind of tab from either entry point. What differs is which
            // controls come from the caller.
            if (aTabPageKey.ToString().Contains('A'))
            {
                // The flag is cleared before the layout call for the same reason as in the
                // five-argument overload: the new tab is selected inside that call.
                IsVisitorChat = false;
                // The operator layout receives only the end-chat button and the close label. The
                // forward, conference, mail and ticket buttons passed in are not used on this
                // path.
                CreateTabPageForOperator(aTabControlChatPanel, aToolStripButtonChatEnd,  aRichText, aCloseLabel, aTabPageKey, aTabPageName, aTabPageTitle);
            }
            else if (aTabPageKey.ToString().Contains('V'))
            {
                IsVisitorChat = true;
                // This is the only route that puts the caller's forward, conference, mail and
                // ticket buttons on a strip. The layout restyles each of them and places them in
                // its action strip in that order.
                CreateTabPageForVisitor(aTabControlChatPanel, aToolStripButtonChatEnd, aToolStripButtonChatForwardChat, aToolStripButtonChatConference, aToolStripButtonChatEmailChat, aToolStripButtonChatBookTicket, aRichText, aCloseLabel, aTabPageKey, aTabPageName, aTabPageTitle);
            }
            else
            {
                IsVisitorChat = true;
                // For a key with neither letter, the caller's five buttons and close label are not
                // used at all. The own-button visitor layout makes new buttons and builds no close
                // mark, and only the message box is passed through.
                CreateTabPageForVisitor(aTabControlChatPanel, aRichText, aTabPageKey, aTabPageName, aTabPageTitle);

            } 
        }
        
        /// <summary>
        /// Visitor layout that reuses the caller's action buttons, message box and close label, so
        /// the caller can keep references to them and wire them. Adding them to this tab's
        /// containers moves them out of any container they were in before, because a control has
        /// only one parent.
        /// </summary>
        internal void CreateTabPageForVisitor(TabControl aTabControlChatPanel, ToolStripButton aToolStripButtonChatEnd, ToolStripButton aToolStripButtonChatForwardChat, ToolStripButton aToolStripButtonChatConference, ToolStripButton aToolStripButtonChatEmailChat,  ToolStripButton aToolStripButtonChatBookTicket, RichTextBox aRichText,  Label aCloseLabel,  object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
            // Each call makes fresh containers and overwrites the fields. Anything still holding
            // the previous tab's controls keeps the old ones.
            TabPageInitial = new TabPage();
            // The middle panel will hold the browser and the top panel. It must be new each time,
            // because both of its children are new and a control can have only one parent.
            PanelChatPanelMiddle = new Panel();
            // Each tab gets its own browser, so the transcript shown in one tab does not depend on
            // any other tab's browser.
            WebBrowserChatPanel = new WebBrowser();
            PanelChatTop = new Panel();
            ToolStripChats = new ToolStrip();
            // These fields now point at the caller's objects. Later property changes in this
            // method, such as Name, Image and Text, change the caller's buttons too.
            ToolStripButtonChatEnd = aToolStripButtonChatEnd;
            ToolStripButtonForward = aToolStripButtonChatForwardChat;
            ToolStripButtonConference=aToolStripButtonChatConference;
            // Even this caller-button layout makes its own separator, because a separator cannot
            // be shared between strips and the caller does not pass one.
            ToolStripButton = new ToolStripSeparator();
            ToolStripButtonMailChat =aToolStripButtonChatEmailChat;
            // Save and print are made here rather than passed in, and they are stored only in
            // private fields, so the caller gets no reference to them from this call.
            ToolStripButtonSave = new ToolStripButton();
            ToolStripButtonPrint = new ToolStripButton();
            ToolStripButtonBookAsTicket = aToolStripButtonChatBookTicket;
            // The splitter sits between the transcript and the compose area. Dragging it trades
            // height between the middle panel above and the bottom panel below.
            splitter1 = new Splitter();
            PanelChatPanelBottom = new Panel();            
            // The inner tab control carries the message, comment and quality pages. This layout
            // and the two others that build it add the same three pages in the same order.
            TabControlChatPanelTypeMessage = new TabControl();
            TabPageChatMessage = new TabPage();
            // The message box belongs to the caller. Its Dock, Size, Name and Text are overwritten
            // below, and Text is set to empty.
            FormatedRichTextBox = aRichText;
            // The close label belongs to the caller and is docked at the right of the top panel.
            LabelCloseChatTab = aCloseLabel;
            // The comment and quality pages, and all sixteen controls on the quality page, are new
            // for every tab. Ratings and comments entered on one tab are therefore held only by
            // that tab's controls.
            TabPageComments = new TabPage();
            CommentRichTextBox = new RichTextBox();
            TabPageQualityAnalyzer = new TabPage();
            label5 = new Label();
            textBox3 = new TextBox();
            textBox2 = new TextBox();
            radioButton6 = new RadioButton();
            radioButton7 = new RadioButton();
            radioButton8 = new RadioButton();
            radioButton9 = new RadioButton();
            radioButton10 = new RadioButton();
            label4 = new Label();
            textBox1 = new TextBox();
            radioButton5 = new RadioButton();
            radioButton4 = new RadioButton();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            label3 = new Label();            
            // The right-hand panel is built here, but no button is placed in it in this layout.
            // The 96 pixels beside the inner tab control stay empty unless the caller adds
            // something.
            PanelChatPanelBottomRight = new Panel();
            ToolStripFormatText = new ToolStrip();
            ToolStripButtonBold = new ToolStripButton();
            ToolStripButtonItalic = new ToolStripButton();
            ToolStripButtonUnderline = new ToolStripButton();
            ToolStripButtonStrike = new ToolStripButton();
            ToolStripButtonFontColor = new ToolStripButton();
            ToolStripButtonHypherLink = new ToolStripButton();
            ToolStripComboFontName = new ToolStripComboBox();
            ToolStripComboFontSize = new ToolStripComboBox();
            ToolStripButtonTimeStamp = new ToolStripButton();
            ToolStripButtonSpellCheck = new ToolStripButton();
            ToolStripButtonCannedMessage = new ToolStripButton();
            ToolStripButtonPushURL = new ToolStripButton();
            ToolStripButtonSendImage = new ToolStripButton();
            ToolStripButtonFileUpload = new ToolStripButton();
            // Layout is suspended on every container before children are added and sized. Without
            // this, each Add and each property change would trigger a layout pass with half-set
            // sizes.
            TabPageInitial.SuspendLayout();
            PanelChatPanelMiddle.SuspendLayout();
            // With the strip's layout suspended, the property changes on its items further down do
            // not rearrange the strip one by one. It arranges its items when layout resumes near
            // the end.
            ToolStripChats.SuspendLayout();
            PanelChatPanelBottom.SuspendLayout();
            TabControlChatPanelTypeMessage.SuspendLayout();
            TabPageChatMessage.SuspendLayout();
            TabPageComments.SuspendLayout();
            TabPageQualityAnalyzer.SuspendLayout();
            PanelChatPanelBottomRight.SuspendLayout();
            // The format strip receives fourteen items and each is then styled. Suspending it
            // keeps those steps from rearranging the strip one after another.
            ToolStripFormatText.SuspendLayout();
            // The outer tab control is suspended as well, because the new page is added to it at
            // the end.
            aTabControlChatPanel.SuspendLayout();
            // The top panel is suspended last here. It is resumed after the other inner containers
            // and just before the outer tab control.
            PanelChatTop.SuspendLayout();
            
            // 
            // TabPageInitial
            // 
            TabPageInitial.Controls.Add(this.PanelChatPanelMiddle);
            // Docked controls are laid out from the last one added back to the first. So the
            // bottom panel takes its height first, the splitter sits on top of it, and the middle
            // panel fills what is left. Changing the Add order changes which control gets the
            // remaining space.
            TabPageInitial.Controls.Add(this.splitter1);
            TabPageInitial.Controls.Add(this.PanelChatPanelBottom);
            // The tab control sets every page's bounds to its own display area, so this Location
            // is overridden. The value (4, 22) only mirrors where a page usually lands below the
            // headers.
            TabPageInitial.Location = new System.Drawing.Point(4, 22);
            // The page Name is the string key that TabControl.TabPages uses for ContainsKey,
            // IndexOfKey and its string indexer. With two pages of the same name, a string lookup
            // finds the first.
            TabPageInitial.Name = aTabPageName;
            // The three pixels of padding on each side are why the docked children start at (3, 3)
            // and are six pixels smaller than the page: 778 - 6 = 772 wide and 419 - 6 = 413 high.
            TabPageInitial.Padding = new System.Windows.Forms.Padding(3);
            // Design-time sizes only. With Dock set, the real sizes come from the parent when
            // layout resumes.
            TabPageInitial.Size = new System.Drawing.Size(778, 419);
            TabPageInitial.TabIndex = 0;
            // The title is what the tab header shows. It is separate from the Name used for
            // lookups, so two tabs can show the same title and still differ in Name.
            TabPageInitial.Text = aTabPageTitle;
            // The key is kept in Tag so the page can be found from its key later. It is also the
            // value whose text chose this layout.
            TabPageInitial.Tag = aTabPageKey;
            TabPageInitial.UseVisualStyleBackColor = true;
            // 
            // PanelChatPanelMiddle
            // 
            PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The browser (Fill) is added before the top panel (Top). The top panel therefore
            // takes its 25 pixels first and the browser fills below it. Reversing the order would
            // put the browser under the strip.
            PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            PanelChatPanelMiddle.Controls.Add(this.PanelChatTop);
            // Fill makes this panel take whatever height the splitter and bottom panel leave.
            // Dragging the splitter therefore changes this panel's height, and with it the
            // browser's.
            PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelChatPanelMiddle.Location = new System.Drawing.Point(3, 3);
            PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            // The three stacked parts fill the page's inner height: this panel's 298, the
            // splitter's 4 and the bottom panel's 111 add to 413. The splitter starts at 3 + 298 =
            // 301.
            PanelChatPanelMiddle.Size = new System.Drawing.Size(772, 298);
            PanelChatPanelMiddle.TabIndex = 19;
            // 
            // WebBrowserChatPanel
            // 
            WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // The browser starts on an empty relative URI. Its content is expected to be supplied
            // after the tab exists.
            WebBrowserChatPanel.Location = new System.Drawing.Point(0, 25);
            // MinimumSize keeps the browser from being laid out smaller than 20 by 20 pixels,
            // however far the splitter is dragged.
            WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            // The middle panel is 772 by 298, and its 3D border takes 2 pixels on each side,
            // leaving 768 by 294. The top panel takes 25 of that height, so the browser gets 294 -
            // 25 = 269.
            WebBrowserChatPanel.Size = new System.Drawing.Size(768, 269);
            WebBrowserChatPanel.TabIndex = 5;
            // Same empty relative URI as the other layouts, so every tab's browser starts blank.
            WebBrowserChatPanel.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // PanelChatTop
            // 
            PanelChatTop.AutoSize = true;
            // ToolStrip docks Top by default, so the strip needs no Dock setting to sit along the
            // top of this panel.
            PanelChatTop.Controls.Add(this.ToolStripChats);
            // The close label is added after the strip and docks Right. So it is laid out first
            // and the strip takes the width left of it.
            PanelChatTop.Controls.Add(this.LabelCloseChatTab);
            // The AutoSize set above lets the docked panel's height follow its children. With the
            // panel's default GrowOnly mode it can grow past 25 pixels but never shrinks below the
            // height it has.
            PanelChatTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelChatTop.Location = new System.Drawing.Point(0, 0);
            PanelChatTop.Name = "PanelChatTop";
            // The 25-pixel height matches the strip and the close label, which is why the
            // browser's design location starts at y = 25.
            PanelChatTop.Size = new System.Drawing.Size(768, 25);
            PanelChatTop.TabIndex = 6;
            
            // Flat style and the control background make the "X" label read as a plain close mark
            // at the right edge of the top panel.
            LabelCloseChatTab.BackColor = System.Drawing.SystemColors.Control;
            LabelCloseChatTab.Dock = System.Windows.Forms.DockStyle.Right;
            LabelCloseChatTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Nominal position: 754 + 14 = 768, the width of the top panel, so the label sits
            // flush at the right edge.
            LabelCloseChatTab.Location = new System.Drawing.Point(754, 0);
            LabelCloseChatTab.Name = "LabelCloseChatTab";
            // With Dock Right only the 14-pixel width is kept, and the height follows the panel.
            // Fourteen pixels leaves little room beyond the single X character.
            LabelCloseChatTab.Size = new System.Drawing.Size(14, 25);
            LabelCloseChatTab.TabIndex = 6;
            LabelCloseChatTab.Text = "X";
            LabelCloseChatTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // ToolStripChats
            // 
            ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            aToolStripButtonChatEnd,
            ToolStripButtonForward,
            ToolStripButtonConference,
            this.ToolStripButton,
            ToolStripButtonMailChat,
            ToolStripButtonSave,
            ToolStripButtonPrint,
            ToolStripButtonBookAsTicket});
            // Items appear in the AddRange order above: end chat, forward, conference, separator,
            // mail, save, print and ticket, eight items in all. Five of them are the caller's
            // buttons; the separator, save and print are made here.
            ToolStripChats.Location = new System.Drawing.Point(0, 0);
            ToolStripChats.Name = "ToolStripChats";
            ToolStripChats.Size = new System.Drawing.Size(768, 25);
            // This TabIndex only orders the strip among its siblings in the top panel for keyboard
            // focus. It has no effect on the order of the buttons inside it.
            ToolStripChats.TabIndex = 3;
            ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            aToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // This layout uses the chat_friend image for end chat, while the no-argument visitor
            // layout uses end_chat.
            aToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.chat_friend;
            aToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            // Renaming and restyling the caller's button changes it for the caller too. After this
            // call its Name, Image, Size and Text are the ones set here, whatever they were
            // before.
            aToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            // 23 by 22 fits within the 25-pixel strip height, and every image button in this class
            // uses this same size.
            aToolStripButtonChatEnd.Size = new System.Drawing.Size(23, 22);
            aToolStripButtonChatEnd.Text = "End Chat";

            // 
            // ToolStripButtonForward
            // 
            ToolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonForward.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonForward.Name = "ToolStripButtonForward";
            ToolStripButtonForward.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonForward.Text = "Chat Forward";

            // 
            // ToolStripButtonConference
            // 
            ToolStripButtonConference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Several buttons share the forward_chat image and show only an image. Their Text
            // becomes the tooltip, so Text is what tells them apart on screen.
            ToolStripButtonConference.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonConference.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonConference.Name = "ToolStripButtonConference";
            ToolStripButtonConference.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonConference.Text = "Invite Conference";

            // 
            // ToolStripButton
            // 
            ToolStripButton.Name = "ToolStripButton";
            // Six pixels wide is the usual width of a separator on a 25-pixel strip.
            ToolStripButton.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonMailChat
            // 
             ToolStripButtonMailChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
             // Mail chat also reuses chat_friend in this layout.
             ToolStripButtonMailChat.Image = global::RenmeLix.Properties.Resources.chat_friend;
             ToolStripButtonMailChat.ImageTransparentColor = System.Drawing.Color.Magenta;
             ToolStripButtonMailChat.Name = "ToolStripButtonMailChat";
             ToolStripButtonMailChat.Size = new System.Drawing.Size(23, 22);
             ToolStripButtonMailChat.Text = "Mail Chat";

            // 
            // ToolStripButtonSave
            // 
            ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSave.Name = "ToolStripButtonSave";
            ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            // No Click handler is attached to save or print anywhere in this class, so clicking
            // them does nothing until a handler is added.
            ToolStripButtonSave.Text = "Save Chat";
            //
            // ToolStripButtonPrint
            // 
            ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            ToolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPrint.Text = "Print Chat";

            // 
            // ToolStripButtonBookAsTicket
            // 
            ToolStripButtonBookAsTicket.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // In this layout only, the ticket button gets an image. The other two layouts that
            // build it leave Image unset, so it shows no picture there.
            ToolStripButtonBookAsTicket.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBookAsTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBookAsTicket.Name = "ToolStripButtonBookAsTicket";
            ToolStripButtonBookAsTicket.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBookAsTicket.Text = "Book As Ticket";

            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // At 3 + 298 = 301 the 4-pixel bar sits right under the middle panel, and 301 + 4 =
            // 305 is where the bottom panel begins.
            splitter1.Location = new System.Drawing.Point(3, 301);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(772, 4);
            splitter1.TabIndex = 18;
            // With TabStop off, the splitter stays out of the keyboard tab order and is moved only
            // with the mouse.
            splitter1.TabStop = false;
            // 
            // PanelChatPanelBottom
            // 
            PanelChatPanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Inside the bottom panel, the format strip (added last) takes the top 25 pixels and
            // the right panel takes 96 pixels on the right. The message tab control fills the
            // rest: 768 - 96 = 672 wide and 107 - 25 = 82 high.
            PanelChatPanelBottom.Controls.Add(this.TabControlChatPanelTypeMessage);
            PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            // Docked Bottom, the panel keeps its set height of 111 and takes the page's full
            // width. Dragging the splitter above it changes that height and leaves the width
            // alone.
            PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 305 + 111 = 416, which is the page's height of 419 less the 3-pixel bottom padding.
            PanelChatPanelBottom.Location = new System.Drawing.Point(3, 305);
            PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            // The 3D border takes 2 pixels on each side, so the 772 by 111 panel offers 768 by 107
            // to its children. The strip takes 25 of that height, leaving 82 for the tab control
            // and the right panel.
            PanelChatPanelBottom.Size = new System.Drawing.Size(772, 111);
            PanelChatPanelBottom.TabIndex = 17;

            // 
            // TabControlChatPanelTypeMessage
            // 
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageChatMessage);
            // Pages become tabs in Add order, so index 0 is the message page, 1 the comments and 2
            // the quality page. The SelectedIndex of 0 set below relies on this order.
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageComments);
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageQualityAnalyzer);
            // Fill gives the tab control whatever the format strip and the right panel leave. It
            // grows and shrinks with the bottom panel when the splitter is dragged.
            TabControlChatPanelTypeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            // Bold 8.25pt Verdana on the tab control is also the inherited font for its pages,
            // unless a page sets its own.
            TabControlChatPanelTypeMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // y = 25 places the tab control just under the 25-pixel format strip.
            TabControlChatPanelTypeMessage.Location = new System.Drawing.Point(0, 25);
            TabControlChatPanelTypeMessage.Name = "TabControlChatPanelTypeMessage";
            // Opens on the message page, so typing goes to the message box first.
            TabControlChatPanelTypeMessage.SelectedIndex = 0;
            TabControlChatPanelTypeMessage.Size = new System.Drawing.Size(672, 82);
            TabControlChatPanelTypeMessage.TabIndex = 6;
            // 
            // TabPageChatMessage
            // 
            TabPageChatMessage.Controls.Add(this.FormatedRichTextBox);
            // The tab control sets each page's Location and Size itself. The values here are those
            // of a 672 by 82 control.
            TabPageChatMessage.Location = new System.Drawing.Point(4, 22);
            TabPageChatMessage.Name = "TabPageChatMessage";
            TabPageChatMessage.Padding = new System.Windows.Forms.Padding(3);
            // 672 - 8 = 664 wide and 82 - 26 = 56 high: four pixels of border on each side, plus
            // 22 pixels of tab headers at the top.
            TabPageChatMessage.Size = new System.Drawing.Size(664, 56);
            TabPageChatMessage.TabIndex = 0;
            TabPageChatMessage.Text = "Chat Message";
            TabPageChatMessage.UseVisualStyleBackColor = true;
            // 
            // FormatedRichTextBox
            // 
             FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
             // On the message page, the caller's box inherits the page's font, the inner tab
             // control's bold 8.25pt Verdana, unless the box already has a Font of its own. Text
             // typed into such a box starts bold.
             FormatedRichTextBox.Location = new System.Drawing.Point(3, 3);
             FormatedRichTextBox.Name = "FormatedRichTextBox";
             // 664 - 6 = 658 and 56 - 6 = 50 is the page's client area less its 3-pixel padding,
             // which is where the docked box ends up.
             FormatedRichTextBox.Size = new System.Drawing.Size(658, 50);
             // TabIndex 0 makes the box the first focus stop on its page.
             FormatedRichTextBox.TabIndex = 0;
             // Any text already in the caller's box is cleared when the tab is built.
             FormatedRichTextBox.Text = "";
            // 
            // TabPageComments
            // 
            TabPageComments.Controls.Add(this.CommentRichTextBox);
            TabPageComments.Location = new System.Drawing.Point(4, 22);
            TabPageComments.Name = "TabPageComments";
            TabPageComments.Padding = new System.Windows.Forms.Padding(3);
            TabPageComments.Size = new System.Drawing.Size(664, 56);
            TabPageComments.TabIndex = 1;
            // The comments page shares the message page's size and padding, so its box gets the
            // same 658 by 50 area. It also inherits the same bold font, as it sets none of its
            // own.
            TabPageComments.Text = "Agent Comments";
            TabPageComments.UseVisualStyleBackColor = true;
            // 
            // CommentRichTextBox
            // 
            CommentRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            CommentRichTextBox.Location = new System.Drawing.Point(3, 3);
            CommentRichTextBox.Name = "CommentRichTextBox";
            CommentRichTextBox.Size = new System.Drawing.Size(658, 50);
            CommentRichTextBox.TabIndex = 1;
            CommentRichTextBox.Text = "";
            // 
            // TabPageQualityAnalyzer
            // 
            TabPageQualityAnalyzer.AutoScroll = true;
            // With the AutoScroll set above, this page scrolls. It is only 56 pixels high inside
            // the tab control, but textBox3 reaches 95 + 70 = 165 pixels down, so the lower
            // controls are reached by scrolling.
            TabPageQualityAnalyzer.BackColor = System.Drawing.SystemColors.ControlDark;
            // Sixteen controls are added with fixed positions and no docking. Their Add order
            // affects only which one draws on top where they overlap, not where each sits.
            TabPageQualityAnalyzer.Controls.Add(this.label5);
            TabPageQualityAnalyzer.Controls.Add(this.textBox3);
            TabPageQualityAnalyzer.Controls.Add(this.textBox2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton6);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton7);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton8);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton9);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton10);
            TabPageQualityAnalyzer.Controls.Add(this.label4);
            TabPageQualityAnalyzer.Controls.Add(this.textBox1);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton5);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton4);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton3);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton1);
            TabPageQualityAnalyzer.Controls.Add(this.label3);
            // The quality page sets its own bold 9pt font, overriding the 8.25pt inherited from
            // the tab control.
            TabPageQualityAnalyzer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPageQualityAnalyzer.Location = new System.Drawing.Point(4, 22);
            TabPageQualityAnalyzer.Name = "TabPageQualityAnalyzer";
            TabPageQualityAnalyzer.Padding = new System.Windows.Forms.Padding(3);
            TabPageQualityAnalyzer.Size = new System.Drawing.Size(664, 56);
            TabPageQualityAnalyzer.TabIndex = 2;
            TabPageQualityAnalyzer.Text = "Quality Analyzer";
            TabPageQualityAnalyzer.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(6, 124);
            label5.Name = "label5";
            // The label sits at x = 6 like the other two labels, and at y = 124, near the middle
            // of textBox3's span from 95 to 165. Label AutoSize is false by default in code, so
            // this 129 by 13 size holds and longer text is cut off.
            label5.Size = new System.Drawing.Size(129, 13);
            label5.TabIndex = 15;
            label5.Text = "Overall Comments";
            // 
            // textBox3
            // 
            textBox3.Location = new System.Drawing.Point(158, 95);
            // Multiline lets the TextBox keep its 70-pixel height. A single-line TextBox sizes its
            // height to the font instead.
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            // x = 158 lines the box up with the first column of choices. Its right edge, 158 + 324
            // = 482, matches the right edge of the two side boxes, 281 + 201 = 482.
            textBox3.Size = new System.Drawing.Size(324, 70);
            textBox3.TabIndex = 14;
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(281, 50);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            // This box sits beside the second row of choices, which starts at y = 53. Spanning 50
            // to 90, it covers that row's 53 to 87 with a few pixels to spare.
            textBox2.Size = new System.Drawing.Size(201, 40);
            textBox2.TabIndex = 13;
            // 
            // radioButton6
            // 
            radioButton6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            // The second row steps 22 pixels from x = 158 to x = 246. radioButton6 is its
            // rightmost button and carries the label 5.
            radioButton6.Location = new System.Drawing.Point(246, 53);
            radioButton6.Name = "radioButton6";
            // Fourteen pixels is about the width of the check circle. The 34-pixel height holds
            // the digit above the circle, because TextAlign is TopCenter and CheckAlign is
            // BottomCenter.
            radioButton6.Size = new System.Drawing.Size(14, 34);
            // Tab order in the second row runs 8 to 12 from left to right: radioButton10 at x =
            // 158 is 8 and radioButton6 at x = 246 is 12.
            radioButton6.TabIndex = 12;
            // The score shows only as Text. No numeric value is attached to the control.
            radioButton6.Text = "5";
            radioButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            radioButton7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton7.Location = new System.Drawing.Point(224, 53);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(14, 34);
            radioButton7.TabIndex = 11;
            radioButton7.Text = "4";
            radioButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            radioButton8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton8.Location = new System.Drawing.Point(202, 53);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new System.Drawing.Size(14, 34);
            radioButton8.TabIndex = 10;
            radioButton8.Text = "3";
            radioButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            radioButton9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton9.Location = new System.Drawing.Point(180, 53);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new System.Drawing.Size(14, 34);
            radioButton9.TabIndex = 9;
            radioButton9.Text = "2";
            radioButton9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            radioButton10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            // radioButton10 shows 1 at the left end of the second row. In this row the button
            // numbers run opposite to their labels: radioButton10 shows 1 and radioButton6 shows
            // 5.
            radioButton10.Location = new System.Drawing.Point(158, 53);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new System.Drawing.Size(14, 34);
            radioButton10.TabIndex = 8;
            radioButton10.Text = "1";
            radioButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton10.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(6, 63);
            label4.Name = "label4";
            // At y = 63 with a 14-pixel height, the label is centred at 70, the middle of the
            // second row's span from 53 to 87.
            label4.Size = new System.Drawing.Size(112, 14);
            label4.TabIndex = 7;
            label4.Text = "Language Ratings";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(281, 5);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            // At (281, 5) and 40 high, the box spans 5 to 45, beside the first row's 8 to 42. That
            // leaves a 5-pixel gap above textBox2 at y = 50.
            textBox1.Size = new System.Drawing.Size(201, 40);
            // TabIndex 6 follows the first row's 1 to 5. Tabbing therefore moves from the five
            // choices to this box, and then on through label4 to the second row.
            textBox1.TabIndex = 6;
            // 
            // radioButton5
            // 
            radioButton5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            // This is the rightmost button of the first row. That row runs 158, 180, 202, 224 and
            // 246 at y = 8 and carries 1 to 5 from left to right, with radioButton1 on the left.
            radioButton5.Location = new System.Drawing.Point(246, 8);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(14, 34);
            radioButton5.TabIndex = 5;
            radioButton5.Text = "5";
            radioButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton4.Location = new System.Drawing.Point(224, 8);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(14, 34);
            radioButton4.TabIndex = 4;
            radioButton4.Text = "4";
            radioButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton3.Location = new System.Drawing.Point(202, 8);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(14, 34);
            radioButton3.TabIndex = 3;
            radioButton3.Text = "3";
            radioButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton2.Location = new System.Drawing.Point(180, 8);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(14, 34);
            radioButton2.TabIndex = 2;
            radioButton2.Text = "2";
            radioButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            // Only radioButton1 starts checked, with TabStop on, so a new tab starts with a score
            // of "1" selected on the page.
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(158, 8);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(14, 34);
            radioButton1.TabIndex = 1;
            radioButton1.TabStop = true;
            radioButton1.Text = "1";
            radioButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(6, 18);
            label3.Name = "label3";
            // At y = 18 with a 14-pixel height, the label is centred at 25, the middle of the
            // first row's span from 8 to 42.
            label3.Size = new System.Drawing.Size(112, 14);
            label3.TabIndex = 0;
            label3.Text = "Overall Ratings";

            
            // 
            // PanelChatPanelBottomRight
            // 
            PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 672 + 96 = 768, the bottom panel's inner width, and y = 25 places the panel just
            // under the format strip.
            PanelChatPanelBottomRight.Location = new System.Drawing.Point(672, 25);
            PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            PanelChatPanelBottomRight.Size = new System.Drawing.Size(96, 82);
            PanelChatPanelBottomRight.TabIndex = 5;

            // 
            // ToolStripFormatText
            // 
            ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonBold,
            ToolStripButtonItalic,
            ToolStripButtonUnderline,
            ToolStripButtonStrike,
            ToolStripButtonFontColor,
            ToolStripButtonHypherLink,
            ToolStripComboFontName,
            ToolStripComboFontSize,
            ToolStripButtonTimeStamp,
            ToolStripButtonSpellCheck,
            ToolStripButtonCannedMessage,
            ToolStripButtonPushURL,
            ToolStripButtonSendImage,
            ToolStripButtonFileUpload});
            // The strip holds fourteen items in the AddRange order above: four style toggles,
            // color, link, the font name and size combos, then timestamp, spellcheck, canned
            // message, push URL, send image and file share.
            ToolStripFormatText.Location = new System.Drawing.Point(0, 0);
            ToolStripFormatText.Name = "ToolStripFormatText";
            ToolStripFormatText.Size = new System.Drawing.Size(768, 25);
            ToolStripFormatText.TabIndex = 4;
            ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            ToolStripButtonBold.Checked = true;
            // CheckOnClick flips Checked on each click before the Click event runs. By the time
            // BoldText starts, the mark has already changed once.
            ToolStripButtonBold.CheckOnClick = true;
            // Checked and CheckState hold the same state. Both say checked, so the button starts
            // pressed whatever the message box's font actually is.
            ToolStripButtonBold.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBold.Name = "ToolStripButtonBold";
            ToolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBold.Text = "Bold";
            // The tooltip comes from ToolTipText, because these buttons show images only.
            ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            ToolStripButtonItalic.Checked = true;
            // Italic, underline and strike repeat the bold setup: they start checked, flip on
            // click, and show only an image.
            ToolStripButtonItalic.CheckOnClick = true;
            ToolStripButtonItalic.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            ToolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            // Italic, underline and strike keep placeholder Text values. Their on-screen labels
            // come from ToolTipText.
            ToolStripButtonItalic.Text = "toolStripButton2";
            ToolStripButtonItalic.ToolTipText = "Bold (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            ToolStripButtonUnderline.Checked = true;
            ToolStripButtonUnderline.CheckOnClick = true;
            ToolStripButtonUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonUnderline.Text = "toolStripButton3";
            ToolStripButtonUnderline.ToolTipText = "Bold (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            ToolStripButtonStrike.Checked = true;
            ToolStripButtonStrike.CheckOnClick = true;
            ToolStripButtonStrike.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            ToolStripButtonStrike.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonStrike.Text = "toolStripButton4";
            ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Font color has no CheckOnClick and InitializeEvents does not wire it, so a click on
            // it has no effect from this class.
            ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFontColor.Text = "toolStripButton5";
            ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripButtonHypherLink
            // 
            ToolStripButtonHypherLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The link button is shown but not wired here. No method in this class adds entries to
            // the three link lists that the converters read.
            ToolStripButtonHypherLink.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonHypherLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonHypherLink.Name = "ToolStripButtonHypherLink";
            ToolStripButtonHypherLink.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonHypherLink.Text = "toolStripButton11";
            ToolStripButtonHypherLink.ToolTipText = "Hypherlink";
            // 
            // ToolStripComboFontName
            // 
            ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList lets the agent pick only listed entries, with no typing. Nothing in
            // this class adds entries, so the list opens empty.
            ToolStripComboFontName.Name = "ToolStripComboFontName";
            ToolStripComboFontName.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripComboFontSize
            // 
            ToolStripComboFontSize.AutoSize = false;
            ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            // With AutoSize turned off above, the combo keeps exactly 35 by 23 instead of sizing
            // itself.
            ToolStripComboFontSize.Size = new System.Drawing.Size(35, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            ToolStripButtonTimeStamp.Checked = true;
            // Timestamp and spellcheck are toggles that start pressed. Nothing in this class reads
            // their Checked state or handles their clicks.
            ToolStripButtonTimeStamp.CheckOnClick = true;
            ToolStripButtonTimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonTimeStamp.Text = "toolStripButton12";
            ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            ToolStripButtonSpellCheck.Checked = true;
            ToolStripButtonSpellCheck.CheckOnClick = true;
            ToolStripButtonSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSpellCheck.Text = "toolStripButton13";
            ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonCannedMessage.Text = "toolStripButton14";
            ToolStripButtonCannedMessage.ToolTipText = "Canned Message";

            //
            // ToolStripButtonPushURL
            // 
            ToolStripButtonPushURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPushURL.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPushURL.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPushURL.Name = "ToolStripButtonPushURL";
            ToolStripButtonPushURL.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPushURL.Text = "toolStripButton15";
            // Push URL, send image and file share are plain buttons with no handler in this class,
            // and only their tooltips describe them.
            ToolStripButtonPushURL.ToolTipText = "Push URL";
            //
            // ToolStripButtonSendImage
            // 
            ToolStripButtonSendImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSendImage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSendImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSendImage.Name = "ToolStripButtonSendImage";
            ToolStripButtonSendImage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSendImage.Text = "toolStripButton16";
            ToolStripButtonSendImage.ToolTipText = "Send Image URL";

            //
            // ToolStripButtonFileUpload
            // 
            ToolStripButtonFileUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFileUpload.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFileUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFileUpload.Name = "ToolStripButtonFileUpload";
            ToolStripButtonFileUpload.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFileUpload.Text = "toolStripButton17";
            ToolStripButtonFileUpload.ToolTipText = "File Share";
            // The page is added before layout resumes, so the first layout pass runs with the real
            // parent size instead of the design sizes above.
            aTabControlChatPanel.Controls.Add(TabPageInitial);
            // Layout resumes from the inner containers outward. PerformLayout forces an immediate
            // pass on containers whose docked children were just added.
            TabPageInitial.ResumeLayout(false);
            PanelChatPanelMiddle.ResumeLayout(false);
            PanelChatPanelMiddle.PerformLayout();
            ToolStripChats.ResumeLayout(false);
            ToolStripChats.PerformLayout();
            PanelChatPanelBottom.ResumeLayout(false);
            PanelChatPanelBottom.PerformLayout();
            TabControlChatPanelTypeMessage.ResumeLayout(false);
            TabPageChatMessage.ResumeLayout(false);
            TabPageComments.ResumeLayout(false);
            TabPageQualityAnalyzer.ResumeLayout(false);
            TabPageQualityAnalyzer.PerformLayout();
            PanelChatPanelBottomRight.ResumeLayout(false);
            ToolStripFormatText.ResumeLayout(false);
            ToolStripFormatText.PerformLayout();
            PanelChatTop.ResumeLayout(false);
            // The top panel resumes after the other inner containers and before the outer tab
            // control. The strip and the close label are therefore placed before the page gets its
            // final pass.
            PanelChatTop.PerformLayout();
            // Resuming the outer tab control last lets it lay out the new page once, after all
            // children are ready.
            aTabControlChatPanel.ResumeLayout(false);
            // Switches the agent to the new tab at once.
            aTabControlChatPanel.SelectedTab = TabPageInitial;
            // Event wiring comes after the controls exist, since InitializeEvents touches the
            // style buttons and the message box. In this layout the message box is the caller's
            // object, so each call adds another KeyDown handler to it.
            InitializeEvents();
            
        }

       
        /// <summary>
        /// Visitor layout in which this class makes every action button itself. It is used when the
        /// caller supplies only the message box, and for keys with neither 'A' nor 'V'. No close
        /// label or top panel is built.
        /// </summary>
        internal void CreateTabPageForVisitor(TabControl aTabControlChatPanel, RichTextBox aRichText, object aTabPageKey,  string aTabPageName,  string aTabPageTitle)
        {
            // This layout builds everything except the message box, including the end, forward,
            // conference, mail and ticket buttons that the caller-button visitor layout borrows
            // from the caller.
            TabPageInitial = new TabPage();
            PanelChatPanelMiddle = new Panel();
            WebBrowserChatPanel = new WebBrowser();
            ToolStripChats = new ToolStrip();
            // The button is made here, so the caller can reach this end-chat button only through
            // the internal field after the call returns, and must wire it from there.
            ToolStripButtonChatEnd = new ToolStripButton();
            ToolStripButtonForward = new ToolStripButton();
            ToolStripButtonConference = new ToolStripButton();
            ToolStripButton = new ToolStripSeparator();
            ToolStripButtonMailChat = new ToolStripButton();
            ToolStripButtonSave = new ToolStripButton();
            ToolStripButtonPrint = new ToolStripButton();
            ToolStripButtonBookAsTicket = new ToolStripButton();
            // The second separator and the archive and go-back buttons belong to this layout but
            // not to the caller-button visitor layout.
            toolStripSeparator1 = new ToolStripSeparator();
            ToolStripButtonArchive = new ToolStripButton();
            ToolStripButtonGoBack = new ToolStripButton();
            splitter1 = new Splitter();
            PanelChatPanelBottom = new Panel();
            TabControlChatPanelTypeMessage = new TabControl();
            TabPageChatMessage = new TabPage();
            // The message box is the caller's; everything else in this layout is new.
            FormatedRichTextBox = aRichText;
            TabPageComments = new TabPage();
            CommentRichTextBox = new RichTextBox();
            TabPageQualityAnalyzer = new TabPage();
            label5=new Label(); 
            textBox3=new TextBox(); 
            textBox2=new TextBox();
            radioButton6=new RadioButton(); 
            radioButton7=new RadioButton();
            radioButton8 =new RadioButton(); 
            radioButton9 =new RadioButton(); 
            radioButton10= new RadioButton();
            label4=new Label(); 
            textBox1=new TextBox();
            radioButton5=new RadioButton(); 
            radioButton4=new RadioButton();
            radioButton3=new RadioButton(); 
            radioButton2=new RadioButton(); 
            radioButton1=new RadioButton();
            label3=new Label();
            // The right panel is created but stays empty here, keeping 96 pixels free beside the
            // inner tab control.
            PanelChatPanelBottomRight = new Panel();
            ToolStripFormatText = new ToolStrip();
            ToolStripButtonBold = new ToolStripButton();
            ToolStripButtonItalic = new ToolStripButton();
            ToolStripButtonUnderline = new ToolStripButton();
            ToolStripButtonStrike = new ToolStripButton();
            ToolStripButtonFontColor = new ToolStripButton();
            ToolStripButtonHypherLink=new ToolStripButton();
            ToolStripComboFontName = new ToolStripComboBox();
            ToolStripComboFontSize = new ToolStripComboBox();
            ToolStripButtonTimeStamp = new ToolStripButton();
            ToolStripButtonSpellCheck = new ToolStripButton();
            ToolStripButtonCannedMessage = new ToolStripButton();
            ToolStripButtonPushURL = new ToolStripButton();
            ToolStripButtonSendImage = new ToolStripButton();
            ToolStripButtonFileUpload = new ToolStripButton();
            TabPageInitial.SuspendLayout();
            PanelChatPanelMiddle.SuspendLayout();
            ToolStripChats.SuspendLayout();
            PanelChatPanelBottom.SuspendLayout();
            TabControlChatPanelTypeMessage.SuspendLayout();
            TabPageChatMessage.SuspendLayout();
            TabPageComments.SuspendLayout();
            TabPageQualityAnalyzer.SuspendLayout();
            PanelChatPanelBottomRight.SuspendLayout();
            ToolStripFormatText.SuspendLayout();
            // Only the containers built here are suspended. PanelChatTop is not used in this
            // layout.
            aTabControlChatPanel.SuspendLayout();
            // 
            // TabPageInitial
            // 
            TabPageInitial.Controls.Add(this.PanelChatPanelMiddle);
            TabPageInitial.Controls.Add(this.splitter1);
            TabPageInitial.Controls.Add(this.PanelChatPanelBottom);
            TabPageInitial.Location = new System.Drawing.Point(4, 22);
            // Name and title come from the caller, as in the caller-button visitor layout.
            TabPageInitial.Name = aTabPageName;
            TabPageInitial.Padding = new System.Windows.Forms.Padding(3);
            TabPageInitial.Size = new System.Drawing.Size(778, 419);
            TabPageInitial.TabIndex = 0;
            TabPageInitial.Text = aTabPageTitle;
            // The key goes into Tag in this layout too, so every chat tab, visitor or operator,
            // carries its key. Only the placeholder page leaves Tag unset.
            TabPageInitial.Tag = aTabPageKey;
            TabPageInitial.UseVisualStyleBackColor = true;
            // 
            // PanelChatPanelMiddle
            // 
            PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            // Here the action strip sits straight in the middle panel instead of in a top panel.
            // It is added after the browser, so it takes the top edge and the browser fills below.
            PanelChatPanelMiddle.Controls.Add(this.ToolStripChats);
            PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelChatPanelMiddle.Location = new System.Drawing.Point(3, 3);
            PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            PanelChatPanelMiddle.Size = new System.Drawing.Size(772, 298);
            PanelChatPanelMiddle.TabIndex = 19;
            // 
            // WebBrowserChatPanel
            // 
            WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // In this layout the browser's top edge meets the action strip directly, with no top
            // panel between them.
            WebBrowserChatPanel.Location = new System.Drawing.Point(0, 25);
            WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            WebBrowserChatPanel.Size = new System.Drawing.Size(768, 269);
            WebBrowserChatPanel.TabIndex = 5;
            WebBrowserChatPanel.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // ToolStripChats
            // 
            ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonChatEnd,
            ToolStripButtonForward,
            ToolStripButtonConference,
            this.ToolStripButton,
            ToolStripButtonMailChat,
            ToolStripButtonSave,
            ToolStripButtonPrint,
            ToolStripButtonBookAsTicket,
            this.toolStripSeparator1,
            ToolStripButtonArchive,
            ToolStripButtonGoBack});
            // Eleven items appear in AddRange order: the eight of the caller-button visitor
            // layout, followed by a second separator, archive and go back.
            ToolStripChats.Location = new System.Drawing.Point(0, 0);
            ToolStripChats.Name = "ToolStripChats";
            ToolStripChats.Size = new System.Drawing.Size(768, 25);
            ToolStripChats.TabIndex = 3;
            ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            ToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // This is the only layout that uses the end_chat image for end chat.
            ToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.end_chat;
            ToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            ToolStripButtonChatEnd.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonChatEnd.Text = "End Chat";
            // 
            // ToolStripButtonForward
            // 
            ToolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonForward.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonForward.Name = "ToolStripButtonForward";
            ToolStripButtonForward.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonForward.Text = "Chat Forward";
            // 
            // ToolStripButtonConference
            // 
            ToolStripButtonConference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonConference.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonConference.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonConference.Name = "ToolStripButtonConference";
            ToolStripButtonConference.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonConference.Text = "Invite Conference";
            // 
            // ToolStripButton
            // 
            ToolStripButton.Name = "ToolStripButton";
            ToolStripButton.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonMailChat
            // 
            ToolStripButtonMailChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonMailChat.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonMailChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonMailChat.Name = "ToolStripButtonMailChat";
            ToolStripButtonMailChat.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonMailChat.Text = "Mail Chat";
            // 
            // ToolStripButtonSave
            // 
            ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSave.Name = "ToolStripButtonSave";
            ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSave.Text = "Save Chat";
            // 
            // ToolStripButtonPrint
            // 
            ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            ToolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPrint.Text = "Print Chat";
            // 
            // ToolStripButtonBookAsTicket
            // 
            ToolStripButtonBookAsTicket.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // No Image is set, so with display style Image the ticket button shows no picture.
            ToolStripButtonBookAsTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBookAsTicket.Name = "ToolStripButtonBookAsTicket";
            ToolStripButtonBookAsTicket.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBookAsTicket.Text = "Book As Ticket";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            // The second separator splits archive and go back from the chat actions in front of
            // it.
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonArchive
            // 
            ToolStripButtonArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonArchive.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonArchive.Name = "ToolStripButtonArchive";
            ToolStripButtonArchive.Size = new System.Drawing.Size(23, 22);
            // Archive and go back get no handler in this class, and their Text is what the agent
            // sees as the tooltip.
            ToolStripButtonArchive.Text = "Chat Archive";
            // 
            // ToolStripButtonGoBack
            // 
            ToolStripButtonGoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonGoBack.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonGoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonGoBack.Name = "ToolStripButtonGoBack";
            ToolStripButtonGoBack.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonGoBack.Text = "Go Back";
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(3, 301);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(772, 4);
            splitter1.TabIndex = 18;
            splitter1.TabStop = false;
            // 
            // PanelChatPanelBottom
            // 
            PanelChatPanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelBottom.Controls.Add(this.TabControlChatPanelTypeMessage);
            PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelChatPanelBottom.Location = new System.Drawing.Point(3, 305);
            PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            PanelChatPanelBottom.Size = new System.Drawing.Size(772, 111);
            PanelChatPanelBottom.TabIndex = 17;

            // 
            // TabControlChatPanelTypeMessage
            // 
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageChatMessage);
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageComments);
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageQualityAnalyzer);
            TabControlChatPanelTypeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControlChatPanelTypeMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabControlChatPanelTypeMessage.Location = new System.Drawing.Point(0, 25);
            TabControlChatPanelTypeMessage.Name = "TabControlChatPanelTypeMessage";
            TabControlChatPanelTypeMessage.SelectedIndex = 0;
            TabControlChatPanelTypeMessage.Size = new System.Drawing.Size(672, 82);
            TabControlChatPanelTypeMessage.TabIndex = 6;
            // 
            // TabPageChatMessage
            // 
            TabPageChatMessage.Controls.Add(this.FormatedRichTextBox);
            TabPageChatMessage.Location = new System.Drawing.Point(4, 22);
            TabPageChatMessage.Name = "TabPageChatMessage";
            TabPageChatMessage.Padding = new System.Windows.Forms.Padding(3);
            TabPageChatMessage.Size = new System.Drawing.Size(664, 56);
            TabPageChatMessage.TabIndex = 0;
            TabPageChatMessage.Text = "Chat Message";
            TabPageChatMessage.UseVisualStyleBackColor = true;
            // 
            // FormatedRichTextBox
            // 
            FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            FormatedRichTextBox.Location = new System.Drawing.Point(3, 3);
            FormatedRichTextBox.Name = "FormatedRichTextBox";
            FormatedRichTextBox.Size = new System.Drawing.Size(658, 50);
            FormatedRichTextBox.TabIndex = 0;
            // Clearing Text empties the caller's box even if it still held a draft from the tab
            // built before.
            FormatedRichTextBox.Text = "";
            // 
            // TabPageComments
            // 
            TabPageComments.Controls.Add(this.CommentRichTextBox);
            TabPageComments.Location = new System.Drawing.Point(4, 22);
            TabPageComments.Name = "TabPageComments";
            TabPageComments.Padding = new System.Windows.Forms.Padding(3);
            TabPageComments.Size = new System.Drawing.Size(664, 56);
            TabPageComments.TabIndex = 1;
            TabPageComments.Text = "Agent Comments";
            TabPageComments.UseVisualStyleBackColor = true;
            // 
            // CommentRichTextBox
            // 
            CommentRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            CommentRichTextBox.Location = new System.Drawing.Point(3, 3);
            CommentRichTextBox.Name = "CommentRichTextBox";
            CommentRichTextBox.Size = new System.Drawing.Size(658, 50);
            CommentRichTextBox.TabIndex = 1;
            CommentRichTextBox.Text = "";
            // 
            // TabPageQualityAnalyzer
            // 
            TabPageQualityAnalyzer.AutoScroll = true;
            TabPageQualityAnalyzer.BackColor = System.Drawing.SystemColors.ControlDark;
            TabPageQualityAnalyzer.Controls.Add(this.label5);
            TabPageQualityAnalyzer.Controls.Add(this.textBox3);
            TabPageQualityAnalyzer.Controls.Add(this.textBox2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton6);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton7);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton8);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton9);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton10);
            TabPageQualityAnalyzer.Controls.Add(this.label4);
            TabPageQualityAnalyzer.Controls.Add(this.textBox1);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton5);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton4);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton3);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton1);
            TabPageQualityAnalyzer.Controls.Add(this.label3);
            TabPageQualityAnalyzer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPageQualityAnalyzer.Location = new System.Drawing.Point(4, 22);
            TabPageQualityAnalyzer.Name = "TabPageQualityAnalyzer";
            TabPageQualityAnalyzer.Padding = new System.Windows.Forms.Padding(3);
            TabPageQualityAnalyzer.Size = new System.Drawing.Size(664, 56);
            TabPageQualityAnalyzer.TabIndex = 2;
            TabPageQualityAnalyzer.Text = "Quality Analyzer";
            TabPageQualityAnalyzer.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(6, 124);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(129, 13);
            label5.TabIndex = 15;
            label5.Text = "Overall Comments";
            // 
            // textBox3
            // 
            textBox3.Location = new System.Drawing.Point(158, 95);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(324, 70);
            textBox3.TabIndex = 14;
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(281, 50);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(201, 40);
            textBox2.TabIndex = 13;
            // 
            // radioButton6
            // 
            radioButton6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton6.Location = new System.Drawing.Point(246, 53);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(14, 34);
            radioButton6.TabIndex = 12;
            radioButton6.Text = "5";
            radioButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            radioButton7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton7.Location = new System.Drawing.Point(224, 53);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(14, 34);
            radioButton7.TabIndex = 11;
            radioButton7.Text = "4";
            radioButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            radioButton8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton8.Location = new System.Drawing.Point(202, 53);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new System.Drawing.Size(14, 34);
            radioButton8.TabIndex = 10;
            radioButton8.Text = "3";
            radioButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            radioButton9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton9.Location = new System.Drawing.Point(180, 53);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new System.Drawing.Size(14, 34);
            radioButton9.TabIndex = 9;
            radioButton9.Text = "2";
            radioButton9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            radioButton10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton10.Location = new System.Drawing.Point(158, 53);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new System.Drawing.Size(14, 34);
            radioButton10.TabIndex = 8;
            radioButton10.Text = "1";
            radioButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton10.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(6, 63);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 14);
            label4.TabIndex = 7;
            label4.Text = "Language Ratings";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(281, 5);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(201, 40);
            textBox1.TabIndex = 6;
            // 
            // radioButton5
            // 
            radioButton5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton5.Location = new System.Drawing.Point(246, 8);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(14, 34);
            radioButton5.TabIndex = 5;
            radioButton5.Text = "5";
            radioButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton4.Location = new System.Drawing.Point(224, 8);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(14, 34);
            radioButton4.TabIndex = 4;
            radioButton4.Text = "4";
            radioButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton3.Location = new System.Drawing.Point(202, 8);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(14, 34);
            radioButton3.TabIndex = 3;
            radioButton3.Text = "3";
            radioButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton2.Location = new System.Drawing.Point(180, 8);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(14, 34);
            radioButton2.TabIndex = 2;
            radioButton2.Text = "2";
            radioButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(158, 8);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(14, 34);
            radioButton1.TabIndex = 1;
            radioButton1.TabStop = true;
            radioButton1.Text = "1";
            radioButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(6, 18);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 14);
            label3.TabIndex = 0;
            label3.Text = "Overall Ratings";
            // 
            // PanelChatPanelBottomRight
            // 
            PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelChatPanelBottomRight.Location = new System.Drawing.Point(672, 25);
            PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            PanelChatPanelBottomRight.Size = new System.Drawing.Size(96, 82);
            PanelChatPanelBottomRight.TabIndex = 5;

            // 
            // ToolStripFormatText
            // 
            ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonBold,
            ToolStripButtonItalic,
            ToolStripButtonUnderline,
            ToolStripButtonStrike,
            ToolStripButtonFontColor,
            ToolStripButtonHypherLink,
            ToolStripComboFontName,
            ToolStripComboFontSize,
            ToolStripButtonTimeStamp,
            ToolStripButtonSpellCheck,
            ToolStripButtonCannedMessage,
            ToolStripButtonPushURL,
            ToolStripButtonSendImage,
            ToolStripButtonFileUpload});
            ToolStripFormatText.Location = new System.Drawing.Point(0, 0);
            ToolStripFormatText.Name = "ToolStripFormatText";
            ToolStripFormatText.Size = new System.Drawing.Size(768, 25);
            ToolStripFormatText.TabIndex = 4;
            ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            ToolStripButtonBold.Checked = true;
            ToolStripButtonBold.CheckOnClick = true;
            ToolStripButtonBold.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBold.Name = "ToolStripButtonBold";
            ToolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBold.Text = "Bold";
            ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            ToolStripButtonItalic.Checked = true;
            ToolStripButtonItalic.CheckOnClick = true;
            ToolStripButtonItalic.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            ToolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonItalic.Text = "toolStripButton2";
            ToolStripButtonItalic.ToolTipText = "Bold (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            ToolStripButtonUnderline.Checked = true;
            ToolStripButtonUnderline.CheckOnClick = true;
            ToolStripButtonUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonUnderline.Text = "toolStripButton3";
            ToolStripButtonUnderline.ToolTipText = "Bold (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            ToolStripButtonStrike.Checked = true;
            ToolStripButtonStrike.CheckOnClick = true;
            ToolStripButtonStrike.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            ToolStripButtonStrike.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonStrike.Text = "toolStripButton4";
            ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFontColor.Text = "toolStripButton5";
            ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripButtonHypherLink
            // 
            ToolStripButtonHypherLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonHypherLink.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonHypherLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonHypherLink.Name = "ToolStripButtonHypherLink";
            ToolStripButtonHypherLink.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonHypherLink.Text = "toolStripButton11";
            ToolStripButtonHypherLink.ToolTipText = "Hypherlink";
            // 
            // ToolStripComboFontName
            // 
            ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontName.Name = "ToolStripComboFontName";
            ToolStripComboFontName.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripComboFontSize
            // 
            ToolStripComboFontSize.AutoSize = false;
            ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            ToolStripComboFontSize.Size = new System.Drawing.Size(35, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            ToolStripButtonTimeStamp.Checked = true;
            ToolStripButtonTimeStamp.CheckOnClick = true;
            ToolStripButtonTimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonTimeStamp.Text = "toolStripButton12";
            ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            ToolStripButtonSpellCheck.Checked = true;
            ToolStripButtonSpellCheck.CheckOnClick = true;
            ToolStripButtonSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSpellCheck.Text = "toolStripButton13";
            ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonCannedMessage.Text = "toolStripButton14";
            ToolStripButtonCannedMessage.ToolTipText = "Canned Message";

            //
            // ToolStripButtonPushURL
            // 
            ToolStripButtonPushURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPushURL.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPushURL.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPushURL.Name = "ToolStripButtonPushURL";
            ToolStripButtonPushURL.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPushURL.Text = "toolStripButton15";
            ToolStripButtonPushURL.ToolTipText = "Push URL";
            //
            // ToolStripButtonSendImage
            // 
            ToolStripButtonSendImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSendImage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSendImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSendImage.Name = "ToolStripButtonSendImage";
            ToolStripButtonSendImage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSendImage.Text = "toolStripButton16";
            ToolStripButtonSendImage.ToolTipText = "Send Image URL";

            //
            // ToolStripButtonFileUpload
            // 
            ToolStripButtonFileUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFileUpload.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFileUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFileUpload.Name = "ToolStripButtonFileUpload";
            ToolStripButtonFileUpload.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFileUpload.Text = "toolStripButton17";
            ToolStripButtonFileUpload.ToolTipText = "File Share";
            // This layout calls InitializeEvents at the end, so its style buttons and Enter
            // handling are wired once the controls exist.
            aTabControlChatPanel.Controls.Add(TabPageInitial);
            TabPageInitial.ResumeLayout(false);
            PanelChatPanelMiddle.ResumeLayout(false);
            PanelChatPanelMiddle.PerformLayout();
            ToolStripChats.ResumeLayout(false);
            ToolStripChats.PerformLayout();
            PanelChatPanelBottom.ResumeLayout(false);
            PanelChatPanelBottom.PerformLayout();
            TabControlChatPanelTypeMessage.ResumeLayout(false);
            TabPageChatMessage.ResumeLayout(false);
            TabPageComments.ResumeLayout(false);
            TabPageQualityAnalyzer.ResumeLayout(false);
            TabPageQualityAnalyzer.PerformLayout();
            PanelChatPanelBottomRight.ResumeLayout(false);
            ToolStripFormatText.ResumeLayout(false);
            ToolStripFormatText.PerformLayout();
            aTabControlChatPanel.ResumeLayout(false);
            // Selects the new visitor tab, as the other chat layouts do.
            aTabControlChatPanel.SelectedTab = TabPageInitial;
            // Each call adds another KeyDown handler to the caller's box. After three visitor tabs
            // built with the same box, Enter runs FormatedRichTextBox_KeyDown three times; each
            // run only sets Handled, so the outcome is the same.
            InitializeEvents();
        }

        /// <summary>
        /// Builds the placeholder tab titled "[NoChat]". It owns a new message box and a send
        /// button and has no key or tag. The tab is not selected and events are not wired, so the
        /// caller decides both.
        /// </summary>
        internal void CreateTabPage(TabControl aTabControlChatPanel)
        {
            // This builds the same controls as the own-button visitor layout, plus a send button
            // and a message box of its own, so it depends on no controls from the caller.
            TabPageInitial = new TabPage();
            PanelChatPanelMiddle = new Panel();
            WebBrowserChatPanel = new WebBrowser();
            ToolStripChats = new ToolStrip();
            ToolStripButtonChatEnd = new ToolStripButton();
            ToolStripButtonForward = new ToolStripButton();
            ToolStripButtonConference = new ToolStripButton();
            ToolStripButton = new ToolStripSeparator();
            ToolStripButtonMailChat = new ToolStripButton();
            ToolStripButtonSave = new ToolStripButton();
            ToolStripButtonPrint = new ToolStripButton();
            ToolStripButtonBookAsTicket = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            ToolStripButtonArchive = new ToolStripButton();
            ToolStripButtonGoBack = new ToolStripButton();
            splitter1 = new Splitter();
            PanelChatPanelBottom = new Panel();
            TabControlChatPanelTypeMessage = new TabControl();
            TabPageChatMessage = new TabPage();
            // Unlike the chat layouts, the message box here is created by this class, not passed
            // in.
            FormatedRichTextBox = new RichTextBox();
            TabPageComments = new TabPage();
            CommentRichTextBox = new RichTextBox();
            TabPageQualityAnalyzer = new TabPage();
            label5=new Label(); 
            textBox3=new TextBox(); 
            textBox2=new TextBox();
            radioButton6=new RadioButton(); 
            radioButton7=new RadioButton();
            radioButton8 =new RadioButton(); 
            radioButton9 =new RadioButton(); 
            radioButton10= new RadioButton();
            label4=new Label(); 
            textBox1=new TextBox();
            radioButton5=new RadioButton(); 
            radioButton4=new RadioButton();
            radioButton3=new RadioButton(); 
            radioButton2=new RadioButton(); 
            radioButton1=new RadioButton();
            label3=new Label();
            PanelChatPanelBottomRight = new Panel();
            // The send button is built only in this layout and in the private five-argument
            // operator layout. In the other layouts ButtonSend keeps whatever it held before,
            // possibly null.
            ButtonSend = new Button();
            ToolStripFormatText = new ToolStrip();
            ToolStripButtonBold = new ToolStripButton();
            ToolStripButtonItalic = new ToolStripButton();
            ToolStripButtonUnderline = new ToolStripButton();
            ToolStripButtonStrike = new ToolStripButton();
            ToolStripButtonFontColor = new ToolStripButton();
            ToolStripButtonHypherLink=new ToolStripButton();
            ToolStripComboFontName = new ToolStripComboBox();
            ToolStripComboFontSize = new ToolStripComboBox();
            ToolStripButtonTimeStamp = new ToolStripButton();
            ToolStripButtonSpellCheck = new ToolStripButton();
            ToolStripButtonCannedMessage = new ToolStripButton();
            ToolStripButtonPushURL = new ToolStripButton();
            ToolStripButtonSendImage = new ToolStripButton();
            ToolStripButtonFileUpload = new ToolStripButton();
            TabPageInitial.SuspendLayout();
            PanelChatPanelMiddle.SuspendLayout();
            ToolStripChats.SuspendLayout();
            PanelChatPanelBottom.SuspendLayout();
            TabControlChatPanelTypeMessage.SuspendLayout();
            TabPageChatMessage.SuspendLayout();
            TabPageComments.SuspendLayout();
            TabPageQualityAnalyzer.SuspendLayout();
            PanelChatPanelBottomRight.SuspendLayout();
            ToolStripFormatText.SuspendLayout();
            // The outer tab control is suspended as in the chat layouts, but this layout never
            // selects the page it adds.
            aTabControlChatPanel.SuspendLayout();            
            // 
            // TabPageInitial
            // 
            TabPageInitial.Controls.Add(this.PanelChatPanelMiddle);
            TabPageInitial.Controls.Add(this.splitter1);
            TabPageInitial.Controls.Add(this.PanelChatPanelBottom);
            TabPageInitial.Location = new System.Drawing.Point(4, 22);
            // Fixed name and title, because there is no visitor or colleague key for the
            // placeholder tab.
            TabPageInitial.Name = "TabPageInitial";
            TabPageInitial.Padding = new System.Windows.Forms.Padding(3);
            TabPageInitial.Size = new System.Drawing.Size(778, 419);
            TabPageInitial.TabIndex = 0;
            // "[NoChat]" is the header text for a tab that has no conversation.
            TabPageInitial.Text = "[NoChat]";
            // No Tag is set, so this page's Tag stays null. The chat layouts, by contrast, store
            // the key there.
            TabPageInitial.UseVisualStyleBackColor = true;
            // 
            // PanelChatPanelMiddle
            // 
            PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            // The action strip goes straight into the middle panel, as in the own-button visitor
            // layout. There is no top panel or close label here.
            PanelChatPanelMiddle.Controls.Add(this.ToolStripChats);
            PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelChatPanelMiddle.Location = new System.Drawing.Point(3, 3);
            PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            PanelChatPanelMiddle.Size = new System.Drawing.Size(772, 298);
            PanelChatPanelMiddle.TabIndex = 19;
            // 
            // WebBrowserChatPanel
            // 
            WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowserChatPanel.Location = new System.Drawing.Point(0, 25);
            WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            WebBrowserChatPanel.Size = new System.Drawing.Size(768, 269);
            WebBrowserChatPanel.TabIndex = 5;
            WebBrowserChatPanel.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // ToolStripChats
            // 
            ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonChatEnd,
            ToolStripButtonForward,
            ToolStripButtonConference,
            this.ToolStripButton,
            ToolStripButtonMailChat,
            ToolStripButtonSave,
            ToolStripButtonPrint,
            ToolStripButtonBookAsTicket,
            this.toolStripSeparator1,
            ToolStripButtonArchive,
            ToolStripButtonGoBack});
            ToolStripChats.Location = new System.Drawing.Point(0, 0);
            ToolStripChats.Name = "ToolStripChats";
            ToolStripChats.Size = new System.Drawing.Size(768, 25);
            ToolStripChats.TabIndex = 3;
            ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            ToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The placeholder uses forward_chat for end chat.
            ToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            ToolStripButtonChatEnd.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonChatEnd.Text = "End Chat";
            // 
            // ToolStripButtonForward
            // 
            ToolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonForward.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonForward.Name = "ToolStripButtonForward";
            ToolStripButtonForward.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonForward.Text = "Chat Forward";
            // 
            // ToolStripButtonConference
            // 
            ToolStripButtonConference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonConference.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonConference.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonConference.Name = "ToolStripButtonConference";
            ToolStripButtonConference.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonConference.Text = "Invite Conference";
            // 
            // ToolStripButton
            // 
            ToolStripButton.Name = "ToolStripButton";
            ToolStripButton.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonMailChat
            // 
            ToolStripButtonMailChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonMailChat.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonMailChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonMailChat.Name = "ToolStripButtonMailChat";
            ToolStripButtonMailChat.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonMailChat.Text = "Mail Chat";
            // 
            // ToolStripButtonSave
            // 
            ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSave.Name = "ToolStripButtonSave";
            ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSave.Text = "Save Chat";
            // 
            // ToolStripButtonPrint
            // 
            ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            ToolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPrint.Text = "Print Chat";
            // 
            // ToolStripButtonBookAsTicket
            // 
            ToolStripButtonBookAsTicket.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBookAsTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBookAsTicket.Name = "ToolStripButtonBookAsTicket";
            ToolStripButtonBookAsTicket.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBookAsTicket.Text = "Book As Ticket";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonArchive
            // 
            ToolStripButtonArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonArchive.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonArchive.Name = "ToolStripButtonArchive";
            ToolStripButtonArchive.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonArchive.Text = "Chat Archive";
            // 
            // ToolStripButtonGoBack
            // 
            ToolStripButtonGoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonGoBack.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonGoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonGoBack.Name = "ToolStripButtonGoBack";
            ToolStripButtonGoBack.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonGoBack.Text = "Go Back";
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(3, 301);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(772, 4);
            splitter1.TabIndex = 18;
            splitter1.TabStop = false;
            // 
            // PanelChatPanelBottom
            // 
            PanelChatPanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelBottom.Controls.Add(this.TabControlChatPanelTypeMessage);
            PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelChatPanelBottom.Location = new System.Drawing.Point(3, 305);
            PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            PanelChatPanelBottom.Size = new System.Drawing.Size(772, 111);
            PanelChatPanelBottom.TabIndex = 17;

            // 
            // TabControlChatPanelTypeMessage
            // 
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageChatMessage);
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageComments);
            TabControlChatPanelTypeMessage.Controls.Add(this.TabPageQualityAnalyzer);
            TabControlChatPanelTypeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControlChatPanelTypeMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabControlChatPanelTypeMessage.Location = new System.Drawing.Point(0, 25);
            TabControlChatPanelTypeMessage.Name = "TabControlChatPanelTypeMessage";
            TabControlChatPanelTypeMessage.SelectedIndex = 0;
            TabControlChatPanelTypeMessage.Size = new System.Drawing.Size(672, 82);
            TabControlChatPanelTypeMessage.TabIndex = 6;
            // 
            // TabPageChatMessage
            // 
            TabPageChatMessage.Controls.Add(this.FormatedRichTextBox);
            TabPageChatMessage.Location = new System.Drawing.Point(4, 22);
            TabPageChatMessage.Name = "TabPageChatMessage";
            TabPageChatMessage.Padding = new System.Windows.Forms.Padding(3);
            TabPageChatMessage.Size = new System.Drawing.Size(664, 56);
            TabPageChatMessage.TabIndex = 0;
            TabPageChatMessage.Text = "Chat Message";
            TabPageChatMessage.UseVisualStyleBackColor = true;
            // 
            // FormatedRichTextBox
            // 
             FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
             FormatedRichTextBox.Location = new System.Drawing.Point(3, 3);
             FormatedRichTextBox.Name = "FormatedRichTextBox";
             FormatedRichTextBox.Size = new System.Drawing.Size(658, 50);
             FormatedRichTextBox.TabIndex = 0;
             // The new box starts empty anyway; setting Text to empty matches what the other
             // layouts do.
             FormatedRichTextBox.Text = "";
            // 
            // TabPageComments
            // 
            TabPageComments.Controls.Add(this.CommentRichTextBox);
            TabPageComments.Location = new System.Drawing.Point(4, 22);
            TabPageComments.Name = "TabPageComments";
            TabPageComments.Padding = new System.Windows.Forms.Padding(3);
            TabPageComments.Size = new System.Drawing.Size(664, 56);
            TabPageComments.TabIndex = 1;
            TabPageComments.Text = "Agent Comments";
            TabPageComments.UseVisualStyleBackColor = true;
            // 
            // CommentRichTextBox
            // 
            CommentRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            CommentRichTextBox.Location = new System.Drawing.Point(3, 3);
            CommentRichTextBox.Name = "CommentRichTextBox";
            CommentRichTextBox.Size = new System.Drawing.Size(658, 50);
            CommentRichTextBox.TabIndex = 1;
            CommentRichTextBox.Text = "";
            // 
            // TabPageQualityAnalyzer
            // 
            TabPageQualityAnalyzer.AutoScroll = true;
            TabPageQualityAnalyzer.BackColor = System.Drawing.SystemColors.ControlDark;
            TabPageQualityAnalyzer.Controls.Add(this.label5);
            TabPageQualityAnalyzer.Controls.Add(this.textBox3);
            TabPageQualityAnalyzer.Controls.Add(this.textBox2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton6);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton7);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton8);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton9);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton10);
            TabPageQualityAnalyzer.Controls.Add(this.label4);
            TabPageQualityAnalyzer.Controls.Add(this.textBox1);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton5);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton4);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton3);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton2);
            TabPageQualityAnalyzer.Controls.Add(this.radioButton1);
            TabPageQualityAnalyzer.Controls.Add(this.label3);
            TabPageQualityAnalyzer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPageQualityAnalyzer.Location = new System.Drawing.Point(4, 22);
            TabPageQualityAnalyzer.Name = "TabPageQualityAnalyzer";
            TabPageQualityAnalyzer.Padding = new System.Windows.Forms.Padding(3);
            TabPageQualityAnalyzer.Size = new System.Drawing.Size(664, 56);
            TabPageQualityAnalyzer.TabIndex = 2;
            TabPageQualityAnalyzer.Text = "Quality Analyzer";
            TabPageQualityAnalyzer.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(6, 124);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(129, 13);
            label5.TabIndex = 15;
            label5.Text = "Overall Comments";
            // 
            // textBox3
            // 
            textBox3.Location = new System.Drawing.Point(158, 95);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(324, 70);
            textBox3.TabIndex = 14;
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(281, 50);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(201, 40);
            textBox2.TabIndex = 13;
            // 
            // radioButton6
            // 
            radioButton6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton6.Location = new System.Drawing.Point(246, 53);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(14, 34);
            radioButton6.TabIndex = 12;
            radioButton6.Text = "5";
            radioButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            radioButton7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton7.Location = new System.Drawing.Point(224, 53);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(14, 34);
            radioButton7.TabIndex = 11;
            radioButton7.Text = "4";
            radioButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            radioButton8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton8.Location = new System.Drawing.Point(202, 53);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new System.Drawing.Size(14, 34);
            radioButton8.TabIndex = 10;
            radioButton8.Text = "3";
            radioButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            radioButton9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton9.Location = new System.Drawing.Point(180, 53);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new System.Drawing.Size(14, 34);
            radioButton9.TabIndex = 9;
            radioButton9.Text = "2";
            radioButton9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            radioButton10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton10.Location = new System.Drawing.Point(158, 53);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new System.Drawing.Size(14, 34);
            radioButton10.TabIndex = 8;
            radioButton10.Text = "1";
            radioButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton10.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(6, 63);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 14);
            label4.TabIndex = 7;
            label4.Text = "Language Ratings";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(281, 5);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(201, 40);
            textBox1.TabIndex = 6;
            // 
            // radioButton5
            // 
            radioButton5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton5.Location = new System.Drawing.Point(246, 8);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(14, 34);
            radioButton5.TabIndex = 5;
            radioButton5.Text = "5";
            radioButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton4.Location = new System.Drawing.Point(224, 8);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(14, 34);
            radioButton4.TabIndex = 4;
            radioButton4.Text = "4";
            radioButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            radioButton3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton3.Location = new System.Drawing.Point(202, 8);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(14, 34);
            radioButton3.TabIndex = 3;
            radioButton3.Text = "3";
            radioButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton2.Location = new System.Drawing.Point(180, 8);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(14, 34);
            radioButton2.TabIndex = 2;
            radioButton2.Text = "2";
            radioButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(158, 8);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(14, 34);
            radioButton1.TabIndex = 1;
            radioButton1.TabStop = true;
            radioButton1.Text = "1";
            radioButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(6, 18);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 14);
            label3.TabIndex = 0;
            label3.Text = "Overall Ratings";
            // 
            // PanelChatPanelBottomRight
            // 
            PanelChatPanelBottomRight.Controls.Add(this.ButtonSend);
            // The send button is the only child of the right panel. It has a fixed position and is
            // not docked.
            PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelChatPanelBottomRight.Location = new System.Drawing.Point(672, 25);
            PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            PanelChatPanelBottomRight.Size = new System.Drawing.Size(96, 82);
            PanelChatPanelBottomRight.TabIndex = 5;
            // 
            // ButtonSend
            // 
            ButtonSend.Location = new System.Drawing.Point(3, 22);
            ButtonSend.Name = "ButtonSend";
            // At (3, 22) and 90 by 50, the button leaves 3 pixels on each side of the 96-pixel
            // panel (3 + 90 + 3 = 96) and ends at 22 + 50 = 72 of the panel's 82-pixel height.
            ButtonSend.Size = new System.Drawing.Size(90, 50);
            ButtonSend.TabIndex = 0;
            ButtonSend.Text = "Send";
            ButtonSend.UseVisualStyleBackColor = true;
          
            // 
            // ToolStripFormatText
            // 
            ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonBold,
            ToolStripButtonItalic,
            ToolStripButtonUnderline,
            ToolStripButtonStrike,
            ToolStripButtonFontColor,
            ToolStripButtonHypherLink,
            ToolStripComboFontName,
            ToolStripComboFontSize,
            ToolStripButtonTimeStamp,
            ToolStripButtonSpellCheck,
            ToolStripButtonCannedMessage,
            ToolStripButtonPushURL,
            ToolStripButtonSendImage,
            ToolStripButtonFileUpload});
            ToolStripFormatText.Location = new System.Drawing.Point(0, 0);
            ToolStripFormatText.Name = "ToolStripFormatText";
            ToolStripFormatText.Size = new System.Drawing.Size(768, 25);
            ToolStripFormatText.TabIndex = 4;
            ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            ToolStripButtonBold.Checked = true;
            ToolStripButtonBold.CheckOnClick = true;
            ToolStripButtonBold.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBold.Name = "ToolStripButtonBold";
            ToolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBold.Text = "Bold";
            ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            ToolStripButtonItalic.Checked = true;
            ToolStripButtonItalic.CheckOnClick = true;
            ToolStripButtonItalic.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            ToolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonItalic.Text = "toolStripButton2";
            ToolStripButtonItalic.ToolTipText = "Bold (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            ToolStripButtonUnderline.Checked = true;
            ToolStripButtonUnderline.CheckOnClick = true;
            ToolStripButtonUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonUnderline.Text = "toolStripButton3";
            ToolStripButtonUnderline.ToolTipText = "Bold (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            ToolStripButtonStrike.Checked = true;
            ToolStripButtonStrike.CheckOnClick = true;
            ToolStripButtonStrike.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            ToolStripButtonStrike.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonStrike.Text = "toolStripButton4";
            ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFontColor.Text = "toolStripButton5";
            ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripButtonHypherLink
            // 
            ToolStripButtonHypherLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonHypherLink.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonHypherLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonHypherLink.Name = "ToolStripButtonHypherLink";
            ToolStripButtonHypherLink.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonHypherLink.Text = "toolStripButton11";
            ToolStripButtonHypherLink.ToolTipText = "Hypherlink";
            // 
            // ToolStripComboFontName
            // 
            ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontName.Name = "ToolStripComboFontName";
            ToolStripComboFontName.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripComboFontSize
            // 
            ToolStripComboFontSize.AutoSize = false;
            ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            ToolStripComboFontSize.Size = new System.Drawing.Size(35, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            ToolStripButtonTimeStamp.Checked = true;
            ToolStripButtonTimeStamp.CheckOnClick = true;
            ToolStripButtonTimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonTimeStamp.Text = "toolStripButton12";
            ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            ToolStripButtonSpellCheck.Checked = true;
            ToolStripButtonSpellCheck.CheckOnClick = true;
            ToolStripButtonSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSpellCheck.Text = "toolStripButton13";
            ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonCannedMessage.Text = "toolStripButton14";
            ToolStripButtonCannedMessage.ToolTipText = "Canned Message";

            //
            // ToolStripButtonPushURL
            // 
            ToolStripButtonPushURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPushURL.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPushURL.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPushURL.Name = "ToolStripButtonPushURL";
            ToolStripButtonPushURL.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPushURL.Text = "toolStripButton15";
            ToolStripButtonPushURL.ToolTipText = "Push URL";
            //
            // ToolStripButtonSendImage
            // 
            ToolStripButtonSendImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSendImage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSendImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSendImage.Name = "ToolStripButtonSendImage";
            ToolStripButtonSendImage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSendImage.Text = "toolStripButton16";
            ToolStripButtonSendImage.ToolTipText = "Send Image URL";

            //
            // ToolStripButtonFileUpload
            // 
            ToolStripButtonFileUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFileUpload.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFileUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFileUpload.Name = "ToolStripButtonFileUpload";
            ToolStripButtonFileUpload.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFileUpload.Text = "toolStripButton17";
            ToolStripButtonFileUpload.ToolTipText = "File Share";
            // The placeholder is added at the end of the tab control's pages, like the chat tabs,
            // but it is not selected.
            aTabControlChatPanel.Controls.Add(TabPageInitial);
            TabPageInitial.ResumeLayout(false);
            PanelChatPanelMiddle.ResumeLayout(false);
            PanelChatPanelMiddle.PerformLayout();
            ToolStripChats.ResumeLayout(false);
            ToolStripChats.PerformLayout();
            PanelChatPanelBottom.ResumeLayout(false);
            PanelChatPanelBottom.PerformLayout();
            TabControlChatPanelTypeMessage.ResumeLayout(false);
            TabPageChatMessage.ResumeLayout(false);
            TabPageComments.ResumeLayout(false);
            TabPageQualityAnalyzer.ResumeLayout(false);
            TabPageQualityAnalyzer.PerformLayout();
            PanelChatPanelBottomRight.ResumeLayout(false);
            ToolStripFormatText.ResumeLayout(false);
            ToolStripFormatText.PerformLayout();
            // No SelectedTab change here, so adding the placeholder does not take focus from the
            // current tab.
            aTabControlChatPanel.ResumeLayout(false);
        }
        /// <summary>
        /// Operator (colleague) layout that reuses the caller's end-chat button, message box and
        /// close label. It has no comment or quality pages: the message box sits directly in the
        /// bottom panel.
        /// </summary>
        internal void CreateTabPageForOperator(TabControl aTabControlChatPanel,ToolStripButton aToolStripButtonChatEnd, RichTextBox aRichText, Label aCloseLabel, object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
            // Fields this layout does not assign keep whatever an earlier build left in them.
            // These include the inner tab control, its three pages, ButtonSend, and the forward,
            // conference, mail and ticket buttons.
            TabPageInitial = new TabPage();
            PanelChatPanelMiddle = new Panel();
            WebBrowserChatPanel = new WebBrowser();
            PanelChatTop = new Panel();
            ToolStripChats = new ToolStrip();
            // The end-chat button is stored and styled below, but it is not added to this layout's
            // action strip. Only the strip's own items are shown.
            ToolStripButtonChatEnd = aToolStripButtonChatEnd;
            // The new separators and the save, print, archive and go-back buttons are the six
            // items that make up the whole action strip here.
            ToolStripButton = new ToolStripSeparator();
            ToolStripButtonSave = new ToolStripButton();
            ToolStripButtonPrint = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            ToolStripButtonArchive = new ToolStripButton();
            ToolStripButtonGoBack = new ToolStripButton();
            splitter1 = new Splitter();
            PanelChatPanelBottom = new Panel();
            // The caller's message box goes straight into the bottom panel, with no inner tab
            // control.
            FormatedRichTextBox = aRichText;
            // The caller's close label is restyled exactly as in the caller-button visitor layout
            // and docked at the right of the top panel.
            LabelCloseChatTab = aCloseLabel;
            PanelChatPanelBottomRight = new Panel();
            ToolStripFormatText = new ToolStrip();
            ToolStripButtonBold = new ToolStripButton();
            ToolStripButtonItalic = new ToolStripButton();
            ToolStripButtonUnderline = new ToolStripButton();
            ToolStripButtonStrike = new ToolStripButton();
            ToolStripButtonFontColor = new ToolStripButton();
            ToolStripButtonHypherLink = new ToolStripButton();
            ToolStripComboFontName = new ToolStripComboBox();
            ToolStripComboFontSize = new ToolStripComboBox();
            ToolStripButtonTimeStamp = new ToolStripButton();
            ToolStripButtonSpellCheck = new ToolStripButton();
            ToolStripButtonCannedMessage = new ToolStripButton();
            ToolStripButtonPushURL = new ToolStripButton();
            ToolStripButtonSendImage = new ToolStripButton();
            ToolStripButtonFileUpload = new ToolStripButton();
            TabPageInitial.SuspendLayout();
            PanelChatPanelMiddle.SuspendLayout();
            ToolStripChats.SuspendLayout();
            PanelChatPanelBottom.SuspendLayout();
            PanelChatPanelBottomRight.SuspendLayout();
            ToolStripFormatText.SuspendLayout();
            aTabControlChatPanel.SuspendLayout();
            // The top panel is suspended last and resumed near the end, matching the visitor
            // layout that also uses it.
            PanelChatTop.SuspendLayout();
            // 
            // TabPageInitial
            // 
            TabPageInitial.Controls.Add(this.PanelChatPanelMiddle);
            TabPageInitial.Controls.Add(this.splitter1);
            TabPageInitial.Controls.Add(this.PanelChatPanelBottom);
            TabPageInitial.Location = new System.Drawing.Point(4, 22);
            // Name, title and key all come from the caller, as in the visitor layouts.
            TabPageInitial.Name = aTabPageName;
            TabPageInitial.Padding = new System.Windows.Forms.Padding(3);
            TabPageInitial.Size = new System.Drawing.Size(778, 419);
            TabPageInitial.TabIndex = 0;
            TabPageInitial.Text = aTabPageTitle;
            TabPageInitial.Tag = aTabPageKey;
            TabPageInitial.UseVisualStyleBackColor = true;
            // 
            // PanelChatPanelMiddle
            // 
            PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            // The browser (Fill) is added before the top panel (Top), so the top panel with strip
            // and close label takes the top edge first.
            PanelChatPanelMiddle.Controls.Add(this.PanelChatTop);
            PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelChatPanelMiddle.Location = new System.Drawing.Point(3, 3);
            PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            PanelChatPanelMiddle.Size = new System.Drawing.Size(772, 298);
            PanelChatPanelMiddle.TabIndex = 19;
            // 
            // WebBrowserChatPanel
            // 
            WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowserChatPanel.Location = new System.Drawing.Point(0, 25);
            WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            WebBrowserChatPanel.Size = new System.Drawing.Size(768, 269);
            WebBrowserChatPanel.TabIndex = 5;
            WebBrowserChatPanel.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // PanelChatTop
            // 
            PanelChatTop.AutoSize = true;
            // ToolStrip defaults to Dock Top, so inside the top panel the strip runs along the
            // top, to the left of the close label.
            PanelChatTop.Controls.Add(this.ToolStripChats);
            // The close label is added last, so it docks Right first and the strip fills the width
            // left of it.
            PanelChatTop.Controls.Add(this.LabelCloseChatTab);
            PanelChatTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelChatTop.Location = new System.Drawing.Point(0, 0);
            PanelChatTop.Name = "PanelChatTop";
            PanelChatTop.Size = new System.Drawing.Size(768, 25);
            PanelChatTop.TabIndex = 6;
           
            // The close mark gets the same styling as in the caller-button visitor layout: flat,
            // in the control color, with the X aligned right.
            LabelCloseChatTab.BackColor = System.Drawing.SystemColors.Control;
            LabelCloseChatTab.Dock = System.Windows.Forms.DockStyle.Right;
            LabelCloseChatTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LabelCloseChatTab.Location = new System.Drawing.Point(754, 0);
            LabelCloseChatTab.Name = "LabelCloseChatTab";
            LabelCloseChatTab.Size = new System.Drawing.Size(14, 25);
            LabelCloseChatTab.TabIndex = 6;
            LabelCloseChatTab.Text = "X";
            LabelCloseChatTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // 
            // ToolStripChats
            // 
            ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton,
            ToolStripButtonSave,
            ToolStripButtonPrint,
            this.toolStripSeparator1,
            ToolStripButtonArchive,
            ToolStripButtonGoBack});
            // The strip holds six items: separator, save, print, second separator, archive and go
            // back. The end-chat button is not in the list, so the strip starts with a separator.
            ToolStripChats.Location = new System.Drawing.Point(0, 0);
            ToolStripChats.Name = "ToolStripChats";
            ToolStripChats.Size = new System.Drawing.Size(768, 25);
            ToolStripChats.TabIndex = 3;
            ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            aToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Here the caller's end button gets forward_chat, while the caller-button visitor
            // layout gives it chat_friend. It is one object, so the image set by the layout built
            // last is the one it shows wherever it sits.
            aToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.forward_chat;
            aToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            aToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            aToolStripButtonChatEnd.Size = new System.Drawing.Size(23, 22);
            aToolStripButtonChatEnd.Text = "End Chat";

            // 
            // ToolStripButton
            // 
            ToolStripButton.Name = "ToolStripButton";
            ToolStripButton.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonSave
            // 
            ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSave.Name = "ToolStripButtonSave";
            ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSave.Text = "Save Chat";
            //
            // ToolStripButtonPrint
            // 
            ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            ToolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPrint.Text = "Print Chat";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonArchive
            // 
            ToolStripButtonArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonArchive.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonArchive.Name = "ToolStripButtonArchive";
            ToolStripButtonArchive.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonArchive.Text = "Chat Archive";
            // 
            // ToolStripButtonGoBack
            // 
            ToolStripButtonGoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonGoBack.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonGoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonGoBack.Name = "ToolStripButtonGoBack";
            ToolStripButtonGoBack.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonGoBack.Text = "Go Back";
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(3, 301);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(772, 4);
            splitter1.TabIndex = 18;
            splitter1.TabStop = false;
            // 
            // PanelChatPanelBottom
            // 
            PanelChatPanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Added first, the message box docks Fill and gets the space left after the format
            // strip (top) and the right panel (right).
            PanelChatPanelBottom.Controls.Add(this.FormatedRichTextBox);
            PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelChatPanelBottom.Location = new System.Drawing.Point(3, 305);
            PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            PanelChatPanelBottom.Size = new System.Drawing.Size(772, 111);
            PanelChatPanelBottom.TabIndex = 17;
           
            // 
            // FormatedRichTextBox
            // 
             FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
             // Here the message box's parent is the bottom panel, not a tab page, so it does not
             // pick up the inner tab control's bold font. Unless it has a Font of its own, it
             // inherits one through its new parent chain.
             FormatedRichTextBox.Location = new System.Drawing.Point(3, 3);
             FormatedRichTextBox.Name = "FormatedRichTextBox";
             FormatedRichTextBox.Size = new System.Drawing.Size(658, 50);
             FormatedRichTextBox.TabIndex = 0;
             // Clears whatever the caller's box held.
             FormatedRichTextBox.Text = "";
           
            // 
            // PanelChatPanelBottomRight
            // 
            PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelChatPanelBottomRight.Location = new System.Drawing.Point(672, 25);
            PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            PanelChatPanelBottomRight.Size = new System.Drawing.Size(96, 82);
            PanelChatPanelBottomRight.TabIndex = 5;

            // 
            // ToolStripFormatText
            // 
            ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonBold,
            ToolStripButtonItalic,
            ToolStripButtonUnderline,
            ToolStripButtonStrike,
            ToolStripButtonFontColor,
            ToolStripButtonHypherLink,
            ToolStripComboFontName,
            ToolStripComboFontSize,
            ToolStripButtonTimeStamp,
            ToolStripButtonSpellCheck,
            ToolStripButtonCannedMessage,
            ToolStripButtonPushURL,
            ToolStripButtonSendImage,
            ToolStripButtonFileUpload});
            // This is the full fourteen-item format strip, the same as in the visitor layouts,
            // including the link and media buttons.
            ToolStripFormatText.Location = new System.Drawing.Point(0, 0);
            ToolStripFormatText.Name = "ToolStripFormatText";
            ToolStripFormatText.Size = new System.Drawing.Size(768, 25);
            ToolStripFormatText.TabIndex = 4;
            ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            ToolStripButtonBold.Checked = true;
            ToolStripButtonBold.CheckOnClick = true;
            ToolStripButtonBold.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBold.Name = "ToolStripButtonBold";
            ToolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBold.Text = "Bold";
            ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            ToolStripButtonItalic.Checked = true;
            ToolStripButtonItalic.CheckOnClick = true;
            ToolStripButtonItalic.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            ToolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonItalic.Text = "toolStripButton2";
            ToolStripButtonItalic.ToolTipText = "Bold (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            ToolStripButtonUnderline.Checked = true;
            ToolStripButtonUnderline.CheckOnClick = true;
            ToolStripButtonUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonUnderline.Text = "toolStripButton3";
            ToolStripButtonUnderline.ToolTipText = "Bold (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            ToolStripButtonStrike.Checked = true;
            ToolStripButtonStrike.CheckOnClick = true;
            ToolStripButtonStrike.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            ToolStripButtonStrike.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonStrike.Text = "toolStripButton4";
            ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFontColor.Text = "toolStripButton5";
            ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripButtonHypherLink
            // 
            ToolStripButtonHypherLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonHypherLink.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonHypherLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonHypherLink.Name = "ToolStripButtonHypherLink";
            ToolStripButtonHypherLink.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonHypherLink.Text = "toolStripButton11";
            ToolStripButtonHypherLink.ToolTipText = "Hypherlink";
            // 
            // ToolStripComboFontName
            // 
            ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontName.Name = "ToolStripComboFontName";
            ToolStripComboFontName.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripComboFontSize
            // 
            ToolStripComboFontSize.AutoSize = false;
            ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            ToolStripComboFontSize.Size = new System.Drawing.Size(35, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            ToolStripButtonTimeStamp.Checked = true;
            ToolStripButtonTimeStamp.CheckOnClick = true;
            ToolStripButtonTimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonTimeStamp.Text = "toolStripButton12";
            ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            ToolStripButtonSpellCheck.Checked = true;
            ToolStripButtonSpellCheck.CheckOnClick = true;
            ToolStripButtonSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSpellCheck.Text = "toolStripButton13";
            ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonCannedMessage.Text = "toolStripButton14";
            ToolStripButtonCannedMessage.ToolTipText = "Canned Message";

            //
            // ToolStripButtonPushURL
            // 
            ToolStripButtonPushURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPushURL.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPushURL.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPushURL.Name = "ToolStripButtonPushURL";
            ToolStripButtonPushURL.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPushURL.Text = "toolStripButton15";
            ToolStripButtonPushURL.ToolTipText = "Push URL";
            //
            // ToolStripButtonSendImage
            // 
            ToolStripButtonSendImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSendImage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSendImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSendImage.Name = "ToolStripButtonSendImage";
            ToolStripButtonSendImage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSendImage.Text = "toolStripButton16";
            ToolStripButtonSendImage.ToolTipText = "Send Image URL";

            //
            // ToolStripButtonFileUpload
            // 
            ToolStripButtonFileUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFileUpload.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFileUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFileUpload.Name = "ToolStripButtonFileUpload";
            ToolStripButtonFileUpload.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFileUpload.Text = "toolStripButton17";
            ToolStripButtonFileUpload.ToolTipText = "File Share";
            // The page is added while layout is still suspended, and the containers then resume
            // from the inside out.
            aTabControlChatPanel.Controls.Add(TabPageInitial);
            TabPageInitial.ResumeLayout(false);
            PanelChatPanelMiddle.ResumeLayout(false);
            PanelChatPanelMiddle.PerformLayout();
            ToolStripChats.ResumeLayout(false);
            ToolStripChats.PerformLayout();
            PanelChatPanelBottom.ResumeLayout(false);
            PanelChatPanelBottom.PerformLayout();
           
            // This layout has no inner tab control or quality page to resume. Only the containers
            // it suspended are resumed.
            PanelChatPanelBottomRight.ResumeLayout(false);
            ToolStripFormatText.ResumeLayout(false);
            ToolStripFormatText.PerformLayout();
            PanelChatTop.ResumeLayout(false);
            PanelChatTop.PerformLayout();
            aTabControlChatPanel.ResumeLayout(false);
            // Selecting the new page raises the tab control's selection events. By then
            // IsVisitorChat is already false for this tab.
            aTabControlChatPanel.SelectedTab = TabPageInitial;
            // Wires style buttons and Enter suppression for operator tabs. This adds another
            // KeyDown handler to the caller's box on each call.
            InitializeEvents();

        }

        /// <summary>
        /// Hooks the four style buttons and the message box's key handler. Font color, link, combos
        /// and the other tools are not hooked here.
        /// </summary>
        private void InitializeEvents()
        {
            // Each += adds one subscription. The four style buttons are new on every build that
            // reaches this method, so each carries exactly one handler. Only the message box can
            // be wired more than once.
            ToolStripButtonBold.Click += new System.EventHandler(ToolStripButtonBold_Click);
            // The handlers read the fields when they run, not when they are wired. A click on an
            // older tab's style button therefore acts on the message box of the tab this instance
            // built last.
            ToolStripButtonItalic.Click += new System.EventHandler(ToolStripButtonItalic_Click);
            ToolStripButtonUnderline.Click += new System.EventHandler(ToolStripButtonUnderline_Click);
            ToolStripButtonStrike.Click += new System.EventHandler(ToolStripButtonStrike_Click);
            // Adds a handler and never removes one. Wiring the same box again makes the handler
            // run once per wiring.
            FormatedRichTextBox.KeyDown += new KeyEventHandler(this.FormatedRichTextBox_KeyDown);
            

        }
        
        /// <summary>
        /// Stops plain Enter from inserting a line break in the message box. KeyData must equal
        /// Enter with no modifier, so Shift+Enter or Ctrl+Enter still reach the box and become new
        /// lines. Newlines reach the HTML converters as "\n".
        /// </summary>
        private void FormatedRichTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the exact value Keys.Enter matches. Any modifier changes KeyData and lets the
            // key through.
            if (e.KeyData == Keys.Enter)
            {
                // Setting Handled makes the box ignore the key, so no paragraph is inserted. The
                // handler does nothing else with the key.
                e.Handled=true;
            }    
        }
        /// <summary>
        /// The four click handlers only pass the call on to the public style methods, which can
        /// also be called directly with no button involved.
        /// </summary>
        private void ToolStripButtonBold_Click(object sender, EventArgs e)
        {
            BoldText();
        }
        private void ToolStripButtonItalic_Click(object sender, EventArgs e)
        {
            ItalizeText();
        }
        private void ToolStripButtonUnderline_Click(object sender, EventArgs e)
        {
            UnderLineText();
        }
        private void ToolStripButtonStrike_Click(object sender, EventArgs e)
        {
            StrikeOutText();
        }
        /// <summary>
        /// Toggles bold on the current selection, or on the caret position when nothing is
        /// selected. The toggle is decided by whether the selection's font is bold. The button's
        /// check mark is then set to match, which overrides the flip CheckOnClick just made.
        /// </summary>
        public void BoldText()
        {

            // The whole body is wrapped so that any exception, such as one from building the new
            // Font, is passed on to the caller.
            try
            {
                // SelectionFont is null when the selection mixes fonts. Nothing is changed then.
                if (FormatedRichTextBox.SelectionFont == null)
                {
                    // Returning early leaves the button's mark as CheckOnClick flipped it, because
                    // the mark is only reset further down.
                    return;
                }
                // Copying the current style bits first lets the change below touch only the bold
                // bit.
                FontStyle newStyle = FormatedRichTextBox.SelectionFont.Style;

                // Set the current font style.
                if (FormatedRichTextBox.SelectionFont.Bold)
                {
                    // Clears only the bold bit and keeps italic, underline and strike as they
                    // were.
                    newStyle &= ~FontStyle.Bold;
                    // For example, Bold | Underline is 1 | 4 = 5. Clearing bold gives 4, plain
                    // underline, and the button shows unpressed.
                    ToolStripButtonBold.Checked = false;
                }
                else
                {
                    // For example, Italic alone is 2. Adding bold gives 2 | 1 = 3, bold italic,
                    // and the button shows pressed.
                    newStyle |= FontStyle.Bold;
                    ToolStripButtonBold.Checked = true;
                }

                // A new Font is built from the selection's family and size with the new style
                // bits. That is how a RichTextBox changes one style without touching the others.
                FormatedRichTextBox.SelectionFont = new Font(FormatedRichTextBox.SelectionFont, newStyle);
                // Focus goes back to the box so typing continues after the button click.
                FormatedRichTextBox.Focus();
            }
            catch (Exception e)
            {
                // The catch passes the exception on. Raised from a Click handler, it reaches the
                // UI thread's unhandled-exception handling.
                throw e;
            }
        }
        /// <summary>
        /// Same toggle pattern as BoldText, for italic.
        /// </summary>
        public void ItalizeText()
        {

            try
            {
                // Throws when the selection spans mixed fonts, since SelectionFont is then null.
                FontStyle newStyle = FormatedRichTextBox.SelectionFont.Style;

                // Set the current font style.
                if (FormatedRichTextBox.SelectionFont.Italic)
                {
                    // Italic is bit 2. From bold italic, 3, clearing it leaves 1, plain bold.
                    newStyle &= ~FontStyle.Italic;
                    ToolStripButtonItalic.Checked = false;
                }
                else
                {
                    newStyle |= FontStyle.Italic;
                    ToolStripButtonItalic.Checked = true;
                }

                FormatedRichTextBox.SelectionFont = new Font(FormatedRichTextBox.SelectionFont, newStyle);
                FormatedRichTextBox.Focus();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Same toggle pattern as BoldText, for underline.
        /// </summary>
        public void UnderLineText()
        {

            try
            {
                FontStyle newStyle = FormatedRichTextBox.SelectionFont.Style;

                // Set the current font style.
                if (FormatedRichTextBox.SelectionFont.Underline)
                {
                    // Underline is bit 4. From bold underline, 5, clearing it leaves 1.
                    newStyle &= ~FontStyle.Underline;
                    ToolStripButtonUnderline.Checked = false;
                }
                else
                {
                    // For example, from italic, 2, adding underline gives 2 | 4 = 6.
                    newStyle |= FontStyle.Underline;
                    ToolStripButtonUnderline.Checked = true;
                }

                FormatedRichTextBox.SelectionFont = new Font(FormatedRichTextBox.SelectionFont, newStyle);
                FormatedRichTextBox.Focus();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Same toggle pattern as BoldText, for strikeout.
        /// </summary>
        public void StrikeOutText()
        {
            try
            {
                // Throws when the selection spans mixed fonts, since SelectionFont is then null.
                FontStyle newStyle = FormatedRichTextBox.SelectionFont.Style;

                // Set the current font style.
                if (FormatedRichTextBox.SelectionFont.Strikeout)
                {
                    // Strikeout is bit 8. From bold strikeout, 9, clearing it leaves 1.
                    newStyle &= ~FontStyle.Strikeout;
                    ToolStripButtonStrike.Checked = false;
                }
                else
                {
                    // From regular, 0, adding strikeout gives 8.
                    newStyle |= FontStyle.Strikeout;
                    ToolStripButtonStrike.Checked = true;
                }

                FormatedRichTextBox.SelectionFont = new Font(FormatedRichTextBox.SelectionFont, newStyle);
                FormatedRichTextBox.Focus();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// This method will take the contents in RichTextBox and Convert to HTML Fomatting string
        /// </summary>
        internal string ConvertToHTML()
        {
            // Putting the caret at 0 makes SelectionFont and SelectionColor report the formatting
            // at the start of the text. That becomes the opening font tag.
            FormatedRichTextBox.Select(0, 0);
            // For an empty box this still gives the box's current font, so even an empty message
            // gets a full opening font tag.
            Font font = FormatedRichTextBox.SelectionFont;
            // The color starts from the same first position and is compared with each later
            // character to detect color changes.
            Color color = FormatedRichTextBox.SelectionColor;
            // The conversion changes the box's selection one character at a time and clears the
            // box at the end. It is meant to run once per message, on the UI thread.
            int i = 0;
            // The HTML is built by repeated concatenation, one piece per character, and each step
            // creates a new string.
            string chatwriting = string.Empty;
            // The HTML size is the point size times 3/10, as a float. For example, 10pt gives 3,
            // 12pt gives 3.6 and 8.25pt gives 2.475. The color comes out in HTML form, such as
            // #FF0000 or a known name like Red.
            chatwriting = "<span><font face='" + font.Name + "' size='" + (font.Size * 3 / 10) + "' color='" + ColorTranslator.ToHtml(color) + "'>";
            // The opening style tags follow the first character's font. The loop emits only
            // changes after that.
            if (font.Bold) chatwriting = chatwriting + "<b>";
            // For example, a first character in bold italic opens <b><i> right after the font tag.
            // Both stay open until a character without them comes along.
            if (font.Italic) chatwriting = chatwriting + "<i>";
            if (font.Underline) chatwriting = chatwriting + "<u>";
            if (font.Strikeout) chatwriting = chatwriting + "<s>";
            // Each pass looks at one character. The loop runs on the current Text length, and an
            // empty box yields only the opening and closing tags.
            for (i = 0; i < FormatedRichTextBox.Text.Length; i++)
            {                        
               // A link starts here only if the first pending start offset equals i as a boxed
               // int. Links must be queued in text order, because only entry 0 is ever checked.
               if (ALHyperLinkTextStartPosition.Count > 0 && ALHyperLinkTextStartPosition[0].Equals(i))
               {
                 // Jumps i to the link's last character, so the loop's i++ resumes just after it.
                 // For a start of 5 and a length of 4, i becomes 8 and the next pass reads
                 // character 9.
                 i = Convert.ToInt32(ALHyperLinkTextStartPosition[0].ToString()) + Convert.ToInt32(ALHyperLinkTextLength[0].ToString()) - 1;
                 // The stored link HTML is inserted as it is, without encoding, in place of the
                 // covered characters.
                 chatwriting = chatwriting + ALHyperLink[0];
                 // All three lists drop their head together to stay aligned. Links whose start is
                 // never reached stay queued for the next conversion.
                 ALHyperLinkTextStartPosition.RemoveAt(0);
                 ALHyperLinkTextLength.RemoveAt(0);
                 ALHyperLink.RemoveAt(0);
               }
               else
               {               
                bool fontClrChanged, propertyChanged, urlChanged;
                // The flags start false for each character, so a new font tag is emitted only at
                // the character where the face, size or color changes.
                fontClrChanged = false;
                propertyChanged = false;
                urlChanged = false;
                // Selecting one character makes SelectionFont, SelectionColor and SelectedText
                // describe just that character.
                FormatedRichTextBox.Select(i, 1);

                // Font.Equals compares family, size, style and unit, so any style or size change
                // enters this block.
                if (!font.Equals(FormatedRichTextBox.SelectionFont))
                {
                    // Each style bit opens or closes its tag only when it differs from the
                    // previous character. Tags are emitted in the order b, i, u, s whether opening
                    // or closing.
                    if (!font.Bold && FormatedRichTextBox.SelectionFont.Bold)
                    {
                        // For example, after plain "ab", a bold "c" appends <b> before the c, and
                        // a plain "d" after it appends </b> before the d.
                        chatwriting = chatwriting + "<b>";
                        propertyChanged = true;
                    }
                    else if (font.Bold && !FormatedRichTextBox.SelectionFont.Bold)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</b>";
                    }
                    if (!font.Italic && FormatedRichTextBox.SelectionFont.Italic)
                    {
                        chatwriting = chatwriting + "<i>";
                        propertyChanged = true;

                    }
                    else if (font.Italic && !FormatedRichTextBox.SelectionFont.Italic)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</i>";
                    }

                    if (!font.Underline && FormatedRichTextBox.SelectionFont.Underline)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "<u>";
                    }
                    else if (font.Underline && !FormatedRichTextBox.SelectionFont.Underline)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</u>";
                    }
                    if (!font.Strikeout && FormatedRichTextBox.SelectionFont.Strikeout)
                    {
                        chatwriting = chatwriting + "<s>";
                        propertyChanged = true;
                    }
                    else if (font.Strikeout && !FormatedRichTextBox.SelectionFont.Strikeout)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</s>";
                    }

                    // A face or size change is handled by a new font tag below, not by a style
                    // tag.
                    if (!font.Name.Equals(FormatedRichTextBox.SelectionFont.Name))
                    {

                        // For example, going from 10pt Verdana to 10pt Tahoma changes only the
                        // face. No style tag changes, but a new font tag opens with face='Tahoma'.
                        fontClrChanged = true;
                    }
                    if (!font.Size.Equals(FormatedRichTextBox.SelectionFont.Size))
                    {

                        // For example, going from 10pt to 12pt changes the size attribute from 3
                        // to 3.6 in the reopened font tag.
                        fontClrChanged = true;
                    }
                    // The tracking font and color move to this character. Later characters are
                    // compared against it.
                    font = FormatedRichTextBox.SelectionFont;
                    color = FormatedRichTextBox.SelectionColor;
                }

                // Catches a color change on characters whose font did not change. When the block
                // above has already run, color was just updated and this test is false.
                if (!color.Equals(FormatedRichTextBox.SelectionColor))
                {

                    // The font here already equals this character's font, so these assignments
                    // really update only the color that the reopened tag will show.
                    font = FormatedRichTextBox.SelectionFont;
                    color = FormatedRichTextBox.SelectionColor;
                    fontClrChanged = true;
                }

                // Runs before the text is appended. A newline emits a line break and then the
                // encoded newline itself.
                if (FormatedRichTextBox.SelectedText == "\n")
                {
                    // RichTextBox text marks line breaks with a bare \n, so this one-character
                    // test catches every line break.
                    chatwriting = chatwriting + "<br />";

                }
                else if (FormatedRichTextBox.SelectedText == " ")
                {
                    chatwriting = chatwriting + " ";
                }


                // On a face, size or color change, the open font tag is closed and a new one
                // opened with the current values. The same 3/10 size rule applies, and then this
                // character is added.
                if (fontClrChanged)
                {
                    // Any style tags open at this point stay open across the font switch. They are
                    // closed only by later changes or at the end.
                    chatwriting = chatwriting + "</font>" + "<font face='" + font.Name + "' size='" + (font.Size * 3 / 10) + "' color='" + ColorTranslator.ToHtml(color) + "'>" + HtmlDEncode.Server.HtmlEncode(FormatedRichTextBox.SelectedText);
                }
                else
                {
                    // Each character goes through HtmlEncode, so '<', '>', '&' and quotes in the
                    // agent's text arrive as entities.
                    chatwriting = chatwriting + HtmlDEncode.Server.HtmlEncode(FormatedRichTextBox.SelectedText);
                }
               }
            }
            // Closes any style still on at the last character, in the order b, i, u, s, then the
            // font and span.
            if (font.Bold) chatwriting = chatwriting + "</b>";
            if (font.Italic) chatwriting = chatwriting + "</i>";
            if (font.Underline) chatwriting = chatwriting + "</u>";
            if (font.Strikeout) chatwriting = chatwriting + "</s>";
            // A single </font> closes the last font tag, because each change in the loop already
            // closed the one before it.
            chatwriting = chatwriting + "</font></span>";
            // The box is emptied only after the HTML is complete, and focus returns for the next
            // message.
            FormatedRichTextBox.Clear();
            FormatedRichTextBox.Focus();

            // For example, "Hi" in one unchanged 10pt Verdana font gives the span and a font tag
            // with face='Verdana' and size='3', then H and i, then </font></span>.
            return chatwriting;
        }
        /// <summary>
        /// This method will take the contents in RichTextBox and Convert to HTML Fomatting string
        /// </summary>
        internal string[] ConvertToHTMLV1()
        {
            // Same conversion as ConvertToHTML, but with double-quoted attributes. It also returns
            // the plain text as a second array element.
            FormatedRichTextBox.Select(0, 0);
            // The font and color at position 0 open the fragment, exactly as in ConvertToHTML.
            Font font = FormatedRichTextBox.SelectionFont;
            Color color = FormatedRichTextBox.SelectionColor;
            int i = 0;
            string chatwriting = string.Empty;
            // Double quotes here. A font name containing a double quote would end the attribute
            // early.
            chatwriting = "<span><font face=\"" + font.Name + "\" size=\"" + (font.Size * 3 / 10) + "\" color=\"" + ColorTranslator.ToHtml(color) + "\">";
            // Style tags for the first character open here, in the same b, i, u, s order as in
            // ConvertToHTML.
            if (font.Bold) chatwriting = chatwriting + "<b>";
            if (font.Italic) chatwriting = chatwriting + "<i>";
            if (font.Underline) chatwriting = chatwriting + "<u>";
            if (font.Strikeout) chatwriting = chatwriting + "<s>";
            // The bound is read on every pass. The box is not edited inside the loop, so the bound
            // stays at the full text length until Clear runs below.
            for (i = 0; i < FormatedRichTextBox.Text.Length; i++)
            {                        
               // Consumes the same link queue as ConvertToHTML. Calling both for one message would
               // give the links only to whichever ran first.
               if (ALHyperLinkTextStartPosition.Count > 0 && ALHyperLinkTextStartPosition[0].Equals(i))
               {
                 // Jumps to the link's last character. For a start of 5 and a length of 4, i
                 // becomes 8 and the loop resumes at 9.
                 i = Convert.ToInt32(ALHyperLinkTextStartPosition[0].ToString()) + Convert.ToInt32(ALHyperLinkTextLength[0].ToString()) - 1;
                 // The stored link markup goes in as it is, without encoding, in place of the
                 // characters the link covers.
                 chatwriting = chatwriting + ALHyperLink[0];
                 ALHyperLinkTextStartPosition.RemoveAt(0);
                 ALHyperLinkTextLength.RemoveAt(0);
                 ALHyperLink.RemoveAt(0);
               }
               else
               {               
                // Only fontClrChanged affects the output. It is reset for each character, so a new
                // font tag appears only where a change happens.
                bool fontClrChanged, propertyChanged, urlChanged;
                fontClrChanged = false;
                propertyChanged = false;
                urlChanged = false;
                // One-character selection so the font, color and text checks apply to this
                // character alone.
                FormatedRichTextBox.Select(i, 1);

                // Any change in family, size or style enters here. Style tags toggle per bit.
                if (!font.Equals(FormatedRichTextBox.SelectionFont))
                {
                    // For example, going from plain to bold underline appends both <b> and <u>, in
                    // that order, before the character.
                    if (!font.Bold && FormatedRichTextBox.SelectionFont.Bold)
                    {
                        chatwriting = chatwriting + "<b>";
                        propertyChanged = true;
                    }
                    else if (font.Bold && !FormatedRichTextBox.SelectionFont.Bold)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</b>";
                    }
                    if (!font.Italic && FormatedRichTextBox.SelectionFont.Italic)
                    {
                        chatwriting = chatwriting + "<i>";
                        propertyChanged = true;

                    }
                    else if (font.Italic && !FormatedRichTextBox.SelectionFont.Italic)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</i>";
                    }

                    if (!font.Underline && FormatedRichTextBox.SelectionFont.Underline)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "<u>";
                    }
                    else if (font.Underline && !FormatedRichTextBox.SelectionFont.Underline)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</u>";
                    }
                    if (!font.Strikeout && FormatedRichTextBox.SelectionFont.Strikeout)
                    {
                        chatwriting = chatwriting + "<s>";
                        propertyChanged = true;
                    }
                    else if (font.Strikeout && !FormatedRichTextBox.SelectionFont.Strikeout)
                    {
                        propertyChanged = true;
                        chatwriting = chatwriting + "</s>";
                    }

                    // Face and size changes set the flag for a new font tag rather than a style
                    // tag.
                    if (!font.Name.Equals(FormatedRichTextBox.SelectionFont.Name))
                    {

                        // Face and size changes lead to a reopened font tag, not a style tag. The
                        // same 3/10 size rule gives 2.475 for 8.25pt.
                        fontClrChanged = true;
                    }
                    if (!font.Size.Equals(FormatedRichTextBox.SelectionFont.Size))
                    {

                        fontClrChanged = true;
                    }
                    // The tracking font and color move on to this character for the next
                    // comparison.
                    font = FormatedRichTextBox.SelectionFont;
                    color = FormatedRichTextBox.SelectionColor;
                }

                // Color-only changes are caught here once the font block has not run.
                if (!color.Equals(FormatedRichTextBox.SelectionColor))
                {

                    // This is reached only when the color alone changed, since a font change has
                    // already updated the color above.
                    font = FormatedRichTextBox.SelectionFont;
                    color = FormatedRichTextBox.SelectionColor;
                    fontClrChanged = true;
                }

                // A newline adds a line break ahead of the encoded character.
                if (FormatedRichTextBox.SelectedText == "\n")
                {
                    // A line break adds <br /> and then the encoded newline itself, as in
                    // ConvertToHTML.
                    chatwriting = chatwriting + "<br />";

                }
                else if (FormatedRichTextBox.SelectedText == " ")
                {
                    chatwriting = chatwriting + " ";
                }


                // On a face, size or color change, the open font tag is closed and a new one is
                // opened with double-quoted attributes.
                if (fontClrChanged)
                {
                    // Reopens the font with double-quoted face, size and color, then adds the
                    // encoded character.
                    chatwriting = chatwriting + "</font>" + "<font face=\"" + font.Name + "\" size=\"" + (font.Size * 3 / 10) + "\" color=\"" + ColorTranslator.ToHtml(color) + "\">" + HtmlDEncode.Server.HtmlEncode(FormatedRichTextBox.SelectedText);
                }
                else
                {
                    // Each character is HTML-encoded on its own, so markup typed by the agent
                    // arrives as text.
                    chatwriting = chatwriting + HtmlDEncode.Server.HtmlEncode(FormatedRichTextBox.SelectedText);
                }
               }
            }
            // Closes the styles still on at the last character.
            if (font.Bold) chatwriting = chatwriting + "</b>";
            if (font.Italic) chatwriting = chatwriting + "</i>";
            if (font.Underline) chatwriting = chatwriting + "</u>";
            if (font.Strikeout) chatwriting = chatwriting + "</s>";
            // The fragment closes like ConvertToHTML's, with one </font> followed by </span>.
            chatwriting = chatwriting + "</font></span>";
            // The plain text is read before Clear, which would otherwise leave an empty string.
            // Element [0] is the HTML and element [1] is this plain text.
            string echoColoredMessage = FormatedRichTextBox.Text;
            FormatedRichTextBox.Clear();
            FormatedRichTextBox.Focus();
            
            // The result always has two elements, even for an empty box.
            return new string[] { chatwriting,  echoColoredMessage};
            
        }

        /// <summary>
        /// Operator layout in which this class makes its own end-chat and send buttons and uses the
        /// caller's message box. It has no top panel or close label, and the format strip has no
        /// link or media items.
        /// </summary>
        private void CreateTabPageForOperator(TabControl aTabControlChatPanel, RichTextBox aRichText, object aTabPageKey, string aTabPageName, string aTabPageTitle)
        {
            // This layout makes its own end-chat, mail, save, print, archive, go-back and send
            // buttons. Only the message box comes from the caller.
            TabPageInitial = new TabPage();
            PanelChatPanelMiddle = new Panel();
            WebBrowserChatPanel = new WebBrowser();
            ToolStripChats = new ToolStrip();
            // A new end button is made on every call, and its Click is left for the caller to
            // attach through the internal field.
            ToolStripButtonChatEnd = new ToolStripButton();
            ToolStripButton = new ToolStripSeparator();
            ToolStripButtonMailChat = new ToolStripButton();
            ToolStripButtonSave = new ToolStripButton();
            ToolStripButtonPrint = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            ToolStripButtonArchive = new ToolStripButton();
            ToolStripButtonGoBack = new ToolStripButton();
            splitter1 = new Splitter();
            PanelChatPanelBottom = new Panel();
            PanelChatPanelBottomRight = new Panel();
            // This is one of the two layouts that create a send button; the button is placed in
            // the right panel below.
            ButtonSend = new Button();
            ToolStripFormatText = new ToolStrip();
            ToolStripButtonBold = new ToolStripButton();
            ToolStripButtonItalic = new ToolStripButton();
            ToolStripButtonUnderline = new ToolStripButton();
            ToolStripButtonStrike = new ToolStripButton();
            ToolStripButtonFontColor = new ToolStripButton();
            // No link, push URL, send image or file share items are made here, and those fields
            // keep any earlier values.
            ToolStripComboFontName = new ToolStripComboBox();
            ToolStripComboFontSize = new ToolStripComboBox();
            ToolStripButtonTimeStamp = new ToolStripButton();
            ToolStripButtonSpellCheck = new ToolStripButton();
            ToolStripButtonCannedMessage = new ToolStripButton();
            // The message box is assigned last among the fields, after the new controls are made.
            FormatedRichTextBox = aRichText;
            TabPageInitial.SuspendLayout();
            PanelChatPanelMiddle.SuspendLayout();
            ToolStripChats.SuspendLayout();
            PanelChatPanelBottom.SuspendLayout();
            PanelChatPanelBottomRight.SuspendLayout();
            ToolStripFormatText.SuspendLayout();
            aTabControlChatPanel.SuspendLayout();
            // 
            // TabPageInitial
            // 
            TabPageInitial.Controls.Add(this.PanelChatPanelMiddle);
            TabPageInitial.Controls.Add(this.splitter1);
            TabPageInitial.Controls.Add(this.PanelChatPanelBottom);
            TabPageInitial.Location = new System.Drawing.Point(4, 22);
            // The page name is fixed, not taken from aTabPageName, so every tab from this layout
            // has the same Name.
            TabPageInitial.Name = "TabPageInitial";
            TabPageInitial.Padding = new System.Windows.Forms.Padding(3);
            TabPageInitial.Size = new System.Drawing.Size(778, 419);
            TabPageInitial.TabIndex = 0;
            // The title and key still come from the caller, even though the Name does not.
            TabPageInitial.Text = aTabPageTitle;
            TabPageInitial.Tag = aTabPageKey;
            TabPageInitial.UseVisualStyleBackColor = true;
            // 
            // PanelChatPanelMiddle
            // 
            PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            // The action strip is added after the browser, so it docks at the top and the browser
            // fills below.
            PanelChatPanelMiddle.Controls.Add(this.ToolStripChats);
            PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelChatPanelMiddle.Location = new System.Drawing.Point(3, 3);
            PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            PanelChatPanelMiddle.Size = new System.Drawing.Size(772, 298);
            PanelChatPanelMiddle.TabIndex = 19;
            // 
            // WebBrowserChatPanel
            // 
            WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowserChatPanel.Location = new System.Drawing.Point(0, 25);
            WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            WebBrowserChatPanel.Size = new System.Drawing.Size(768, 269);
            WebBrowserChatPanel.TabIndex = 5;
            WebBrowserChatPanel.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // ToolStripChats
            // 
            ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonChatEnd,
            this.ToolStripButton,
            ToolStripButtonMailChat,
            ToolStripButtonSave,
            ToolStripButtonPrint,
            this.toolStripSeparator1,
            ToolStripButtonArchive,
            ToolStripButtonGoBack});
            // The strip holds eight items: end chat, separator, mail, save, print, second
            // separator, archive and go back. There are no forward, conference or ticket buttons.
            ToolStripChats.Location = new System.Drawing.Point(0, 0);
            ToolStripChats.Name = "ToolStripChats";
            ToolStripChats.Size = new System.Drawing.Size(768, 25);
            ToolStripChats.TabIndex = 3;
            ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            ToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The end button uses forward_chat here, like every other action button in this
            // layout.
            ToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            ToolStripButtonChatEnd.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonChatEnd.Text = "End Chat";
            // 
            // ToolStripButton
            // 
            ToolStripButton.Name = "ToolStripButton";
            ToolStripButton.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonMailChat
            // 
            ToolStripButtonMailChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonMailChat.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonMailChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonMailChat.Name = "ToolStripButtonMailChat";
            ToolStripButtonMailChat.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonMailChat.Text = "Mail Chat";
            // 
            // ToolStripButtonSave
            // 
            ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSave.Name = "ToolStripButtonSave";
            ToolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSave.Text = "Save Chat";
            // 
            // ToolStripButtonPrint
            // 
            ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            ToolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonPrint.Text = "Print Chat";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonArchive
            // 
            ToolStripButtonArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonArchive.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonArchive.Name = "ToolStripButtonArchive";
            ToolStripButtonArchive.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonArchive.Text = "Chat Archive";
            // 
            // ToolStripButtonGoBack
            // 
            ToolStripButtonGoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonGoBack.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonGoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonGoBack.Name = "ToolStripButtonGoBack";
            ToolStripButtonGoBack.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonGoBack.Text = "Go Back";
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(3, 301);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(772, 4);
            splitter1.TabIndex = 18;
            splitter1.TabStop = false;
            // 
            // PanelChatPanelBottom
            // 
            PanelChatPanelBottom.BackColor = System.Drawing.SystemColors.Control;
            // Only this layout sets the bottom panel's BackColor, to the system control color.
            PanelChatPanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The message box is added first, so it fills what the format strip and the send panel
            // leave: 672 by 82.
            PanelChatPanelBottom.Controls.Add(this.FormatedRichTextBox);
            PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            // Docked Bottom at 111 pixels high, as in the other layouts, the panel is resized by
            // the splitter above in the same way.
            PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelChatPanelBottom.Location = new System.Drawing.Point(3, 305);
            PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            PanelChatPanelBottom.Size = new System.Drawing.Size(772, 111);
            PanelChatPanelBottom.TabIndex = 17;
            // 
            // PanelChatPanelBottomRight
            // 
            PanelChatPanelBottomRight.Controls.Add(this.ButtonSend);
            // The right panel holds the send button, 96 pixels wide beside the message box.
            PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelChatPanelBottomRight.Location = new System.Drawing.Point(672, 25);
            PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            PanelChatPanelBottomRight.Size = new System.Drawing.Size(96, 82);
            PanelChatPanelBottomRight.TabIndex = 5;
            // 
            // ButtonSend
            // 
            ButtonSend.Location = new System.Drawing.Point(3, 22);
            ButtonSend.Name = "ButtonSend";
            // The send button gets the same size and position as the placeholder's, inside a right
            // panel of the same size.
            ButtonSend.Size = new System.Drawing.Size(90, 50);
            ButtonSend.TabIndex = 0;
            ButtonSend.Text = "Send";
            ButtonSend.UseVisualStyleBackColor = true;
            // 
            // ToolStripFormatText
            // 
            ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripButtonBold,
            ToolStripButtonItalic,
            ToolStripButtonUnderline,
            ToolStripButtonStrike,
            ToolStripButtonFontColor,
            ToolStripComboFontName,
            ToolStripComboFontSize,
            ToolStripButtonTimeStamp,
            ToolStripButtonSpellCheck,
            ToolStripButtonCannedMessage});
            // The strip holds ten items: the four style toggles, color, the two font combos,
            // timestamp, spellcheck and canned message. There are no link or media buttons.
            ToolStripFormatText.Location = new System.Drawing.Point(0, 0);
            ToolStripFormatText.Name = "ToolStripFormatText";
            ToolStripFormatText.Size = new System.Drawing.Size(768, 25);
            ToolStripFormatText.TabIndex = 4;
            ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            ToolStripButtonBold.Checked = true;
            ToolStripButtonBold.CheckOnClick = true;
            ToolStripButtonBold.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonBold.Name = "ToolStripButtonBold";
            ToolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonBold.Text = "Bold";
            ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            ToolStripButtonItalic.Checked = true;
            ToolStripButtonItalic.CheckOnClick = true;
            ToolStripButtonItalic.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            ToolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonItalic.Text = "toolStripButton2";
            ToolStripButtonItalic.ToolTipText = "Bold (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            ToolStripButtonUnderline.Checked = true;
            ToolStripButtonUnderline.CheckOnClick = true;
            ToolStripButtonUnderline.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonUnderline.Text = "toolStripButton3";
            ToolStripButtonUnderline.ToolTipText = "Bold (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            ToolStripButtonStrike.Checked = true;
            ToolStripButtonStrike.CheckOnClick = true;
            ToolStripButtonStrike.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            ToolStripButtonStrike.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonStrike.Text = "toolStripButton4";
            ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonFontColor.Text = "toolStripButton5";
            ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripComboFontName
            // 
            ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontName.Name = "ToolStripComboFontName";
            ToolStripComboFontName.Size = new System.Drawing.Size(121, 25);
            // 
            // ToolStripComboFontSize
            // 
            ToolStripComboFontSize.AutoSize = false;
            ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            ToolStripComboFontSize.Size = new System.Drawing.Size(35, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            ToolStripButtonTimeStamp.Checked = true;
            ToolStripButtonTimeStamp.CheckOnClick = true;
            ToolStripButtonTimeStamp.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonTimeStamp.Text = "toolStripButton12";
            ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            ToolStripButtonSpellCheck.Checked = true;
            ToolStripButtonSpellCheck.CheckOnClick = true;
            ToolStripButtonSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonSpellCheck.Text = "toolStripButton13";
            ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.forward_chat;
            ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 22);
            ToolStripButtonCannedMessage.Text = "toolStripButton14";
            ToolStripButtonCannedMessage.ToolTipText = "Canned Message";
            // The page is added before the message box's properties are set. Layout is still
            // suspended, so these settings take effect when layout resumes below.
            aTabControlChatPanel.Controls.Add(TabPageInitial);
            // 
            // FormatedRichTextBox
            // 
            FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // (0, 25) and 672 by 82 is the area the 25-pixel format strip and the 96-pixel right
            // panel leave inside the 768 by 107 client area. It is the same place the inner tab
            // control takes in the visitor layouts.
            FormatedRichTextBox.Location = new System.Drawing.Point(0, 25);
            FormatedRichTextBox.Name = "FormatedRichTextBox";
            FormatedRichTextBox.Size = new System.Drawing.Size(672, 82);
            // TabIndex 7 comes after the strip's 4 and the right panel's 5 among the bottom
            // panel's children.
            FormatedRichTextBox.TabIndex = 7;
            FormatedRichTextBox.Text = "";
            TabPageInitial.ResumeLayout(false);
            PanelChatPanelMiddle.ResumeLayout(false);
            PanelChatPanelMiddle.PerformLayout();
            ToolStripChats.ResumeLayout(false);
            ToolStripChats.PerformLayout();
            PanelChatPanelBottom.ResumeLayout(false);
            PanelChatPanelBottom.PerformLayout();
            PanelChatPanelBottomRight.ResumeLayout(false);
            ToolStripFormatText.ResumeLayout(false);
            ToolStripFormatText.PerformLayout();
            aTabControlChatPanel.ResumeLayout(false);
            // Selects the new operator tab, then wires Enter suppression and the style toggles
            // for this layout.
            aTabControlChatPanel.SelectedTab = TabPageInitial;
            // Wiring comes last, after selection. As in the other chat layouts, the caller's box
            // gets one more KeyDown handler on each call.
            InitializeEvents();
        }
        #endregion
    }
}
