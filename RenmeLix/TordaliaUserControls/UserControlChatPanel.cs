/*
 * A Windows Forms control for one chat session: the transcript is shown as HTML in a WebBrowser,
 * and the agent composes replies in a RichTextBox with a formatting toolbar above it.
 * ClassRichTextBox is built over the compose box and the formatting items, and turns the box into
 * HTML when FormattedMessage is called. A TXSpellChecker passed in by the caller is stored during
 * InitializeComponent, created in InitializeSpellChecker, and kept in step with the compose box
 * through its events, which move the box's selection onto each misspelled word. Toolbar items and
 * tab pages carry enum values in their Tag properties so they can be told apart by function. The
 * constructors must run their setup steps in the order shown, because each later step relies on
 * the controls and items built by the earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TXSpell.Windows.Forms;
using System.Drawing;
using RenmeLix.IMPLE;
using RenmeLix.Common;
using System.IO;
using TXTextControl.Proofing;
using System.Globalization;
using System.Resources;

namespace RenmeLix.TordaliaUserControls  
{
    public class UserControlChatPanel : UserControl
    {
        /// <summary>
        /// Converter and format helper over FormatedRichTextBox and the formatting toolbar items;
        /// created in InitializeWithHtmlConvertor and used by FormattedMessage to produce the
        /// outgoing HTML.
        /// </summary>
        ClassRichTextBox ObjRichTextBox;

        private System.Windows.Forms.Panel PanelChatPanelBottom;
        protected internal System.Windows.Forms.TabControl TabControlChatPanel;
        private TabPage TabPageChatMessage;
        private Panel PanelChatPanelBottomRight;
        internal System.Windows.Forms.ToolStrip ToolStripFormatText;
        private System.Windows.Forms.ToolStripButton ToolStripButtonBold;
        private System.Windows.Forms.ToolStripButton ToolStripButtonItalic;
        private System.Windows.Forms.ToolStripButton ToolStripButtonUnderline;
        private System.Windows.Forms.ToolStripButton ToolStripButtonStrike;
        private System.Windows.Forms.ToolStripButton ToolStripButtonFontColor;
        private Panel PanelChatPanelTop;
        private Label label2;
        private TabPage TabPageQualityAnalyzer;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label3;
        private TextBox textBox1;
        private Label label5;
        private TextBox textBox3;
        private TextBox textBox2;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private Label label4;
        private System.Windows.Forms.ToolStripButton ToolStripButtonHypherLink;
        private System.Windows.Forms.ToolStripComboBox ToolStripComboFontName;
        private System.Windows.Forms.ToolStripComboBox ToolStripComboFontSize;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonTimeStamp;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSpellCheck;
        private System.Windows.Forms.ToolStripButton ToolStripButtonCannedMessage;
        internal System.Windows.Forms.Button ButtonSend;
        public System.Windows.Forms.ToolStripButton ToolStripButtonPushURL;
        public System.Windows.Forms.ToolStripButton ToolStripButtonSendImage;
        public System.Windows.Forms.ToolStripButton ToolStripButtonFileUpload;

        internal System.Windows.Forms.CheckBox CheckBoxToVisitor;
        public System.Windows.Forms.RichTextBox FormatedRichTextBox;
        private System.Windows.Forms.TabPage TabPageComments;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSave;
        private System.Windows.Forms.ToolStripButton ToolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton ToolStripButtonQualityAnalyzer;
        public System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel PanelChatPanelMiddle;
        public System.Windows.Forms.WebBrowser WebBrowserChatPanel;
        private System.Windows.Forms.Label LabelTypingIndicator;
        internal System.Windows.Forms.ToolStrip ToolStripChats;
        private System.Windows.Forms.ToolStripButton ToolStripButtonChatEnd;
        private System.Windows.Forms.ToolStripButton ToolStripButtonForward;
        private System.Windows.Forms.ToolStripButton ToolStripButtonConference;
        private System.Windows.Forms.ToolStripSeparator ToolStripButton;
        private System.Windows.Forms.ToolStripButton ToolStripButtonMailChat;
        private System.Windows.Forms.ToolStripButton ToolStripButtonBookAsTicket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripButton ToolStripButtonArchive;
        private ToolStripButton ToolStripButtonGoBack;

        /// <summary>
        /// Culture and resource manager stored by ApplyMyLanguage; they stay null when the
        /// constructor without localization arguments is used.
        /// </summary>
        private CultureInfo gCI;
        private ResourceManager gRSM;

        /// <summary>
        /// Designer container that owns the timer; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region  GLOBAL DECLARTION

        #region Spell Check

        #region SpellCheckRegion

        /// <summary>
        /// Spell checker supplied by the caller and assigned in InitializeComponent, so it is not
        /// null when InitializeSpellChecker runs.
        /// </summary>
        private TXTextControl.Proofing.TXSpellChecker TXSpellCheckerChat;
      
        /// <summary>
        /// Prepares the injected spell checker; any exception is swallowed, so a failure in Create
        /// also leaves the event handlers unattached.
        /// </summary>
        private void InitializeSpellChecker()
        {
            try
            {
                TXSpellCheckerChat.Create();
                // Message boxes are suppressed so the dialog does not raise its own prompts while
                // the event handlers drive the selection in the compose box.
                TXSpellCheckerChat.SpellCheckDialog.ShowMessageBoxes = false;               
                InitializeTXSpellCheckerEvents();
            }
            catch (Exception ex) {string dd = ex.Message.ToString(); }
        }

       /// <summary>
       /// Runs the spell check only while the spell check button is checked; otherwise it returns
       /// without doing anything. Errors are swallowed.
       /// </summary>
       private void DoCheckSpell()
        {
            try
            {
                if (ToolStripButtonSpellCheck.Checked == false)
                {
                    return;
                }
                // Checks the plain Text of the compose box, so the Start and Length offsets the
                // checker reports match character positions in FormatedRichTextBox.
                TXSpellCheckerChat.Check(FormatedRichTextBox.Text);

                TXSpellCheckerChat.SpellCheckDialog.Show();

                
            }
            catch (Exception ex)
            {
                string dd = ex.Message.ToString();
            }            
        }

        /// <summary>
        /// Adds a user dictionary to the checker and remembers its file path for later saves; the
        /// path is plain concatenation, so aDictionaryDirectory must end with a separator, for
        /// example "dict\\" + "user.dic".
        /// </summary>
        internal void AddAnUserDictionary(string aFileName, string aDictionaryDirectory,bool IsExist)
        {
            UserDictionary objUserDictionary;
            // create a new user dictionary
            if (IsExist) 
            {
                // IsExist true loads the dictionary from the combined path; false starts an empty
                // dictionary that is written to that path later.
                objUserDictionary =
                    new UserDictionary(aDictionaryDirectory + aFileName);
            }
            else
            {
                objUserDictionary = new UserDictionary();
            }
            

            // add the dictionary to the dictionary list
            TXSpellCheckerChat.Dictionaries.Add(objUserDictionary);

            // set the name of the user dictionary
            objUserDictionary.Name = "UserDictionary";

            // set the user dictionary to be editable via the GUI
            objUserDictionary.IsEditable = true;

            // set the name of the dictionary
            objUserDictionary.Name = "MyDictionary";

            // Read by the word-added handler as the save target whenever the user adds a word in
            // the dialog.
            gDictionaryFileName = aDictionaryDirectory + aFileName;
           
        }

        //user defined dictionary temporarily stored
        internal string gDictionaryFileName=string.Empty;

        #endregion

        #region SpellCheckerEvents

        /// <summary>
        /// Attaches the five checker handlers that keep the compose box's selection on the word the
        /// dialog is showing.
        /// </summary>
        private void InitializeTXSpellCheckerEvents()
        {
            TXSpellCheckerChat.DialogButtonClicked += new DialogButtonHandler(TXSpellCheckerChat_DialogButtonClicked);
            TXSpellCheckerChat.IncorrectWordChanging += new IncorrectWordChangingHandler(TXSpellCheckerChat_IncorrectWordChanging);
            TXSpellCheckerChat.SpellCheckDialogClosing += new SpellCheckDialogClosingHandler(TXSpellCheckerChat_SpellCheckDialogClosing);
            TXSpellCheckerChat.SpellCheckDialogOpening += new SpellCheckDialogOpeningHandler(TXSpellCheckerChat_SpellCheckDialogOpening);
            TXSpellCheckerChat.UserDictionaryWordAdded += new UserDictionaryWordAddedHandler(txSpellChecker1_UserDictionaryWordAdded);
        }

       /// <summary>
       /// Saves the whole user dictionary to gDictionaryFileName each time a word is added; any
       /// save failure is silently ignored.
       /// </summary>
       private void txSpellChecker1_UserDictionaryWordAdded(object sender,UserDictionaryWordAddedEventArgs e)
        {
            try
            {
                e.UserDictionary.Save(gDictionaryFileName);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Selects the first misspelled word in the compose box as the dialog opens, so the agent
        /// sees it highlighted.
        /// </summary>
        private void TXSpellCheckerChat_SpellCheckDialogOpening(object sender, SpellCheckDialogOpeningEventArgs e)
        {
            FormatedRichTextBox.Select(((SpelledWord)e.StateManager.NextIncorrectWord).Start,
      ((SpelledWord)e.StateManager.NextIncorrectWord).Length);
        }

        /// <summary>
        /// Applies the dialog's decision to the compose box. Change overwrites the current
        /// selection, which the opening and button handlers have already placed on the incorrect
        /// word.
        /// </summary>
        private void TXSpellCheckerChat_IncorrectWordChanging(object sender, IncorrectWordChangingEventArgs e)
        {
            if (e.Type == TXTextControl.Proofing.TXSpell.ChangeType.Change)
            {
                FormatedRichTextBox.SelectedText = e.CorrectedWord;
            }
            else if (e.Type == TXTextControl.Proofing.TXSpell.ChangeType.Ignore)
            {
                // Ignore leaves the text untouched and just reselects the same word.
                FormatedRichTextBox.Select(((SpelledWord)e.IncorrectWord).Start, ((SpelledWord)e.IncorrectWord).Length);
            }
        }

        /// <summary>
        /// After any dialog button, moves the selection to the next misspelled word, or clears it
        /// when none are left.
        /// </summary>
        private void TXSpellCheckerChat_DialogButtonClicked(object sender, DialogButtonEventArgs e)
        {
            if (e.StateManager.NextIncorrectWord != null)
            {
                FormatedRichTextBox.Select(((SpelledWord)e.StateManager.NextIncorrectWord).Start,
                    ((SpelledWord)e.StateManager.NextIncorrectWord).Length);
            }
            else
            {
                // Select(0, 0) puts the caret at the start with nothing selected.
                FormatedRichTextBox.Select(0, 0);
            }
        }

        /// <summary>
        /// Clears the selection when the dialog closes so no word stays highlighted.
        /// </summary>
        private void TXSpellCheckerChat_SpellCheckDialogClosing(object sender, SpellCheckDialogClosingEventArgs e)
        {
            FormatedRichTextBox.Select(0, 0);
        }

        #endregion

        #endregion

        #region Format menus

        bool IsTabPageSelectByUser = true;

        #endregion

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the panel without localization. InitializeComponent must run first because every
        /// later step uses its controls, and the spell checker field it assigns is needed by
        /// InitializeSpellChecker.
        /// </summary>
        public UserControlChatPanel(TXTextControl.Proofing.TXSpellChecker aTXSpellChecker)
        {
            InitializeComponent(aTXSpellChecker);
            InitializeEvents();            
            InitializeSizePositions();
            LoadFontName();
            LoadFontSizes();
            LoadInitialSettings();
            // Requires the toolbar items to exist; the converter is given references to them.
            InitializeWithHtmlConvertor();
            InitializeSpellChecker();
            SetTag();

            //Remove the Book As ticket button for Release only.

            TSRelease();
        }

        /// <summary>
        /// Hides the Book As Ticket button. Its Tag is still set by SetTag.
        /// </summary>
        private void TSRelease()
        {
            ToolStripButtonBookAsTicket.Visible = false;
        }

        /// <summary>
        /// Same setup as the other constructor, but it also applies the resource strings before the
        /// Book As Ticket button is hidden.
        /// </summary>
        public UserControlChatPanel(CultureInfo ci1, ResourceManager rsm1, TXTextControl.Proofing.TXSpellChecker aTXSpellChecker)
        {
            InitializeComponent(aTXSpellChecker);
            InitializeEvents();
           
            InitializeSizePositions();
            LoadFontName();
            LoadFontSizes();
            LoadInitialSettings();
            InitializeWithHtmlConvertor();            
            InitializeSpellChecker();
            SetTag();
            ApplyMyLanguage(ci1,rsm1);
            TSRelease();
        }

        #endregion

        /// <summary>
        /// Overrides the designer height of 111 for the bottom compose panel.
        /// </summary>
        private void InitializeSizePositions()
        {
            PanelChatPanelBottom.Height = 100;
        }

        /// <summary>
        /// Wires the tab change and print handlers. Other toolbar clicks are not handled in this
        /// class.
        /// </summary>
        private void InitializeEvents()
        {
            TabControlChatPanel.SelectedIndexChanged += new EventHandler(TabControlChatPanel_SelectedIndexChanged);
            ToolStripButtonPrint.Click += new EventHandler(ToolStripButtonPrint_Click);
        }

        void ToolStripButtonPrint_Click(object sender, EventArgs e)
        {
            PrintBrowserText();
        }


       /// <summary>
       /// Prints the transcript shown in the browser; any exception is reported to the user in a
       /// message box prefixed "Print Chat : ".
       /// </summary>
       internal void PrintBrowserText()
        {
            try
            {
                WebBrowserChatPanel.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Print Chat : " + ex.Message);
            }
        }

        /// <summary>
        /// Produces the outgoing message HTML. When the spell check button is checked, a check of
        /// the compose box is started before ClassRichTextBox converts the box to HTML.
        /// </summary>
        internal string FormattedMessage()
        {
            DoCheckSpell();
            return ObjRichTextBox.ConvertToHTML();
        }

        /// <summary>
        /// Enable or disable the tools in the tool strip and also define the current settings
        /// </summary>
        /// <param name="aSettingsFont"></param>
       internal void SetTextFormat(RenmeLix.DATASTRUCTURE.SettingFormat aSettingsFont)
       {
           // IsCustomizable enables or disables all eight formatting controls together; Must spell
           // checking can disable the spell check button again further down.
           ToolStripButtonBold.Enabled = aSettingsFont.IsCustomizable;
           ToolStripButtonItalic.Enabled = aSettingsFont.IsCustomizable;
           ToolStripButtonUnderline.Enabled = aSettingsFont.IsCustomizable;
           ToolStripButtonStrike.Enabled = aSettingsFont.IsCustomizable;
           ToolStripButtonFontColor.Enabled = aSettingsFont.IsCustomizable;
           ToolStripComboFontName.Enabled = aSettingsFont.IsCustomizable;
           ToolStripComboFontSize.Enabled = aSettingsFont.IsCustomizable;
           ToolStripButtonSpellCheck.Enabled = aSettingsFont.IsCustomizable;

           ToolStripButtonBold.Checked = aSettingsFont.IsBold;
           ToolStripButtonItalic.Checked = aSettingsFont.IsItalic;
           ToolStripButtonUnderline.Checked = aSettingsFont.IsUnderline;
           ToolStripButtonStrike.Checked = aSettingsFont.IsStrike;
           ToolStripComboFontName.SelectedItem = aSettingsFont.FontName;
           ToolStripComboFontSize.SelectedItem =  aSettingsFont.FontSize;
           // FromArgb(int) reads a packed ARGB value, so the alpha byte counts: 0xFF0000FF is
           // opaque blue, while a bare RGB value such as 0x0000FF has alpha 0.
           ToolStripButtonFontColor.ForeColor = Color.FromArgb(aSettingsFont.FontColor);
         
           // The colour button's background takes the compose box background, and its "A" text
           // carries the chosen colour.
           ToolStripButtonFontColor.BackColor = FormatedRichTextBox.BackColor;
           ToolStripButtonTimeStamp.Checked = aSettingsFont.IsTimeStamp;

           // Runs after the Enabled line above, so the Must level can override it and disable the
           // spell check button.
           DoSpellCheckConfigurationV1(aSettingsFont.IsSpellCheck);
           // Stores the ChatDataShare value here, whereas ApplyFontSettings stores the spell check
           // level in the same Tag; the Tag holds whichever was set last.
           ToolStripButtonSpellCheck.Tag = ChatDataShare.SpellCheck;
           try
           {
               // A null SelectedItem makes this line throw, and the empty catch then leaves the
               // compose box font and colour as they were.
               FontFamily ff = new FontFamily(ToolStripComboFontName.SelectedItem.ToString());

               // Starts from Regular (0). The clear branches therefore change nothing, and the
               // result holds only the flags that are set: bold plus underline gives Bold |
               // Underline = 1 | 4 = 5.
               FontStyle myfonstyle = FontStyle.Regular;

               if (!aSettingsFont.IsBold)
               {
                   myfonstyle = myfonstyle & ~(FontStyle.Bold);
               }
               else
               {
                   myfonstyle = myfonstyle | FontStyle.Bold;
               }

               if (!aSettingsFont.IsItalic)
               {
                   myfonstyle = myfonstyle & ~(FontStyle.Italic);
               }
               else
               {
                   myfonstyle = myfonstyle | FontStyle.Italic;
               }

               if (!aSettingsFont.IsUnderline)
               {
                   myfonstyle = myfonstyle & ~(FontStyle.Underline);
               }
               else
               {
                   myfonstyle = myfonstyle | FontStyle.Underline;
               }

               if (!aSettingsFont.IsStrike)
               {
                   myfonstyle = myfonstyle & ~(FontStyle.Strikeout);
               }
               else
               {
                   myfonstyle = myfonstyle | FontStyle.Strikeout;
               }



               // Falls back to this control's own font name when the selected name is not in the
               // list.
               if (!ToolStripComboFontName.Items.Contains(ToolStripComboFontName.SelectedItem.ToString()))
               {
                   ToolStripComboFontName.SelectedItem = this.Font.Name;
               }
               else
               {
                   ToolStripComboFontName.SelectedItem = aSettingsFont.FontName;
               }

               ToolStripComboFontSize.SelectedItem = aSettingsFont.FontSize;

               // The size items are boxed ints 8 through 17, so the cast succeeds for any entry
               // chosen from the list; any other item type throws and is swallowed by the catch.
               Font mynewfont = new System.Drawing.Font(ToolStripComboFontName.SelectedItem.ToString(), (int)ToolStripComboFontSize.SelectedItem,myfonstyle);

               //Set the font to the RichTextBox

               FormatedRichTextBox.Font = mynewfont;
               // Applies the configured colour to the compose text itself, with the same alpha
               // rule as the colour button above.
               FormatedRichTextBox.ForeColor = Color.FromArgb(aSettingsFont.FontColor);


           }
           catch (Exception ex)
           {


           }
        }

        /// <summary>
        /// Maps the configured level onto the spell check button. Must checks it and disables it so
        /// the agent cannot turn checking off; levels not listed leave the button as it was.
        /// </summary>
        private void DoSpellCheckConfigurationV1(RenmeLix.DATASTRUCTURE.SpellCheckLevel spellCheckLevel)
       {

           switch (spellCheckLevel)
           {
               case DATASTRUCTURE.SpellCheckLevel.Enable:
                   
                   ToolStripButtonSpellCheck.Checked = true;

                   break;

               case DATASTRUCTURE.SpellCheckLevel.Disable:

                   ToolStripButtonSpellCheck.Checked = false;

                   break;

               case DATASTRUCTURE.SpellCheckLevel.Must:

                   ToolStripButtonSpellCheck.Checked = true;

                   ToolStripButtonSpellCheck.Enabled = false;
                   break;
               
           }


       }

        /// <summary>
        /// Builds a rating from fixed constants; none of the radio buttons or text boxes on the
        /// quality tab are read.
        /// </summary>
        internal QARating QARating()
       {
            QARating objQARating = new QARating();

            objQARating.OverAllRating = 5;
            objQARating.LanguageRating = 5;
            objQARating.AgentComment = "Good ";

            return objQARating;
       }

       /// <summary>
       /// Appends HTML to the transcript. The "&amp;nbsp;" placeholder written by ClearWebBrowser
       /// is first discarded by opening a fresh document, so the new text is not added after it.
       /// </summary>
       internal void LoadMessages(string aText)
       {
           if (WebBrowserChatPanel.DocumentText == "&nbsp;")
           {
               WebBrowserChatPanel.Document.OpenNew(true);   
           }
                     
           // Document stays null until the about:blank navigation started in LoadInitialSettings
           // has produced a document; before that, the text is dropped.
           if (WebBrowserChatPanel.Document != null)
           {
               WebBrowserChatPanel.Document.Write(aText);
           }
       }

       /// <summary>
       /// Scrolls the transcript to its end. An empty body returns early because there is nothing
       /// to scroll.
       /// </summary>
       internal  void WebBrowserScroll()
        {
            if (WebBrowserChatPanel.Document != null)
            {
                if (WebBrowserChatPanel.Document.Body.InnerHtml.Equals(string.Empty))
                {
                    return;
                }
                // Uses the body's scroll rectangle bottom as both the x and the y offset.
                WebBrowserChatPanel.Document.Window.ScrollTo(WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom,WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom);
            }

        }

       /// <summary>
       /// Scrolls to the end whenever a document finishes loading, so the newest messages are in
       /// view.
       /// </summary>
       private void WebBrowserChatPanel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
       {
           if (WebBrowserChatPanel.Document != null)
           {
               WebBrowserChatPanel.Document.Window.ScrollTo(WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom, WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom);
           }
       }

       /// <summary>
       /// Set the Tag value for the Buttons, usefull to identify the function
       /// </summary>
       private void SetTag()
       {
           // Chat action buttons get ToolBarChatButton values, while the data sharing and
           // formatting items get ChatDataShare values.
           ToolStripButtonChatEnd.Tag = ToolBarChatButton.EndChat;
           ToolStripButtonForward.Tag = ToolBarChatButton.ForwardChat;
           ToolStripButtonConference.Tag = ToolBarChatButton.Conference;
           ToolStripButtonSave.Tag = ToolBarChatButton.SaveChat;
           ToolStripButtonMailChat.Tag = ToolBarChatButton.EmailChat;
           ToolStripButtonPrint.Tag = ToolBarChatButton.PrintChat;

           ToolStripButtonArchive.Tag = ToolBarChatButton.MessageArchive;
           ToolStripButtonGoBack.Tag = ToolBarChatButton.GoBackToChat;


           ToolStripButtonBookAsTicket.Tag = ToolBarChatButton.BookAsTicket;

           ToolStripButtonPushURL.Tag = ChatDataShare.PushURL;
           ToolStripButtonSendImage.Tag = ChatDataShare.SendImageURL;
           ToolStripButtonFileUpload.Tag = ChatDataShare.FileShare;

           ToolStripButtonCannedMessage.Tag = ChatDataShare.CannedMessage;
           ToolStripButtonQualityAnalyzer.Tag = ChatDataShare.QualityAnalyzer;

           // Tab pages carry ChatPanelTabControl values in their Tag properties.
           TabPageChatMessage.Tag = ChatPanelTabControl.TabChat;
           TabPageComments.Tag = ChatPanelTabControl.TabAgentComment;
           TabPageQualityAnalyzer.Tag = ChatPanelTabControl.TagQualityAnalyzer;

           ToolStripButtonBold.Tag = ChatDataShare.Bold;
           ToolStripButtonItalic.Tag = ChatDataShare.Italic;
           ToolStripButtonUnderline.Tag = ChatDataShare.Underline;
           ToolStripButtonStrike.Tag = ChatDataShare.StrikeOut;
           ToolStripButtonFontColor.Tag = ChatDataShare.FontColor;
           ToolStripComboFontName.Tag = ChatDataShare.FontName;
           ToolStripComboFontSize.Tag = ChatDataShare.FontSize;
           ToolStripButtonSpellCheck.Tag = ChatDataShare.SpellCheck;
           ToolStripButtonTimeStamp.Tag = ChatDataShare.TimeStamp;
       }

       /// <summary>
       /// Attached in InitializeEvents; it has no body, so tab changes cause no action here.
       /// </summary>
       void  TabControlChatPanel_SelectedIndexChanged(object sender, EventArgs e)
       {
           
       }

       /// <summary>
       /// Sets only the checked state of the toggle buttons; it neither enables them nor touches
       /// the compose box font.
       /// </summary>
       private void InitializeSettings(bool IsBold, bool IsItalic, bool IsUnderline, bool IsStrike,
           bool IsTimeStamp,bool IsSpellCheck)
       {
           ToolStripButtonBold.Checked = IsBold;
           ToolStripButtonItalic.Checked = IsItalic;
           ToolStripButtonUnderline.Checked = IsUnderline;
           ToolStripButtonStrike.Checked = IsStrike;
           ToolStripButtonTimeStamp.Checked = IsTimeStamp;
           ToolStripButtonSpellCheck.Checked = IsSpellCheck;
       }

       /// <summary>
       /// Lists every installed font family name; LoadInitialSettings then selects the first of
       /// them.
       /// </summary>
       private void LoadFontName()
       {
           foreach (FontFamily ff in FontFamily.Families)
           {
               ToolStripComboFontName.Items.Add(ff.Name); 
           }
       }

       /// <summary>
       /// The loop adds the ten integer sizes 8 through 17; 18 is excluded by the &lt; bound.
       /// </summary>
       private void LoadFontSizes()
       {
           for (int i = 8; i < 18; i++)
           {
               ToolStripComboFontSize.Items.Add(i);
           }
       }


       /// <summary>
       /// Index 0 needs at least one item, so this must run after LoadFontName and LoadFontSizes,
       /// which the constructors do.
       /// </summary>
       private void LoadInitialSettings()
       {
           ToolStripComboFontName.SelectedIndex = 0;
           ToolStripComboFontSize.SelectedIndex = 0;

           // Navigating gives the browser a document, which LoadMessages, ClearWebBrowser and
           // GetHTMLText need; until it exists they skip their work or return empty.
           WebBrowserChatPanel.Navigate("about:blank");
                      
       }

       /// <summary>
       /// Hands the compose box, the formatting items and this control to ClassRichTextBox. These
       /// must already exist, so this runs after InitializeComponent.
       /// </summary>
       private void InitializeWithHtmlConvertor()
       {
           ObjRichTextBox = new ClassRichTextBox(FormatedRichTextBox,
               ToolStripButtonBold,
               ToolStripButtonItalic,
               ToolStripButtonUnderline,
               ToolStripButtonStrike,
               ToolStripButtonFontColor,
               ToolStripButtonHypherLink,
               ToolStripComboFontName,
               ToolStripComboFontSize,
               this);
       }

       /// <summary>
       /// Shows a typing indicator text for one timer interval of 6000 ms. While the timer is
       /// running, further calls return early and their text is dropped.
       /// </summary>
       internal void ShowIndicatingMessage(string aIndicatingText)
       {
           // The designer creates the timer already enabled, so calls made in the first 6 seconds
           // after construction return here until the first tick.
           if (timer1.Enabled==true)
           {
               return;
           }
           LabelTypingIndicator.Visible = true;
           LabelTypingIndicator.Text = aIndicatingText;
           timer1.Enabled = true;
           timer1.Start();
       }

       /// <summary>
       /// Scrolls the browser that belongs to the given tab page object, using the same bottom
       /// offset as the public overload.
       /// </summary>
       private void WebBrowserScroll(ClassCreateTabPage aCreateTabPage)
       {
           if (aCreateTabPage.WebBrowserChatPanel.Document != null)
           {
               aCreateTabPage.WebBrowserChatPanel.Document.
                   Window.ScrollTo(aCreateTabPage.WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom,
                   aCreateTabPage.WebBrowserChatPanel.Document.Body.ScrollRectangle.Bottom);
           }

       }

       /// <summary>
       /// Replaces the transcript with the "&amp;nbsp;" placeholder that LoadMessages checks for
       /// before it writes.
       /// </summary>
       internal void ClearWebBrowser()
       {
           if (WebBrowserChatPanel.Document != null)
           {
               WebBrowserChatPanel.Document.OpenNew(true);
               WebBrowserChatPanel.Document.Write("&nbsp;");
           }
       }

       private void ChangeTextFormat(TextFormatSettings aTextFormatSettings)
           {
           }

       /// <summary>
       /// Updates only the toolbar state from a font and a colour. Strikeout is not set, and the
       /// compose box font is left unchanged.
       /// </summary>
       internal void ChangeTextFormat(Font aFont, Color aColor)
           {
               ToolStripComboFontName.SelectedItem = aFont.Name;
               ToolStripComboFontSize.SelectedItem = aFont.Size;
               ToolStripButtonBold.Checked = aFont.Bold;
               ToolStripButtonItalic.Checked = aFont.Italic;
               ToolStripButtonUnderline.Checked = aFont.Underline;
               ToolStripButtonFontColor.ForeColor = aColor;
           }

       /// <summary>
       /// Returns the transcript body markup, or an empty string while there is no document yet.
       /// </summary>
       internal string GetHTMLText()
       {
           return WebBrowserChatPanel.Document == null ? string.Empty : WebBrowserChatPanel.Document.Body.InnerHtml;
       }

        /// <summary>
        /// Hides the typing indicator after one 6000 ms interval and stops the timer, so
        /// ShowIndicatingMessage accepts new text again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Stop();
            LabelTypingIndicator.Visible = false;
        }

        /// <summary>
        /// Applies settings to the toolbar only; unlike SetTextFormat, it does not change the
        /// compose box font or colour.
        /// </summary>
        internal void ApplyFontSettings(RenmeLix.DATASTRUCTURE.SettingFormat aTextFormat)
        {
            ToolStripButtonBold.Enabled = aTextFormat.IsCustomizable;
            ToolStripButtonItalic.Enabled = aTextFormat.IsCustomizable;
            ToolStripButtonUnderline.Enabled = aTextFormat.IsCustomizable;
            ToolStripButtonStrike.Enabled = aTextFormat.IsCustomizable;
            ToolStripButtonFontColor.Enabled = aTextFormat.IsCustomizable;
            ToolStripComboFontName.Enabled = aTextFormat.IsCustomizable;
            ToolStripComboFontSize.Enabled = aTextFormat.IsCustomizable;
            ToolStripButtonSpellCheck.Enabled = aTextFormat.IsCustomizable;

            ToolStripButtonBold.Checked = aTextFormat.IsBold;
            ToolStripButtonItalic.Checked = aTextFormat.IsItalic;
            ToolStripButtonUnderline.Checked = aTextFormat.IsUnderline;
            ToolStripButtonStrike.Checked = aTextFormat.IsStrike;
            // The colour goes to the button background here, not to its foreground as in
            // SetTextFormat.
            ToolStripButtonFontColor.BackColor = Color.FromArgb(aTextFormat.FontColor);

            // An unknown font name leaves the current font selection as it was.
            if (!ToolStripComboFontName.Items.Contains(aTextFormat.FontName))
            {
            }
            else
            {
                ToolStripComboFontName.SelectedItem = aTextFormat.FontName;
            }

            
            ToolStripComboFontSize.SelectedItem = aTextFormat.FontSize;


            // Any level other than Disable checks the button, including Must, which here does not
            // disable it.
            ToolStripButtonSpellCheck.Checked = (aTextFormat.IsSpellCheck != RenmeLix.DATASTRUCTURE.SpellCheckLevel.Disable) ? true : false;
            // Stores the spell check level itself in the Tag, replacing the ChatDataShare value
            // that SetTag put there.
            ToolStripButtonSpellCheck.Tag = aTextFormat.IsSpellCheck;

        }                                                

        /// <summary>
        /// Starts the about:blank navigation only when no document exists yet.
        /// </summary>
        internal void TEMP0()
        {
            if (WebBrowserChatPanel.Document == null)
            {
                WebBrowserChatPanel.Navigate("about:blank");
            }
        }

       /// <summary>
       /// Writes a head with a style block and an opening body tag, followed by the given markup;
       /// closing tags are not written. Document must not be null.
       /// </summary>
       internal void TEMP2(string Htmls)
        {
            WebBrowserChatPanel.Document.Write("<html><head> <style type=\"text/css\"> .Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }.TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; }.smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}.bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE;}.titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}.item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}.button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}.Robin {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;} </style></head> <body> " + Htmls);
        }

       /// <summary>
       /// Setting DocumentText starts a new load of an empty document, which raises
       /// DocumentCompleted again.
       /// </summary>
       internal void TEMP3()
        {
            WebBrowserChatPanel.DocumentText = string.Empty;
        }

        /// <summary>
        /// Disposes the designer container, and with it the timer, before the base control cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the bottom panel holds the formatting toolbar, the compose box and
        /// the send area; the splitter docked above it lets the user resize it; and the middle
        /// panel fills the rest with the chat toolbar, the browser and the typing label.
        /// </summary>
        private void InitializeComponent(TXSpellChecker aTXSpellChecker)
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChatPanel));
            this.PanelChatPanelBottom = new System.Windows.Forms.Panel();
            this.FormatedRichTextBox = new System.Windows.Forms.RichTextBox();
            this.TabControlChatPanel = new System.Windows.Forms.TabControl();
            this.TabPageChatMessage = new System.Windows.Forms.TabPage();
            this.TabPageComments = new System.Windows.Forms.TabPage();
            this.TabPageQualityAnalyzer = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.PanelChatPanelBottomRight = new System.Windows.Forms.Panel();
            this.CheckBoxToVisitor = new System.Windows.Forms.CheckBox();
            this.ButtonSend = new System.Windows.Forms.Button();
            this.ToolStripFormatText = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonStrike = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonFontColor = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonHypherLink = new System.Windows.Forms.ToolStripButton();
            this.ToolStripComboFontName = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripComboFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripButtonTimeStamp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSpellCheck = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonCannedMessage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPushURL = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSendImage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonFileUpload = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonQualityAnalyzer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.PanelChatPanelTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.PanelChatPanelMiddle = new System.Windows.Forms.Panel();
            this.WebBrowserChatPanel = new System.Windows.Forms.WebBrowser();
            this.LabelTypingIndicator = new System.Windows.Forms.Label();
            this.ToolStripChats = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonChatEnd = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonForward = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonConference = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonMailChat = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonBookAsTicket = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonArchive = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonGoBack = new System.Windows.Forms.ToolStripButton();
            this.TXSpellCheckerChat = aTXSpellChecker;
            this.PanelChatPanelBottom.SuspendLayout();
            this.TabControlChatPanel.SuspendLayout();
            this.TabPageQualityAnalyzer.SuspendLayout();
            this.PanelChatPanelBottomRight.SuspendLayout();
            this.ToolStripFormatText.SuspendLayout();
            this.PanelChatPanelTop.SuspendLayout();
            this.PanelChatPanelMiddle.SuspendLayout();
            this.ToolStripChats.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelChatPanelBottom
            // 
            this.PanelChatPanelBottom.Controls.Add(this.FormatedRichTextBox);
            this.PanelChatPanelBottom.Controls.Add(this.PanelChatPanelBottomRight);
            this.PanelChatPanelBottom.Controls.Add(this.ToolStripFormatText);
            this.PanelChatPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelChatPanelBottom.Location = new System.Drawing.Point(0, 334);
            this.PanelChatPanelBottom.Name = "PanelChatPanelBottom";
            this.PanelChatPanelBottom.Padding = new System.Windows.Forms.Padding(2);
            this.PanelChatPanelBottom.Size = new System.Drawing.Size(917, 111);
            this.PanelChatPanelBottom.TabIndex = 4;
            // 
            // FormatedRichTextBox
            // 
            this.FormatedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormatedRichTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormatedRichTextBox.Location = new System.Drawing.Point(2, 33);
            this.FormatedRichTextBox.Name = "FormatedRichTextBox";
            this.FormatedRichTextBox.Size = new System.Drawing.Size(801, 56);
            this.FormatedRichTextBox.TabIndex = 7;
            this.FormatedRichTextBox.Text = "";
            // 
            // TabControlChatPanel
            // 
            this.TabControlChatPanel.Controls.Add(this.TabPageChatMessage);
            this.TabControlChatPanel.Controls.Add(this.TabPageComments);
            this.TabControlChatPanel.Controls.Add(this.TabPageQualityAnalyzer);
            this.TabControlChatPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControlChatPanel.Location = new System.Drawing.Point(0, 37);
            this.TabControlChatPanel.Name = "TabControlChatPanel";
            this.TabControlChatPanel.SelectedIndex = 0;
            this.TabControlChatPanel.Size = new System.Drawing.Size(368, 61);
            this.TabControlChatPanel.TabIndex = 6;
            // 
            // TabPageChatMessage
            // 
            this.TabPageChatMessage.Location = new System.Drawing.Point(4, 22);
            this.TabPageChatMessage.Name = "TabPageChatMessage";
            this.TabPageChatMessage.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageChatMessage.Size = new System.Drawing.Size(360, 35);
            this.TabPageChatMessage.TabIndex = 0;
            this.TabPageChatMessage.Text = "Chat Message";
            this.TabPageChatMessage.UseVisualStyleBackColor = true;
            // 
            // TabPageComments
            // 
            this.TabPageComments.Location = new System.Drawing.Point(4, 22);
            this.TabPageComments.Name = "TabPageComments";
            this.TabPageComments.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageComments.Size = new System.Drawing.Size(360, 35);
            this.TabPageComments.TabIndex = 1;
            this.TabPageComments.Text = "Agent Comments";
            this.TabPageComments.UseVisualStyleBackColor = true;
            // 
            // TabPageQualityAnalyzer
            // 
            this.TabPageQualityAnalyzer.AutoScroll = true;
            this.TabPageQualityAnalyzer.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TabPageQualityAnalyzer.Controls.Add(this.label5);
            this.TabPageQualityAnalyzer.Controls.Add(this.textBox3);
            this.TabPageQualityAnalyzer.Controls.Add(this.textBox2);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton6);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton7);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton8);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton9);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton10);
            this.TabPageQualityAnalyzer.Controls.Add(this.label4);
            this.TabPageQualityAnalyzer.Controls.Add(this.textBox1);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton5);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton4);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton3);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton2);
            this.TabPageQualityAnalyzer.Controls.Add(this.radioButton1);
            this.TabPageQualityAnalyzer.Controls.Add(this.label3);
            this.TabPageQualityAnalyzer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageQualityAnalyzer.Location = new System.Drawing.Point(4, 22);
            this.TabPageQualityAnalyzer.Name = "TabPageQualityAnalyzer";
            this.TabPageQualityAnalyzer.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageQualityAnalyzer.Size = new System.Drawing.Size(360, 35);
            this.TabPageQualityAnalyzer.TabIndex = 2;
            this.TabPageQualityAnalyzer.Text = "Quality Analyzer";
            this.TabPageQualityAnalyzer.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Overall Comments";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(184, 95);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(377, 70);
            this.textBox3.TabIndex = 14;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(328, 50);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(234, 40);
            this.textBox2.TabIndex = 13;
            // 
            // radioButton6
            // 
            this.radioButton6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton6.Location = new System.Drawing.Point(287, 53);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(16, 34);
            this.radioButton6.TabIndex = 12;
            this.radioButton6.Text = "5";
            this.radioButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton7.Location = new System.Drawing.Point(261, 53);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(16, 34);
            this.radioButton7.TabIndex = 11;
            this.radioButton7.Text = "4";
            this.radioButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton8.Location = new System.Drawing.Point(236, 53);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(16, 34);
            this.radioButton8.TabIndex = 10;
            this.radioButton8.Text = "3";
            this.radioButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton9.Location = new System.Drawing.Point(210, 53);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(16, 34);
            this.radioButton9.TabIndex = 9;
            this.radioButton9.Text = "2";
            this.radioButton9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton10.Location = new System.Drawing.Point(184, 53);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(16, 34);
            this.radioButton10.TabIndex = 8;
            this.radioButton10.Text = "1";
            this.radioButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Language Ratings";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(328, 5);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(234, 40);
            this.textBox1.TabIndex = 6;
            // 
            // radioButton5
            // 
            this.radioButton5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton5.Location = new System.Drawing.Point(287, 8);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(16, 34);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.Text = "5";
            this.radioButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton4.Location = new System.Drawing.Point(261, 8);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(16, 34);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "4";
            this.radioButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton3.Location = new System.Drawing.Point(236, 8);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(16, 34);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "3";
            this.radioButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton2.Location = new System.Drawing.Point(210, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(16, 34);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "2";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(184, 8);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(16, 34);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Overall Ratings";
            // 
            // PanelChatPanelBottomRight
            // 
            this.PanelChatPanelBottomRight.Controls.Add(this.CheckBoxToVisitor);
            this.PanelChatPanelBottomRight.Controls.Add(this.ButtonSend);
            this.PanelChatPanelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelChatPanelBottomRight.Location = new System.Drawing.Point(803, 33);
            this.PanelChatPanelBottomRight.Name = "PanelChatPanelBottomRight";
            this.PanelChatPanelBottomRight.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.PanelChatPanelBottomRight.Size = new System.Drawing.Size(112, 76);
            this.PanelChatPanelBottomRight.TabIndex = 5;
            // 
            // CheckBoxToVisitor
            // 
            this.CheckBoxToVisitor.AutoSize = true;
            this.CheckBoxToVisitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.CheckBoxToVisitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckBoxToVisitor.Location = new System.Drawing.Point(5, 3);
            this.CheckBoxToVisitor.Name = "CheckBoxToVisitor";
            this.CheckBoxToVisitor.Padding = new System.Windows.Forms.Padding(3, 0, 2, 0);
            this.CheckBoxToVisitor.Size = new System.Drawing.Size(107, 17);
            this.CheckBoxToVisitor.TabIndex = 1;
            this.CheckBoxToVisitor.Text = "To Visitor";
            this.CheckBoxToVisitor.UseVisualStyleBackColor = true;
            // 
            // ButtonSend
            // 
            this.ButtonSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ButtonSend.Location = new System.Drawing.Point(5, 26);
            this.ButtonSend.Name = "ButtonSend";
            this.ButtonSend.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ButtonSend.Size = new System.Drawing.Size(107, 42);
            this.ButtonSend.TabIndex = 0;
            this.ButtonSend.Text = "Send";
            this.ButtonSend.UseVisualStyleBackColor = true;
            // 
            // ToolStripFormatText
            // 
            this.ToolStripFormatText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonBold,
            this.ToolStripButtonItalic,
            this.ToolStripButtonUnderline,
            this.ToolStripButtonStrike,
            this.ToolStripButtonFontColor,
            this.ToolStripButtonHypherLink,
            this.ToolStripComboFontName,
            this.ToolStripComboFontSize,
            this.ToolStripButtonTimeStamp,
            this.ToolStripButtonSpellCheck,
            this.ToolStripButtonCannedMessage,
            this.ToolStripButtonPushURL,
            this.ToolStripButtonSendImage,
            this.ToolStripButtonFileUpload,
            this.ToolStripButtonQualityAnalyzer,
            this.toolStripButton1});
            this.ToolStripFormatText.Location = new System.Drawing.Point(2, 2);
            this.ToolStripFormatText.Name = "ToolStripFormatText";
            this.ToolStripFormatText.Padding = new System.Windows.Forms.Padding(0, 2, 1, 3);
            this.ToolStripFormatText.Size = new System.Drawing.Size(913, 31);
            this.ToolStripFormatText.TabIndex = 4;
            this.ToolStripFormatText.Text = "toolStrip2";
            // 
            // ToolStripButtonBold
            // 
            this.ToolStripButtonBold.CheckOnClick = true;
            this.ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonBold.Image = global::RenmeLix.Properties.Resources.bold_icon;
            this.ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonBold.Name = "ToolStripButtonBold";
            this.ToolStripButtonBold.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonBold.Text = "Bold";
            this.ToolStripButtonBold.ToolTipText = "Bold (Ctrl+B)";
            // 
            // ToolStripButtonItalic
            // 
            this.ToolStripButtonItalic.CheckOnClick = true;
            this.ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonItalic.Image = global::RenmeLix.Properties.Resources.italic_icon;
            this.ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            this.ToolStripButtonItalic.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonItalic.Text = "toolStripButton2";
            this.ToolStripButtonItalic.ToolTipText = "Italic (Ctrl+I)";
            // 
            // ToolStripButtonUnderline
            // 
            this.ToolStripButtonUnderline.CheckOnClick = true;
            this.ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonUnderline.Image = global::RenmeLix.Properties.Resources.underline_icon;
            this.ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            this.ToolStripButtonUnderline.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonUnderline.Text = "toolStripButton3";
            this.ToolStripButtonUnderline.ToolTipText = "Underline (Ctrl+U)";
            // 
            // ToolStripButtonStrike
            // 
            this.ToolStripButtonStrike.CheckOnClick = true;
            this.ToolStripButtonStrike.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonStrike.Image = global::RenmeLix.Properties.Resources.strike_icon;
            this.ToolStripButtonStrike.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonStrike.Name = "ToolStripButtonStrike";
            this.ToolStripButtonStrike.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonStrike.Text = "toolStripButton4";
            this.ToolStripButtonStrike.ToolTipText = "Strikeout";
            // 
            // ToolStripButtonFontColor
            // 
            this.ToolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButtonFontColor.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ToolStripButtonFontColor.ForeColor = System.Drawing.Color.Blue;
            this.ToolStripButtonFontColor.Image = global::RenmeLix.Properties.Resources.text_colour_icon;
            this.ToolStripButtonFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonFontColor.Name = "ToolStripButtonFontColor";
            this.ToolStripButtonFontColor.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonFontColor.Text = "A";
            this.ToolStripButtonFontColor.ToolTipText = "Font Color";
            // 
            // ToolStripButtonHypherLink
            // 
            this.ToolStripButtonHypherLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonHypherLink.Image = global::RenmeLix.Properties.Resources.hiper_link;
            this.ToolStripButtonHypherLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonHypherLink.Name = "ToolStripButtonHypherLink";
            this.ToolStripButtonHypherLink.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonHypherLink.Text = "toolStripButton11";
            this.ToolStripButtonHypherLink.ToolTipText = "Hypherlink";
            // 
            // ToolStripComboFontName
            // 
            this.ToolStripComboFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolStripComboFontName.Name = "ToolStripComboFontName";
            this.ToolStripComboFontName.Size = new System.Drawing.Size(140, 26);
            // 
            // ToolStripComboFontSize
            // 
            this.ToolStripComboFontSize.AutoSize = false;
            this.ToolStripComboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolStripComboFontSize.Name = "ToolStripComboFontSize";
            this.ToolStripComboFontSize.Size = new System.Drawing.Size(40, 23);
            // 
            // ToolStripButtonTimeStamp
            // 
            this.ToolStripButtonTimeStamp.CheckOnClick = true;
            this.ToolStripButtonTimeStamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonTimeStamp.Image = global::RenmeLix.Properties.Resources.time_stamp_icon;
            this.ToolStripButtonTimeStamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonTimeStamp.Name = "ToolStripButtonTimeStamp";
            this.ToolStripButtonTimeStamp.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonTimeStamp.Text = "toolStripButton12";
            this.ToolStripButtonTimeStamp.ToolTipText = "TimeStamp";
            // 
            // ToolStripButtonSpellCheck
            // 
            this.ToolStripButtonSpellCheck.CheckOnClick = true;
            this.ToolStripButtonSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSpellCheck.Image = global::RenmeLix.Properties.Resources.spel_check_icon;
            this.ToolStripButtonSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSpellCheck.Name = "ToolStripButtonSpellCheck";
            this.ToolStripButtonSpellCheck.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonSpellCheck.Text = "toolStripButton13";
            this.ToolStripButtonSpellCheck.ToolTipText = "Spellcheck";
            // 
            // ToolStripButtonCannedMessage
            // 
            this.ToolStripButtonCannedMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonCannedMessage.Image = global::RenmeLix.Properties.Resources.canned_message_iocn;
            this.ToolStripButtonCannedMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCannedMessage.Name = "ToolStripButtonCannedMessage";
            this.ToolStripButtonCannedMessage.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonCannedMessage.Text = "toolStripButton14";
            this.ToolStripButtonCannedMessage.ToolTipText = "Canned Message";
            // 
            // ToolStripButtonPushURL
            // 
            this.ToolStripButtonPushURL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPushURL.Image = global::RenmeLix.Properties.Resources.push_URL_icon;
            this.ToolStripButtonPushURL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPushURL.Name = "ToolStripButtonPushURL";
            this.ToolStripButtonPushURL.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonPushURL.Text = "toolStripButton15";
            this.ToolStripButtonPushURL.ToolTipText = "Push URL";
            // 
            // ToolStripButtonSendImage
            // 
            this.ToolStripButtonSendImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSendImage.Image = global::RenmeLix.Properties.Resources.push_image_icon;
            this.ToolStripButtonSendImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSendImage.Name = "ToolStripButtonSendImage";
            this.ToolStripButtonSendImage.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonSendImage.Text = "toolStripButton16";
            this.ToolStripButtonSendImage.ToolTipText = "Send Image URL";
            // 
            // ToolStripButtonFileUpload
            // 
            this.ToolStripButtonFileUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonFileUpload.Image = global::RenmeLix.Properties.Resources.file_upload_icon;
            this.ToolStripButtonFileUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonFileUpload.Name = "ToolStripButtonFileUpload";
            this.ToolStripButtonFileUpload.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonFileUpload.Text = "toolStripButton17";
            this.ToolStripButtonFileUpload.ToolTipText = "File Share";
            // 
            // ToolStripButtonQualityAnalyzer
            // 
            this.ToolStripButtonQualityAnalyzer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonQualityAnalyzer.Image = global::RenmeLix.Properties.Resources.quality_analize_icon;
            this.ToolStripButtonQualityAnalyzer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonQualityAnalyzer.Name = "ToolStripButtonQualityAnalyzer";
            this.ToolStripButtonQualityAnalyzer.Size = new System.Drawing.Size(23, 23);
            this.ToolStripButtonQualityAnalyzer.Text = "Quality Analyze";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton1.Text = "My TemporaryTest Button";
            this.toolStripButton1.Visible = false;
            // 
            // PanelChatPanelTop
            // 
            this.PanelChatPanelTop.Controls.Add(this.label2);
            this.PanelChatPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelChatPanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelChatPanelTop.Name = "PanelChatPanelTop";
            this.PanelChatPanelTop.Padding = new System.Windows.Forms.Padding(4);
            this.PanelChatPanelTop.Size = new System.Drawing.Size(917, 27);
            this.PanelChatPanelTop.TabIndex = 14;
            this.PanelChatPanelTop.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(909, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Chat Panel";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 6000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 329);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(917, 5);
            this.splitter1.TabIndex = 16;
            this.splitter1.TabStop = false;
            // 
            // PanelChatPanelMiddle
            // 
            this.PanelChatPanelMiddle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelChatPanelMiddle.Controls.Add(this.WebBrowserChatPanel);
            this.PanelChatPanelMiddle.Controls.Add(this.LabelTypingIndicator);
            this.PanelChatPanelMiddle.Controls.Add(this.ToolStripChats);
            this.PanelChatPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelChatPanelMiddle.Location = new System.Drawing.Point(0, 27);
            this.PanelChatPanelMiddle.Name = "PanelChatPanelMiddle";
            this.PanelChatPanelMiddle.Padding = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.PanelChatPanelMiddle.Size = new System.Drawing.Size(917, 302);
            this.PanelChatPanelMiddle.TabIndex = 17;
            // 
            // WebBrowserChatPanel
            // 
            this.WebBrowserChatPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserChatPanel.IsWebBrowserContextMenuEnabled = false;
            this.WebBrowserChatPanel.Location = new System.Drawing.Point(3, 36);
            this.WebBrowserChatPanel.MinimumSize = new System.Drawing.Size(23, 20);
            this.WebBrowserChatPanel.Name = "WebBrowserChatPanel";
            this.WebBrowserChatPanel.Size = new System.Drawing.Size(912, 247);
            this.WebBrowserChatPanel.TabIndex = 6;
            // 
            // LabelTypingIndicator
            // 
            this.LabelTypingIndicator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelTypingIndicator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LabelTypingIndicator.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTypingIndicator.Location = new System.Drawing.Point(3, 283);
            this.LabelTypingIndicator.Name = "LabelTypingIndicator";
            this.LabelTypingIndicator.Size = new System.Drawing.Size(912, 17);
            this.LabelTypingIndicator.TabIndex = 5;
            this.LabelTypingIndicator.Visible = false;
            // 
            // ToolStripChats
            // 
            this.ToolStripChats.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonChatEnd,
            this.ToolStripButtonForward,
            this.ToolStripButtonConference,
            this.ToolStripButton,
            this.ToolStripButtonMailChat,
            this.ToolStripButtonSave,
            this.ToolStripButtonPrint,
            this.ToolStripButtonBookAsTicket,
            this.toolStripSeparator1,
            this.ToolStripButtonArchive,
            this.ToolStripButtonGoBack});
            this.ToolStripChats.Location = new System.Drawing.Point(3, 5);
            this.ToolStripChats.Name = "ToolStripChats";
            this.ToolStripChats.Padding = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.ToolStripChats.Size = new System.Drawing.Size(912, 31);
            this.ToolStripChats.TabIndex = 3;
            this.ToolStripChats.Text = "toolStrip1";
            // 
            // ToolStripButtonChatEnd
            // 
            this.ToolStripButtonChatEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonChatEnd.Image = global::RenmeLix.Properties.Resources.end_chat;
            this.ToolStripButtonChatEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonChatEnd.Name = "ToolStripButtonChatEnd";
            this.ToolStripButtonChatEnd.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonChatEnd.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonChatEnd.Text = "End Chat";
            // 
            // ToolStripButtonForward
            // 
            this.ToolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonForward.Image = global::RenmeLix.Properties.Resources.forward_chat;
            this.ToolStripButtonForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonForward.Name = "ToolStripButtonForward";
            this.ToolStripButtonForward.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonForward.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonForward.Text = "Chat Forward";
            // 
            // ToolStripButtonConference
            // 
            this.ToolStripButtonConference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonConference.Image = global::RenmeLix.Properties.Resources.group_chat;
            this.ToolStripButtonConference.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonConference.Name = "ToolStripButtonConference";
            this.ToolStripButtonConference.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonConference.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonConference.Text = "Invite Conference";
            // 
            // ToolStripButton
            // 
            this.ToolStripButton.Name = "ToolStripButton";
            this.ToolStripButton.Size = new System.Drawing.Size(6, 27);
            // 
            // ToolStripButtonMailChat
            // 
            this.ToolStripButtonMailChat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonMailChat.Image = global::RenmeLix.Properties.Resources.mail_chat;
            this.ToolStripButtonMailChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonMailChat.Name = "ToolStripButtonMailChat";
            this.ToolStripButtonMailChat.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonMailChat.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonMailChat.Text = "Mail Chat";
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSave.Image = global::RenmeLix.Properties.Resources.save_chat;
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonSave.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonSave.Text = "Save Chat";
            // 
            // ToolStripButtonPrint
            // 
            this.ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPrint.Image = global::RenmeLix.Properties.Resources.print_chat;
            this.ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            this.ToolStripButtonPrint.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonPrint.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonPrint.Text = "Print Chat";
            // 
            // ToolStripButtonBookAsTicket
            // 
            this.ToolStripButtonBookAsTicket.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonBookAsTicket.Image = global::RenmeLix.Properties.Resources.book_as_ticket;
            this.ToolStripButtonBookAsTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonBookAsTicket.Name = "ToolStripButtonBookAsTicket";
            this.ToolStripButtonBookAsTicket.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonBookAsTicket.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonBookAsTicket.Text = "Book As Ticket";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // ToolStripButtonArchive
            // 
            this.ToolStripButtonArchive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonArchive.Image = global::RenmeLix.Properties.Resources.forward_chat;
            this.ToolStripButtonArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonArchive.Name = "ToolStripButtonArchive";
            this.ToolStripButtonArchive.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonArchive.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonArchive.Text = "Chat Archive";
            this.ToolStripButtonArchive.Visible = false;
            // 
            // ToolStripButtonGoBack
            // 
            this.ToolStripButtonGoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonGoBack.Image = global::RenmeLix.Properties.Resources.forward_chat;
            this.ToolStripButtonGoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonGoBack.Name = "ToolStripButtonGoBack";
            this.ToolStripButtonGoBack.Padding = new System.Windows.Forms.Padding(2);
            this.ToolStripButtonGoBack.Size = new System.Drawing.Size(24, 24);
            this.ToolStripButtonGoBack.Text = "Go Back";
            this.ToolStripButtonGoBack.Visible = false;
            // 
            // UserControlChatPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.PanelChatPanelMiddle);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.PanelChatPanelTop);
            this.Controls.Add(this.PanelChatPanelBottom);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlChatPanel";
            this.Size = new System.Drawing.Size(917, 445);
            this.PanelChatPanelBottom.ResumeLayout(false);
            this.PanelChatPanelBottom.PerformLayout();
            this.TabControlChatPanel.ResumeLayout(false);
            this.TabPageQualityAnalyzer.ResumeLayout(false);
            this.TabPageQualityAnalyzer.PerformLayout();
            this.PanelChatPanelBottomRight.ResumeLayout(false);
            this.PanelChatPanelBottomRight.PerformLayout();
            this.ToolStripFormatText.ResumeLayout(false);
            this.ToolStripFormatText.PerformLayout();
            this.PanelChatPanelTop.ResumeLayout(false);
            this.PanelChatPanelMiddle.ResumeLayout(false);
            this.PanelChatPanelMiddle.PerformLayout();
            this.ToolStripChats.ResumeLayout(false);
            this.ToolStripChats.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets control texts from resources. Each key is this control's Name, a dot and the
        /// child's Name, for example "UserControlChatPanel.ButtonSend"; GetString returns null for
        /// a key that is missing from the resources.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;

            // Each button uses the same key for its text and its tooltip, so both show the same
            // string.
            TabPageChatMessage.Text = rsm1.GetString(this.Name + "." + TabPageChatMessage.Name);
            ToolStripButtonBold.Text = rsm1.GetString(this.Name + "." + ToolStripButtonBold.Name);
            ToolStripButtonBold.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonBold.Name);
            ToolStripButtonItalic.Text = rsm1.GetString(this.Name + "." + ToolStripButtonItalic.Name);
            ToolStripButtonItalic.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonItalic.Name);
            ToolStripButtonUnderline.Text = rsm1.GetString(this.Name + "." + ToolStripButtonUnderline.Name);
            ToolStripButtonUnderline.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonUnderline.Name);
            ToolStripButtonStrike.Text = rsm1.GetString(this.Name + "." + ToolStripButtonStrike.Name);
            ToolStripButtonStrike.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonStrike.Name);
            ToolStripButtonFontColor.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonFontColor.Name);
            label2.Text = rsm1.GetString(this.Name + "." + label2.Name);
            ToolStripButtonChatEnd.Text = rsm1.GetString(this.Name + "." + ToolStripButtonChatEnd.Name);
            ToolStripButtonChatEnd.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonChatEnd.Name);
            ToolStripButtonForward.Text = rsm1.GetString(this.Name + "." + ToolStripButtonForward.Name);
            ToolStripButtonForward.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonForward.Name);
            ToolStripButtonConference.Text = rsm1.GetString(this.Name + "." + ToolStripButtonConference.Name);
            ToolStripButtonConference.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonConference.Name);
            ToolStripButtonMailChat.Text = rsm1.GetString(this.Name + "." + ToolStripButtonMailChat.Name);
            ToolStripButtonMailChat.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonMailChat.Name);

            TabPageQualityAnalyzer.Text = rsm1.GetString(this.Name + "." + TabPageQualityAnalyzer.Name);
            ToolStripButtonHypherLink.Text = rsm1.GetString(this.Name + "." + ToolStripButtonHypherLink.Name);
            ToolStripButtonHypherLink.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonHypherLink.Name);
            ToolStripComboFontName.Text = rsm1.GetString(this.Name + "." + ToolStripComboFontName.Name);
            ToolStripComboFontName.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripComboFontName.Name);
            ToolStripComboFontSize.Text = rsm1.GetString(this.Name + "." + ToolStripComboFontSize.Name);
            ToolStripComboFontSize.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripComboFontSize.Name);
            ToolStripButtonTimeStamp.Text = rsm1.GetString(this.Name + "." + ToolStripButtonTimeStamp.Name);
            ToolStripButtonTimeStamp.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonTimeStamp.Name);
            ToolStripButtonSpellCheck.Text = rsm1.GetString(this.Name + "." + ToolStripButtonSpellCheck.Name);
            ToolStripButtonSpellCheck.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonSpellCheck.Name);
            ToolStripButtonCannedMessage.Text = rsm1.GetString(this.Name + "." + ToolStripButtonCannedMessage.Name);
            ToolStripButtonCannedMessage.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonCannedMessage.Name);
            ToolStripButtonSave.Text = rsm1.GetString(this.Name + "." + ToolStripButtonSave.Name);
            ToolStripButtonSave.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonSave.Name);
            ToolStripButtonPrint.Text = rsm1.GetString(this.Name + "." + ToolStripButtonPrint.Name);
            ToolStripButtonPrint.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonPrint.Name);
            ToolStripButtonArchive.Text = rsm1.GetString(this.Name + "." + ToolStripButtonArchive.Name);
            ToolStripButtonArchive.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonArchive.Name);
            ToolStripButtonGoBack.Text = rsm1.GetString(this.Name + "." + ToolStripButtonGoBack.Name);
            ToolStripButtonGoBack.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonGoBack.Name);
            ToolStripChats.Text = rsm1.GetString(this.Name + "." + ToolStripChats.Name);
            ButtonSend.Text = rsm1.GetString(this.Name + "." + ButtonSend.Name);
            ToolStripButtonBookAsTicket.Text = rsm1.GetString(this.Name + "." + ToolStripButtonBookAsTicket.Name);
            ToolStripButtonBookAsTicket.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonBookAsTicket.Name);
            ToolStripButtonPushURL.Text = rsm1.GetString(this.Name + "." + ToolStripButtonPushURL.Name);
            ToolStripButtonPushURL.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonPushURL.Name);
            ToolStripButtonSendImage.Text = rsm1.GetString(this.Name + "." + ToolStripButtonSendImage.Name);
            ToolStripButtonSendImage.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonSendImage.Name);
            ToolStripButtonFileUpload.Text = rsm1.GetString(this.Name + "." + ToolStripButtonFileUpload.Name);
            ToolStripButtonFileUpload.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonFileUpload.Name);
            CheckBoxToVisitor.Text = rsm1.GetString(this.Name + "." + CheckBoxToVisitor.Name);
            // Replaces whatever is in the compose box with the resource string for its name.
            FormatedRichTextBox.Text = rsm1.GetString(this.Name + "." + FormatedRichTextBox.Name);
            TabPageComments.Text = rsm1.GetString(this.Name + "." + TabPageComments.Name);
            TabPageComments.ToolTipText = rsm1.GetString(this.Name + "." + TabPageComments.Name);
            ToolStripButtonQualityAnalyzer.Text = rsm1.GetString(this.Name + "." + ToolStripButtonQualityAnalyzer.Name);
            ToolStripButtonQualityAnalyzer.ToolTipText = rsm1.GetString(this.Name + "." + ToolStripButtonQualityAnalyzer.Name);
        }
    }
}
