/*
 * Implements the tabbed settings dialog. The constructor localizes captions from a ResourceManager
 * and fills the font lists. The caller then passes server and user settings objects to
 * LoadSettingData, which copies the profile, format, chat column, sound and alert sections into
 * the controls while IsInitializing suppresses preview refreshes. Pressing OK runs ValidateForm,
 * and the Save methods then write control values back into those same objects, mirror the login
 * values into the current-user registry and close with DialogResult.OK. Chat column order is
 * edited through a BindingSource whose underlying list is handed back on save, and a separate
 * group of methods gathers strings into a JsonSettingParameters object that is serialized and
 * encrypted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Validation;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Drawing;
using System.Text;
using TordaliaDialog;
using EnCryptDecrypt;
using System.Text.RegularExpressions;
using RenmeLix.Common;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.DialogBoxes;
using SoundPlayer;

namespace RenmeLix.WINDOW
{
    public class FormSettings : Form
    {
        /// <summary>
        /// Wraps one registry subkey (SubKey). Set_Registry and funCheck_Registry use its KeyName
        /// and ObjValue as scratch slots before each Create_REGKEY or Check_Registry call.
        /// </summary>
        RegistryChecking.Cls_Registry objcls_registry = new RegistryChecking.Cls_Registry();
        /// <summary>
        /// Supplies the key filters used by the login and proxy KeyPress handlers, and the
        /// special-character test in ValidateForm.
        /// </summary>
        Cls_Validations objclsValidation = new Cls_Validations();
        CommonClassSettings objCommonClass = new CommonClassSettings();
        ClassSoundPlayer player = new ClassSoundPlayer();
        /// <summary>
        /// Encrypts the serialized JsonSettingParameters text in GetTicketColumnData and
        /// WriteToFile.
        /// </summary>
        Cls_EnCryptDecrypt objEncryptDecrypt = new Cls_EnCryptDecrypt();
        /// <summary>
        /// Receives control values as strings through ProfileData, FormatData, SoundData,
        /// ProxyServerData, PopUpAlertData and the column readers, then is serialized as a whole.
        /// </summary>
        JsonSettingParameters objJsonSettings = new JsonSettingParameters();

        public Hashtable avalableCutureInfos = new Hashtable();
        private Hashtable avalableCutureInfos_temp = new Hashtable();
        public Hashtable HashtableChatitems = new Hashtable();
        /// <summary>
        /// Comma-separated list that DataGridViewChat_DataBindingComplete compares against each
        /// row's first cell. It stays null until LoadChatColumns sets it, so binding passes before
        /// then change nothing.
        /// </summary>
        string strChatColumn = null;
        /// <summary>
        /// Ticket counterpart of strChatColumn; while it is null,
        /// DataGridViewTicket_DataBindingComplete changes nothing.
        /// </summary>
        string strTicketColumn = null;
        public string Summa = null;
        public string Summafalse = null;

        /// <summary>
        /// References to the caller's settings objects, set in LoadSettingData. The Save methods
        /// assign control values back through them, so LoadSettingData must run before OK is
        /// pressed.
        /// </summary>
        ClassServerSettings gServerSettings = null;
        ClassUserSettings gUserSettings = null;

        /// <summary>
        /// Culture and resources kept from ApplyMyLanguage so that ThisValidation can hand them to
        /// ClassLoginSettingValidation.
        /// </summary>
        CultureInfo gCI;
        ResourceManager gRSM;

        /// <summary>
        /// Binding source over the chat column list. Moves in FunctionUpDownChat reorder its
        /// underlying list, and SaveSettingColumn hands that list back.
        /// </summary>
        BindingSource bsChat;
        /// <summary>
        /// Created only by TicketColumn; FunctionUpDownTicket reads its Position, Count and
        /// Current.
        /// </summary>
        BindingSource bsTicket;

        /// <summary>
        /// Stays true from construction until the end of LoadSettingData. During that time the font
        /// combo and style checkbox handlers skip PreviewFontSettings while the controls are filled
        /// in code, and LoadFormat calls the preview itself once.
        /// </summary>
        bool IsInitializing = true;
        ClassSoundPlayer ObjPlaySound = new ClassSoundPlayer();

        /// <summary>
        /// Order matters here. Controls must exist before ApplyMyLanguage sets their captions, and
        /// the font lists must be filled before SelectedIndex 0 is set, because selecting index 0
        /// of an empty list throws. IsInitializing is already true, so these selections do not
        /// trigger a preview.
        /// </summary>
        public FormSettings(CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            ApplyMyLanguage(ci1, rsm1);

            LoadFontName();
            LoadFontSizes();
            ComboBoxFontName.SelectedIndex = 0;
            ComboBoxFontSize.SelectedIndex = 0;

            TSRelease();
        }

        /// <summary>
        /// Hides the visitor-statistics option and removes the ticket column tab from the tab
        /// control. The page object and its grid still exist, so code that touches them keeps
        /// working, and ApplyMyLanguage still sets the removed tab's caption.
        /// </summary>
        private void TSRelease()
        {
            CheckBoxVisitorStatistics.Visible = false;
            TabControlSettings.Controls.Remove(TabPageTicketColumn);
        }

        #region "Methods"

        /// <summary>
        /// Looks up each caption under the key made of the form name, a dot and the control name;
        /// the title uses the form name plus ".Text". Renaming a control or the form therefore
        /// changes the key it needs. A key missing from the resources makes GetString return null.
        /// Because the culture and manager are stored again each time, calling this later
        /// re-localizes the form.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            gCI = ci1;
            gRSM = rsm1;
            this.Text = rsm1.GetString(this.Name + ".Text");
            TabPageProfile.Text = rsm1.GetString(this.Name + "." + TabPageProfile.Name);
            TabPageFormat.Text = rsm1.GetString(this.Name + "." + TabPageFormat.Name);
            TabPageChatColumn.Text = rsm1.GetString(this.Name + "." + TabPageChatColumn.Name);
            LabelPassword.Text = rsm1.GetString(this.Name + "." + LabelPassword.Name);
            LabelUserName.Text = rsm1.GetString(this.Name + "." + LabelUserName.Name);
            LabelCustomerID.Text = rsm1.GetString(this.Name + "." + LabelCustomerID.Name);
            TabPageTicketColumn.Text = rsm1.GetString(this.Name + "." + TabPageTicketColumn.Name);
            TabPageSounds.Text = rsm1.GetString(this.Name + "." + TabPageSounds.Name);
            TabPageProxySettings.Text = rsm1.GetString(this.Name + "." + TabPageProxySettings.Name);
            TabPageAlerts.Text = rsm1.GetString(this.Name + "." + TabPageAlerts.Name);
            LabelApplicationLanguage.Text = rsm1.GetString(this.Name + "." + LabelApplicationLanguage.Name);
            //--
            LabelDefaultLoginStatus.Text = rsm1.GetString(this.Name + "." + LabelDefaultLoginStatus.Name);
            CheckBoxAutologin.Text = rsm1.GetString(this.Name + "." + CheckBoxAutologin.Name);
            CheckBoxVisitorStatistics.Text = rsm1.GetString(this.Name + "." + CheckBoxVisitorStatistics.Name);
            CheckBoxAwayStatus.Text = rsm1.GetString(this.Name + "." + CheckBoxAwayStatus.Name);
            CheckBoxStartUp.Text = rsm1.GetString(this.Name + "." + CheckBoxStartUp.Name);
            ButtonOk.Text = rsm1.GetString(this.Name + "." + ButtonOk.Name);
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
            GroupBoxProfileSettings.Text = rsm1.GetString(this.Name + "." + GroupBoxProfileSettings.Name);
            //'-----------------------------
            LabelFontPreview.Text = rsm1.GetString(this.Name + "." + LabelFontPreview.Name);
            ButtonFontColor.Text = rsm1.GetString(this.Name + "." + ButtonFontColor.Name);
            LabelFontColor.Text = rsm1.GetString(this.Name + "." + LabelFontColor.Name);
            LabelFontSize.Text = rsm1.GetString(this.Name + "." + LabelFontSize.Name);
            LabelFontName.Text = rsm1.GetString(this.Name + "." + LabelFontName.Name);
            LabelSampleFont.Text = rsm1.GetString(this.Name + "." + LabelSampleFont.Name);
            GroupBoxFontStyle.Text = rsm1.GetString(this.Name + "." + GroupBoxFontStyle.Name);
            CheckBoxStrike.Text = rsm1.GetString(this.Name + "." + CheckBoxStrike.Name);
            CheckBoxUnderline.Text = rsm1.GetString(this.Name + "." + CheckBoxUnderline.Name);
            CheckBoxItalic.Text = rsm1.GetString(this.Name + "." + CheckBoxItalic.Name);
            CheckBoxBold.Text = rsm1.GetString(this.Name + "." + CheckBoxBold.Name);
            CheckBoxSpellCheck.Text = rsm1.GetString(this.Name + "." + CheckBoxSpellCheck.Name);
            CheckBoxTimeStamp.Text = rsm1.GetString(this.Name + "." + CheckBoxTimeStamp.Name);
            //'---------------------------
            CheckBoxPopUpAlertNewTicket.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertNewTicket.Name);
            CheckBoxPopUpAlertBeforeChatEnd.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertBeforeChatEnd.Name);
            CheckBoxPopUpAlertOperatorLogin.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertOperatorLogin.Name);
            CheckBoxPopUpAlertNewChatMessages.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertNewChatMessages.Name);
            CheckBoxPopUpAlertNewChatRequest.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertNewChatRequest.Name);
            CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Name);
            //--
            CheckBoxNewTickets.Text = rsm1.GetString(this.Name + "." + CheckBoxNewTickets.Name);
            CheckBoxOperatorSignIn.Text = rsm1.GetString(this.Name + "." + CheckBoxOperatorSignIn.Name);
            CheckBoxIncomingChatMessage.Text = rsm1.GetString(this.Name + "." + CheckBoxIncomingChatMessage.Name);
            CheckBoxAlertBeforeRedirect.Text = rsm1.GetString(this.Name + "." + CheckBoxAlertBeforeRedirect.Name);
            CheckBoxOnChatRequest.Text = rsm1.GetString(this.Name + "." + CheckBoxOnChatRequest.Name);
            CheckBoxDirectChatRequest.Text = rsm1.GetString(this.Name + "." + CheckBoxDirectChatRequest.Name);
            CheckBoxPrivilegeVisitor.Text = rsm1.GetString(this.Name + "." + CheckBoxPrivilegeVisitor.Name);
            CheckBoxVisitorComesOnline.Text = rsm1.GetString(this.Name + "." + CheckBoxVisitorComesOnline.Name);
            //'--****************
            ButtonBrowseNewTickets.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            // All eight Browse buttons read the resource entry of ButtonBrowseNewTickets, so one
            // translation covers them.
            ButtonBrowseOperatorSignIn.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowseIncomingChatMessage.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowseAlertBeforeRedirect.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowseOnChatRequest.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowseDirectChatRequest.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowsePrivilegeVisitor.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            ButtonBrowseVisitorComesOnline.Text = rsm1.GetString(this.Name + "." + ButtonBrowseNewTickets.Name);
            //'--*******************
            ButtonSoundNewTickets.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            // Likewise, all eight play buttons share the resource entry of ButtonSoundNewTickets.
            ButtonSoundOperatorSignIn.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundIncomingChatMessage.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundAlertBeforeRedirect.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundOnChatRequest.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundDirectChatRequest.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundPrivilegeVisitor.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonSoundVisitorComesOnline.Text = rsm1.GetString(this.Name + "." + ButtonSoundNewTickets.Name);
            ButtonUseDefault.Text = rsm1.GetString(this.Name + "." + ButtonUseDefault.Name);

            LinkLabelFontSettings.Text = rsm1.GetString(this.Name + "." + LinkLabelFontSettings.Name);
            RadioButtonManualProxySettings.Text = rsm1.GetString(this.Name + "." + RadioButtonManualProxySettings.Name);
            RadioButtonDefaultProxySettings.Text = rsm1.GetString(this.Name + "." + RadioButtonDefaultProxySettings.Name);
            LabelHostPassword.Text = rsm1.GetString(this.Name + "." + LabelHostPassword.Name);
            LabelHostUserName.Text = rsm1.GetString(this.Name + "." + LabelHostUserName.Name);
            LabelHostAddress.Text = rsm1.GetString(this.Name + "." + LabelHostAddress.Name);
            LabelPort.Text = rsm1.GetString(this.Name + "." + LabelPort.Name);
            ButtonDownChat.Text = rsm1.GetString(this.Name + "." + ButtonDownChat.Name);
            ButtonUpChat.Text = rsm1.GetString(this.Name + "." + ButtonUpChat.Name);
            // The ticket Up/Down buttons reuse the chat buttons' resource entries.
            ButtonDownTicket.Text = rsm1.GetString(this.Name + "." + ButtonDownChat.Name);
            ButtonUpTicket.Text = rsm1.GetString(this.Name + "." + ButtonUpChat.Name);
            CheckBoxPopUpAlertBeforeLogout.Text = rsm1.GetString(this.Name + "." + CheckBoxPopUpAlertBeforeLogout.Name);
            //'--------------------
        }

        /// <summary>
        /// Entry point after construction. It stores both settings objects and then fills each tab.
        /// IsInitializing is raised first so that the SelectedIndexChanged and CheckedChanged
        /// events fired by these assignments skip the font preview, and it is lowered only after
        /// every section is loaded. Proxy settings are not loaded here.
        /// </summary>
        public void LoadSettingData(ClassServerSettings aServerSettings, ClassUserSettings aUserSettings)
        {
            IsInitializing = true;
            gServerSettings = aServerSettings;
            gUserSettings = aUserSettings;

            // LoadProfile runs first; it reads the registry and may overwrite the credentials and
            // auto-login box it has just set.
            LoadProfile(aUserSettings.gSettingProfile);
            LoadFormat(aServerSettings.gSettingFormat);
            // Uses the SettingChatColumn overload, which builds the chat grid's columns;
            // SaveSettingColumn and FunctionUpDownChat cast to that same item type.
            LoadChatColumns(aServerSettings.gSettingChatColumn);

            LoadSounds(aUserSettings.gSettingSound);
            LoadAlerts(aUserSettings.gSettingAlerts);

            IsInitializing = false;
            PlaySound("--File Not Found--");
        }

        /// <summary>
        /// Copies the seven popup flags one-to-one onto their checkboxes; SaveAlert writes the same
        /// pairs back.
        /// </summary>
        private void LoadAlerts(SettingAlerts aSettingAlerts)
        {
            CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Checked = aSettingAlerts.IsBlink;
            CheckBoxPopUpAlertNewChatRequest.Checked = aSettingAlerts.IsPopupForCR;
            CheckBoxPopUpAlertNewChatMessages.Checked = aSettingAlerts.IsPopupForMessage;
            CheckBoxPopUpAlertOperatorLogin.Checked = aSettingAlerts.IsPopupForOperatorLogged;
            CheckBoxPopUpAlertBeforeChatEnd.Checked = aSettingAlerts.IsPopupForBeforeEndingChat;
            CheckBoxPopUpAlertNewTicket.Checked = aSettingAlerts.IsPopupForNewTicket;
            CheckBoxPopUpAlertBeforeLogout.Checked = aSettingAlerts.IsPopupForBeforeLogout;
        }

        private void LoadSounds(SettingSound aSettingSound)
        {
            //--Initial value for Sound --//
            CheckBoxNewTickets.Checked = CheckBoxOperatorSignIn.Checked = CheckBoxIncomingChatMessage.Checked = CheckBoxAlertBeforeRedirect.Checked = CheckBoxOnChatRequest.Checked = CheckBoxDirectChatRequest.Checked = CheckBoxPrivilegeVisitor.Checked = CheckBoxVisitorComesOnline.Checked = true;
            // The chained line above first checks every box. Each box is then overwritten from
            // gUserSettings.gSettingSound, which is the same object LoadSettingData passes as
            // aSettingSound. Every Checked change raises that row's CheckedChanged handler, which
            // enables or disables the row's text box, combo and buttons.
            CheckBoxVisitorComesOnline.Checked = gUserSettings.gSettingSound.IsSoundVisitorOnline;
            CheckBoxPrivilegeVisitor.Checked = gUserSettings.gSettingSound.IsSoundPrivilegeVisitor;
            CheckBoxDirectChatRequest.Checked = gUserSettings.gSettingSound.IsSoundDCR;
            CheckBoxOnChatRequest.Checked = gUserSettings.gSettingSound.IsSoundCR;
            CheckBoxAlertBeforeRedirect.Checked = gUserSettings.gSettingSound.IsSoundBeforeRedirect;
            CheckBoxIncomingChatMessage.Checked = gUserSettings.gSettingSound.IsSoundChatMessageIn;
            CheckBoxOperatorSignIn.Checked = gUserSettings.gSettingSound.IsSoundOperatorLoggedIn;
            CheckBoxNewTickets.Checked = gUserSettings.gSettingSound.IsSoundNewTickets;

            // File paths come from the parameter. An empty path is allowed here, but ValidateForm
            // rejects it for any checked row.
            TextBoxVisitorComesOnline.Text = aSettingSound.SoundFileVisitorOnline;
            TextBoxPrivilegeVisitor.Text = aSettingSound.SoundFilePrivilegeVisitor;
            TextBoxDirectChatRequest.Text = aSettingSound.SoundFileDCR;
            TextBoxOnChatRequest.Text = aSettingSound.SoundFileCR;
            TextBoxAlertBeforeRedirect.Text = aSettingSound.SoundFileBeforeRedirect;
            TextBoxIncomingChatMessage.Text = aSettingSound.SoundFileChatMessageIn;
            TextBoxOperatorSignIn.Text = aSettingSound.SoundFileOperatorLoggedIn;
            TextBoxNewTickets.Text = aSettingSound.SoundFileNewTickets;
        }

        /// <summary>
        /// Fills the Profile tab only when CustomerID is non-null. Otherwise every profile control
        /// keeps its designer default and the registry is not read.
        /// </summary>
        private void LoadProfile(SettingProfile aSettingProfile)
        {
            //--Checking whether the Setting profile is exist or not.
            // If not exist then we can do nothing here.
            if ((aSettingProfile.CustomerID != null))
            {
                TextBoxCustomerId.Text = aSettingProfile.CustomerID;
                TextBoxUserName.Text = aSettingProfile.Username;
                TextBoxPassword.Text = aSettingProfile.Password;
                //'--Language--
                foreach (Language mycode in aSettingProfile.Languages)
                {
                    // Each language is appended. When its ID equals SelectedLanguage, the newly
                    // added last item is selected, so if several match, the last one wins.
                    LoadItemsToComboBox(new ComboBoxItem(){Value = mycode.LanguageID, Text = mycode.LanguageName}, ComboBoxLanguage);
                    if (aSettingProfile.SelectedLanguage == mycode.LanguageID)
                    {
                        ComboBoxLanguage.SelectedIndex = (ComboBoxLanguage.Items.Count - 1);
                    }
                }
                //'-----------
                // -- Login Status
                int myCount = 0;

                foreach (LoginStatus mylogin in aSettingProfile.LoginStatuses)
                {
                    // The SelectedIndex == -1 test keeps only the first matching status. myCount
                    // tracks the index of the item just added, which is correct only because the
                    // combo starts empty. For example, statuses 1, 2, 3 with default 2 select
                    // index 1.
                    LoadItemsToComboBox(new ComboBoxItem(){Value = mylogin.StatusID, Text = mylogin.StatusName}, ComboBoxLoginStatus);
                    if (ComboBoxLoginStatus.SelectedIndex == -1 & mylogin.StatusID.Equals(aSettingProfile.DefaultLoginStatus))
                    {
                        ComboBoxLoginStatus.SelectedIndex = myCount;
                    }
                    myCount += 1;
                }
                CheckBoxAutologin.Checked = aSettingProfile.IsAutoLogin;
                CheckBoxAwayStatus.Checked = aSettingProfile.IsAutoAway;
                CheckBoxVisitorStatistics.Checked = aSettingProfile.IsVisitorStatisticsOnStartup;
                // Converts the stored milliseconds to minutes through GetIntervalTime.
                NumericUpDownMinutes.Value = GetIntervalTime(aSettingProfile.IntervalAwayDelayTime);
                // Reads the Windows Run entry to set CheckBoxStartUp. funCheck_Registry may then
                // replace the credentials and the auto-login box with registry values, so the
                // registry takes priority over the profile for those fields.
                GetSetStartUp(false);
                funCheck_Registry();
            }
        }

        /// <summary>
        /// Converts milliseconds to whole minutes with long integer division and substitutes 30
        /// when the result is below 3. Example: 300000 ms gives 300 seconds and then 5, so 5 is
        /// returned. 90000 ms gives 1, so 30 is returned, and 0 also gives 30.
        /// </summary>
        private decimal GetIntervalTime(long p)
        {
            return p / 1000 / 60 < 3 ? 30 : p / 1000 / 60;
        }

        private void LoadFormat(SettingFormat aFormatData)
        {
            // Any exception ends the copy silently, leaving the remaining controls at their
            // previous values and skipping the preview.
            try
            {
                // IsCustomizable enables or disables every font and spell-check control together;
                // the time stamp box stays enabled.
                ComboBoxFontName.Enabled = aFormatData.IsCustomizable;
                ComboBoxFontSize.Enabled = aFormatData.IsCustomizable;
                CheckBoxBold.Enabled = aFormatData.IsCustomizable;
                CheckBoxItalic.Enabled = aFormatData.IsCustomizable;
                CheckBoxUnderline.Enabled = aFormatData.IsCustomizable;
                CheckBoxStrike.Enabled = aFormatData.IsCustomizable;
                CheckBoxSpellCheck.Enabled = aFormatData.IsCustomizable;
                ButtonFontColor.Enabled = aFormatData.IsCustomizable;

                //--Default font
                if (!ComboBoxFontName.Items.Contains(aFormatData.FontName))
                {
                }
                else
                {
                    // The font is selected only if its name is among the installed families loaded
                    // by LoadFontName; otherwise the constructor's choice of index 0 stays.
                    ComboBoxFontName.SelectedItem = aFormatData.FontName;
                }
                //'--
                ComboBoxFontSize.SelectedItem = aFormatData.FontSize;
                // FontColor is an ARGB int, the same form SaveFormat writes with ToArgb.
                ButtonFontColor.BackColor = Color.FromArgb(aFormatData.FontColor);
                CheckBoxBold.Checked = aFormatData.IsBold;
                CheckBoxItalic.Checked = aFormatData.IsItalic;
                CheckBoxUnderline.Checked = aFormatData.IsUnderline;
                CheckBoxStrike.Checked = aFormatData.IsStrike;
                // DoSpellCheckConfiguration maps the level onto the checkbox, and the raw level is
                // also kept in the checkbox Tag.
                DoSpellCheckConfiguration(aFormatData.IsSpellCheck);
                CheckBoxSpellCheck.Tag = aFormatData.IsSpellCheck;
                CheckBoxTimeStamp.Checked = aFormatData.IsTimeStamp;
                // The preview is called directly because IsInitializing still blocks the change
                // handlers at this point.
                PreviewFontSettings();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enable checks the box and Disable clears it. Must checks the box and disables it so the
        /// user cannot clear it, and SaveFormat then keeps Must unchanged. Any other value leaves
        /// the checkbox as it is.
        /// </summary>
        private void DoSpellCheckConfiguration(SpellCheckLevel aSpellCheckLevel)
        {
            switch (aSpellCheckLevel)
            {
                case SpellCheckLevel.Enable:
                    CheckBoxSpellCheck.Checked = true;
                    break;
                case SpellCheckLevel.Disable:
                    CheckBoxSpellCheck.Checked = false;
                    break;
                case  SpellCheckLevel.Must:
                    CheckBoxSpellCheck.Checked = true;
                    CheckBoxSpellCheck.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Builds the preview font from the selected name, size and style boxes. The style starts
        /// as Regular (zero) and ORs in one flag per checked box, so clearing a flag in the
        /// unchecked branches has no effect. For example, Bold and Underline checked give
        /// Bold|Underline. A selected font name is required, since ToString on a null item throws.
        /// </summary>
        private void PreviewFontSettings()
        {
            FontFamily myfontfamily = new FontFamily(ComboBoxFontName.SelectedItem.ToString());
            FontStyle myfontstyle = FontStyle.Regular;
            if (!CheckBoxBold.Checked)
                myfontstyle = myfontstyle & ~FontStyle.Bold;
            else
                myfontstyle = myfontstyle | FontStyle.Bold;
            if (!CheckBoxItalic.Checked)
                myfontstyle = myfontstyle & ~FontStyle.Italic;
            else
                myfontstyle = myfontstyle | FontStyle.Italic;
            if (!CheckBoxUnderline.Checked)
                myfontstyle = myfontstyle & ~FontStyle.Underline;
            else
                myfontstyle = myfontstyle | FontStyle.Underline;
            if (!CheckBoxStrike.Checked)
                myfontstyle = myfontstyle & ~FontStyle.Strikeout;
            else
                myfontstyle = myfontstyle | FontStyle.Strikeout;
            // The size item goes through Convert.ToInt32, so a double item such as 12.0 added by
            // the font dialog handler still converts.
            Font myfont = new Font(ComboBoxFontName.SelectedItem.ToString(), Convert.ToInt32(ComboBoxFontSize.SelectedItem), myfontstyle);
            LabelSampleFont.Font = myfont;
            // The preview text colour follows the colour button's background, which is where the
            // chosen colour is kept.
            LabelSampleFont.ForeColor = ButtonFontColor.BackColor;
        }

        /// <summary>
        /// Binds the chat grid to the list through bsChat and lets the grid auto-generate columns
        /// from the item properties. It then removes status, fieldName and position, leaving
        /// promptAs among the data columns. A check column and Up/Down button columns are appended
        /// last. The CellClick handler finds the buttons by their being the final two columns, so
        /// any column added after them would change which clicks move rows.
        /// </summary>
        private void LoadChatColumns(List<SettingChatColumn> aChatItems)
        {
            bsChat = new BindingSource(aChatItems, string.Empty);
            DataGridViewChat.DataSource = bsChat;
            //Columns
            DataGridViewChat.Columns.Remove("status");
            DataGridViewChat.Columns.Remove("fieldName");
            DataGridViewChat.Columns.Remove("position");

            DataGridViewCheckBoxColumn CheckBoxChatColumn = new DataGridViewCheckBoxColumn();
            CheckBoxChatColumn.ReadOnly = false;
            DataGridViewChat.Columns.Add(CheckBoxChatColumn);
            CheckBoxChatColumn.HeaderText = "Enable";
            CheckBoxChatColumn.Name = "CheckBoxChat";
            CheckBoxChatColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // DisplayIndex 0 only moves the check column visually. Its collection index stays
            // after the data columns, so Cells[0] elsewhere still refers to a data column.
            CheckBoxChatColumn.DisplayIndex = 0;

            DataGridViewButtonColumn ButtonUpChatColumn = new DataGridViewButtonColumn();
            DataGridViewChat.Columns.Add(ButtonUpChatColumn);
            ButtonUpChatColumn.HeaderText = "Position";
            ButtonUpChatColumn.Text = "Up";
            ButtonUpChatColumn.Name = "ButtonUpChat";
            ButtonUpChatColumn.Width = 51;
            // UseColumnTextForButtonValue shows the column Text on every row instead of a bound
            // value.
            ButtonUpChatColumn.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn ButtonDownChatColumn = new DataGridViewButtonColumn();
            DataGridViewChat.Columns.Add(ButtonDownChatColumn);
            ButtonDownChatColumn.Text = "Down";
            ButtonDownChatColumn.Width = 53;
            ButtonDownChatColumn.UseColumnTextForButtonValue = true;

            DataGridViewChat.AllowUserToResizeColumns = true;
            DataGridViewChat.AllowUserToResizeRows = false;
            DataGridViewChat.AllowUserToAddRows = false;
            DataGridViewChat.AutoGenerateColumns = false;
            DataGridViewChat.RowHeadersVisible = false;
            DataGridViewChat.BackgroundColor = Color.White;

            // The check column was created unbound; setting DataPropertyName ties each check to
            // the item's Status property.
            DataGridViewChat.Columns["CheckBoxChat"].DataPropertyName = "Status";
            DataGridViewChat.Columns["promptAs"].HeaderText = "Column Caption";
            DataGridViewChat.Columns["promptAs"].ReadOnly = true;
            // From now on, the binding handler looks for rows whose first cell equals
            // "CheckBoxChat" on each binding pass.
            strChatColumn = "CheckBoxChat";
            DataGridViewChat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }
        /// <summary>
        /// Overload for ChatColumn items. It removes Column_Name and Description instead of
        /// fieldName and leaves the promptAs caption unchanged. The second BindingSource assignment
        /// replaces the first. funtest casts bsChat.Current to ChatColumn, so it matches a list
        /// built by this overload.
        /// </summary>
        private void LoadChatColumns(List<ChatColumn> Chatitems)
        {
            bsChat = new BindingSource(Chatitems, string.Empty);
            DataGridViewChat.DataSource = bsChat;
            bsChat = new BindingSource(Chatitems, string.Empty);
            DataGridViewChat.DataSource = bsChat;
            //Columns
            DataGridViewChat.Columns.Remove("status");
            DataGridViewChat.Columns.Remove("Column_Name");
            DataGridViewChat.Columns.Remove("position");
            DataGridViewChat.Columns.Remove("Description");

            DataGridViewCheckBoxColumn CheckBoxChatColumn = new DataGridViewCheckBoxColumn();
            CheckBoxChatColumn.ReadOnly = false;
            DataGridViewChat.Columns.Add(CheckBoxChatColumn);
            CheckBoxChatColumn.HeaderText = "Enable";
            CheckBoxChatColumn.Name = "CheckBoxChat";
            CheckBoxChatColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            CheckBoxChatColumn.DisplayIndex = 0;

            DataGridViewButtonColumn ButtonUpChatColumn = new DataGridViewButtonColumn();
            DataGridViewChat.Columns.Add(ButtonUpChatColumn);
            ButtonUpChatColumn.HeaderText = "Position";
            ButtonUpChatColumn.Text = "Up";
            ButtonUpChatColumn.Name = "ButtonUpChat";
            ButtonUpChatColumn.Width = 51;
            ButtonUpChatColumn.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn ButtonDownChatColumn = new DataGridViewButtonColumn();
            DataGridViewChat.Columns.Add(ButtonDownChatColumn);
            ButtonDownChatColumn.Text = "Down";
            ButtonDownChatColumn.Width = 53;
            ButtonDownChatColumn.UseColumnTextForButtonValue = true;

            DataGridViewChat.AllowUserToResizeColumns = true;
            DataGridViewChat.AllowUserToResizeRows = false;
            DataGridViewChat.AllowUserToAddRows = false;
            DataGridViewChat.AutoGenerateColumns = false;
            DataGridViewChat.RowHeadersVisible = false;
            DataGridViewChat.BackgroundColor = Color.White;

            DataGridViewChat.Columns["CheckBoxChat"].DataPropertyName = "Status";
            DataGridViewChat.Columns["promptAs"].ReadOnly = true;
            strChatColumn = "CheckBoxChat";
            DataGridViewChat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }
        
        /// <summary>
        /// Adds each installed font family name; the constructor then selects index 0, which
        /// assumes at least one family exists.
        /// </summary>
        private void LoadFontName()
        {
            foreach (FontFamily mytemp in FontFamily.Families)
            {
                ComboBoxFontName.Items.Add(mytemp.Name);
            }
        }

        /// <summary>
        /// Adds the int sizes 8 through 17, which is ten items; SaveFormat falls back to 8 when the
        /// size text is not a number.
        /// </summary>
        private void LoadFontSizes()
        {
            for (int count = 8; count <= 17; count++)
            {
                ComboBoxFontSize.Items.Add(count);
            }
        }

        /// <summary>
        /// ValidateForm must succeed first; it also calls ThisValidation, which stores the three
        /// login strings that Set_Registry writes. The save calls then write the profile, format,
        /// sound, alert and chat column values into the settings objects. If any call throws, a
        /// generic message appears, DialogResult is not set and the form stays open, with the
        /// earlier sections already written.
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateForm()) return;
                SaveProfile();
                SaveFormat();
                SaveSound();
                SaveAlert();

                SaveSettingColumn();

                // DialogResult is set to OK before Close so that ShowDialog returns OK; Cancel
                // comes from the Cancel button's designer DialogResult.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In:: Settings Save. ");
            }
        }

        /// <summary>
        /// Copies the Profile tab into gSettingProfile, trimming the text fields. The combo casts
        /// throw if nothing is selected, and ButtonOk_Click's catch then reports the failure.
        /// </summary>
        private void SaveProfile()
        {
            gUserSettings.gSettingProfile.CustomerID = TextBoxCustomerId.Text.Trim();
            gUserSettings.gSettingProfile.Username = TextBoxUserName.Text.Trim();
            gUserSettings.gSettingProfile.Password = TextBoxPassword.Text.Trim();
            gUserSettings.gSettingProfile.SelectedLanguage =  (int)((ComboBoxItem)ComboBoxLanguage.SelectedItem).Value;
            gUserSettings.gSettingProfile.DefaultLoginStatus = (int)((ComboBoxItem)ComboBoxLoginStatus.SelectedItem).Value;
            gUserSettings.gSettingProfile.IsAutoLogin = CheckBoxAutologin.Checked;
            gUserSettings.gSettingProfile.IsLoadStartup = CheckBoxStartUp.Checked;
            gUserSettings.gSettingProfile.IsAutoAway = CheckBoxAwayStatus.Checked;
            gUserSettings.gSettingProfile.IsVisitorStatisticsOnStartup = CheckBoxVisitorStatistics.Checked;
            // Converts minutes back to milliseconds: 30 gives 30*60*1000 = 1800000, which
            // GetIntervalTime turns back into 30.
            gUserSettings.gSettingProfile.IntervalAwayDelayTime =  (int)NumericUpDownMinutes.Value * 60 * 1000;
            //---
            GetSetStartUp(true);
            Set_Registry();
        }

        /// <summary>
        /// Reads the combo texts rather than the selected items, so the font name saved is whatever
        /// text the box shows.
        /// </summary>
        private void SaveFormat()
        {
            gServerSettings.gSettingFormat.FontName = ComboBoxFontName.Text.ToString();
            int myTempINT;
            // Non-numeric size text stores 8; for example, "12" stores 12.
            if (int.TryParse(ComboBoxFontSize.Text.ToString(), out myTempINT))
                gServerSettings.gSettingFormat.FontSize = myTempINT;
            else
                gServerSettings.gSettingFormat.FontSize = 8;
            //'---
            gServerSettings.gSettingFormat.FontColor = ButtonFontColor.BackColor.ToArgb();
            gServerSettings.gSettingFormat.IsBold = CheckBoxBold.Checked;
            gServerSettings.gSettingFormat.IsItalic = CheckBoxItalic.Checked;
            gServerSettings.gSettingFormat.IsStrike = CheckBoxStrike.Checked;
            gServerSettings.gSettingFormat.IsUnderline = CheckBoxUnderline.Checked;
            gServerSettings.gSettingFormat.IsTimeStamp = CheckBoxTimeStamp.Checked;
            //---
            if (gServerSettings.gSettingFormat.IsSpellCheck != SpellCheckLevel.Must)
                gServerSettings.gSettingFormat.IsSpellCheck = CheckBoxSpellCheck.Checked ? SpellCheckLevel.Enable : SpellCheckLevel.Disable;
        }

        /// <summary>
        /// Copies the eight sound flags and the trimmed paths; the per-row combos are not saved
        /// here.
        /// </summary>
        private void SaveSound()
        {
            gUserSettings.gSettingSound.IsSoundVisitorOnline = CheckBoxVisitorComesOnline.Checked;
            gUserSettings.gSettingSound.IsSoundPrivilegeVisitor = CheckBoxPrivilegeVisitor.Checked;
            gUserSettings.gSettingSound.IsSoundDCR = CheckBoxDirectChatRequest.Checked;
            gUserSettings.gSettingSound.IsSoundCR = CheckBoxOnChatRequest.Checked;
            gUserSettings.gSettingSound.IsSoundBeforeRedirect = CheckBoxAlertBeforeRedirect.Checked;
            gUserSettings.gSettingSound.IsSoundChatMessageIn= CheckBoxIncomingChatMessage.Checked;
            gUserSettings.gSettingSound.IsSoundOperatorLoggedIn = CheckBoxOperatorSignIn.Checked;
            gUserSettings.gSettingSound.IsSoundNewTickets = CheckBoxNewTickets.Checked;
            gUserSettings.gSettingSound.SoundFileVisitorOnline = TextBoxVisitorComesOnline.Text.Trim();
            gUserSettings.gSettingSound.SoundFilePrivilegeVisitor= TextBoxPrivilegeVisitor.Text.Trim();
            gUserSettings.gSettingSound.SoundFileDCR = TextBoxDirectChatRequest.Text.Trim();
            gUserSettings.gSettingSound.SoundFileCR = TextBoxOnChatRequest.Text.Trim();
            gUserSettings.gSettingSound.SoundFileBeforeRedirect = TextBoxAlertBeforeRedirect.Text.Trim();
            gUserSettings.gSettingSound.SoundFileChatMessageIn= TextBoxIncomingChatMessage.Text.Trim();
            gUserSettings.gSettingSound.SoundFileOperatorLoggedIn = TextBoxOperatorSignIn.Text.Trim();
            gUserSettings.gSettingSound.SoundFileNewTickets = TextBoxNewTickets.Text.Trim();
        }

        private void SaveAlert()
        {
            gUserSettings.gSettingAlerts.IsBlink = CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Checked;
            gUserSettings.gSettingAlerts.IsPopupForCR = CheckBoxPopUpAlertNewChatRequest.Checked;
            gUserSettings.gSettingAlerts.IsPopupForMessage = CheckBoxPopUpAlertNewChatMessages.Checked;
            gUserSettings.gSettingAlerts.IsPopupForOperatorLogged= CheckBoxPopUpAlertOperatorLogin.Checked;
            gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat = CheckBoxPopUpAlertBeforeChatEnd.Checked;
            gUserSettings.gSettingAlerts.IsPopupForNewTicket = CheckBoxPopUpAlertNewTicket.Checked;
            gUserSettings.gSettingAlerts.IsPopupForBeforeLogout = CheckBoxPopUpAlertBeforeLogout.Checked;
         }

         /// <summary>
         /// Login values captured by ThisValidation and written by Set_Registry; they stay null
         /// until ThisValidation runs.
         /// </summary>
         String PartnerID;
         String UserName;
         String PassWord;
         
        /// <summary>
        /// Records the three strings for Set_Registry. It then asks ClassLoginSettingValidation to
        /// check the text boxes themselves, not these parameters, and returns true only for
        /// LoginValidationResult.OK.
        /// </summary>
        internal bool ThisValidation(string txt_cid, string txt_username, string txt_password)
        {
            PartnerID = txt_cid;
            UserName = txt_username;
            PassWord = txt_password;
            LoginValidationResult myLoginValidationResult = new ClassLoginSettingValidation().ThisValidation(TextBoxCustomerId, TextBoxUserName, TextBoxPassword, this.gCI, this.gRSM);
            if (myLoginValidationResult.Equals(LoginValidationResult.OK))
            {
                return true;
            }
            else
            {
                return false;
            }
        }   
        
        #endregion

        #region "Registry"


        /// <summary>
        /// Writes the login values under objcls_registry.SubKey. If the subkey already exists, its
        /// whole tree is deleted first, so values from a previous save, AutoLogin included, do not
        /// survive. AutoLogin is written only when the box is checked, and funCheck_Registry treats
        /// its absence as unchecked. LoginAs stores the Value of the selected login status.
        /// </summary>
        public void Set_Registry()
        {
            try
            {
                // Opened only to test whether the subkey exists. The handle is closed at the end,
                // after the tree may already have been deleted.
                RegistryKey RegName = Registry.CurrentUser.OpenSubKey(objcls_registry.SubKey);
                Dictionary<string, object> myRegistryEntries = new Dictionary<string, object> {

                {"Partnercode",PartnerID},
                {"OperatorName",UserName},
                {"Password",PassWord}
            };

                if (RegName == null)
                {
                    foreach(var rkey in myRegistryEntries)
                    {
                        objcls_registry.KeyName = rkey.Key;
                        objcls_registry.ObjValue = rkey.Value;
                        objcls_registry.Create_REGKEY(objcls_registry.KeyName, objcls_registry.ObjValue);
                    }
                }
                else
                {
                    Registry.CurrentUser.DeleteSubKeyTree(objcls_registry.SubKey);
                    foreach (var rkey in myRegistryEntries)
                    {
                        objcls_registry.KeyName = rkey.Key;
                        objcls_registry.ObjValue = rkey.Value;
                        objcls_registry.Create_REGKEY(objcls_registry.KeyName, objcls_registry.ObjValue);
                    }
                }
                if (CheckBoxAutologin.Checked == true)
                {
                    objcls_registry.Create_REGKEY("AutoLogin", "Yes");
                }
                // Throws if no login status is selected; the catch then shows a fixed message.
                objcls_registry.Create_REGKEY("LoginAs", ((ComboBoxItem)ComboBoxLoginStatus.SelectedItem).Value);
                if (RegName != null)
                    RegName.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Line 129,FrmLoginTordalia Set_Registry");
            }

        }
        #endregion

        private void FormSettings_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the ticket grid from four sample entries. A Hashtable does not keep insertion
        /// order, so the row order follows its hashing rather than the Add order. The grid is
        /// read-only, with a check column and Up/Down button columns appended last to match the
        /// lookups in DataGridViewTicket_CellClick.
        /// </summary>
        private void TicketColumn()
        {
            Hashtable fields = new Hashtable();
            fields.Add("Ticket Id", "100");
            fields.Add("TOF", "Ticket TOF");
            fields.Add("Subject", "New Version");
            fields.Add("Ticket Category", "Version");

            List<TicketColumn> myChatColumn = new List<TicketColumn>();
            foreach (DictionaryEntry de in fields)
            {
                myChatColumn.Add(new TicketColumn() {Column_Name = de.Key.ToString(),Description= de.Value.ToString()});
            }

            bsTicket = new BindingSource(myChatColumn, string.Empty);
            DataGridViewTicket.DataSource = bsTicket;
            DataGridViewTicket.ReadOnly = true;

            DataGridViewCheckBoxColumn CheckBoxTicketColumn = new DataGridViewCheckBoxColumn();
            DataGridViewTicket.Columns.Add(CheckBoxTicketColumn);
            CheckBoxTicketColumn.HeaderText = "Enable";
            CheckBoxTicketColumn.Name = "CheckBoxTicket";
            CheckBoxTicketColumn.Width = 50;
            CheckBoxTicketColumn.DisplayIndex = 0;

            DataGridViewButtonColumn ButtonUpTicketColumn = new DataGridViewButtonColumn();
            DataGridViewTicket.Columns.Add(ButtonUpTicketColumn);
            ButtonUpTicketColumn.HeaderText = "Position";
            ButtonUpTicketColumn.Text = "Up";
            ButtonUpTicketColumn.Name = "ButtonUpTicket";
            ButtonUpTicketColumn.Width = 51;
            ButtonUpTicketColumn.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn ButtonDownTicketColumn = new DataGridViewButtonColumn();
            DataGridViewTicket.Columns.Add(ButtonDownTicketColumn);
            ButtonDownTicketColumn.Text = "Down";
            ButtonDownTicketColumn.Width = 53;
            ButtonDownTicketColumn.UseColumnTextForButtonValue = true;

            DataGridViewTicket.AllowUserToResizeColumns = true;
            DataGridViewTicket.AllowUserToResizeRows = false;
            DataGridViewTicket.AllowUserToAddRows = false;
            DataGridViewTicket.AutoGenerateColumns = false;
            DataGridViewTicket.RowHeadersVisible = false;
            DataGridViewTicket.Columns[1].Width = 260;
            DataGridViewTicket.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Closes without saving; the designer gives this button DialogResult Cancel.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets funCheckSpacialChar filter the typed key. Any exception shows a message instead of
        /// propagating out of the event.
        /// </summary>
        private void TextBoxCustomerId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objclsValidation.funCheckSpacialChar(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In:: FrmLogin KeyPress Event");
            }
        }

        private void TextBoxUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objclsValidation.funCheckSpacialChar(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In:: FrmLogin KeyPress Event");
            }
        }

        private void TextBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objclsValidation.funCheckSpace(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FrmLogin Keypress Event");
            }
        }

        /// <summary>
        /// Reads Partnercode, OperatorName and Password in that order and copies each non-empty
        /// value into its text box, stopping at the first empty or missing one. For example, if
        /// OperatorName is missing, Password is not read either and keeps its profile value.
        /// AutoLogin then decides the checkbox and overrides LoadProfile; only the exact text "Yes"
        /// checks it.
        /// </summary>
        private void funCheck_Registry()
        {
            ArrayList objArr = new ArrayList();
            objArr.Add("Partnercode");
            objArr.Add("OperatorName");
            objArr.Add("Password");

            try
            {

                foreach (string objstr in objArr)
                {
                    string objValue = objcls_registry.Check_Registry(objstr);
                    // The & operator evaluates both operands, but comparing null with == does not
                    // throw, so a null value simply fails the test and ends the loop.
                    if (objValue != "" & objValue != null)
                    {
                        if (objstr == "Partnercode")

                            TextBoxCustomerId.Text = objValue.ToString();
                        else if (objstr == "OperatorName")

                            TextBoxUserName.Text = objValue.ToString();
                        else if (objstr == "Password")

                            TextBoxPassword.Text = objValue.ToString();
                    }
                    else
                    {

                        break;

                    }
                }


                //--check the registry value of autologin
                string strAutoLogin = objcls_registry.Check_Registry("AutoLogin");
                if (strAutoLogin == "Yes")
                {
                    CheckBoxAutologin.Checked = true;
                }
                else
                {
                    CheckBoxAutologin.Checked = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// An empty Color from the dialog keeps the previous colour. Any other colour is stored in
        /// the button's BackColor, which SaveFormat and the preview read. The preview is refreshed
        /// even if the dialog threw.
        /// </summary>
        private void ButtonFontColor_Click(object sender, EventArgs e)
        {
            try
            {
                Color myColor = (TordaliaDialog.ClassTordaliaDialog.OpenColourDialog(ButtonFontColor.BackColor));
                Color oldColor = ButtonFontColor.BackColor;

                if (myColor.IsEmpty)
                {
                    ButtonFontColor.BackColor = oldColor;
                    LabelSampleFont.ForeColor = oldColor;
                }
                else
                {
                    ButtonFontColor.BackColor = myColor;
                    LabelSampleFont.ForeColor = myColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
            PreviewFontSettings();
        }

        /// <summary>
        /// Replaces both font combos with the single font returned by the dialog and copies its
        /// style flags. Math.Round uses round-half-to-even on the size, so 10.5 becomes 10 and 11.5
        /// becomes 12, and the result is added as a double item. The link label that raises this
        /// event is hidden in the designer.
        /// </summary>
        private void LlinkLabelFontSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.ComboBoxFontName.Items.Clear();
                this.ComboBoxFontSize.Items.Clear();

                Font mysetFont = ClassTordaliaDialog.OpenFontDialog(LabelSampleFont.Font);

                // Formatting with no arguments returns the name unchanged as long as it contains
                // no braces.
                this.ComboBoxFontName.Items.Add((String.Format(mysetFont.Name, new object[0])));
                this.ComboBoxFontSize.Items.Add(Math.Round(mysetFont.Size));

                this.ComboBoxFontName.SelectedIndex = 0;
                this.ComboBoxFontSize.SelectedIndex = 0;

                this.CheckBoxBold.Checked = mysetFont.Bold;
                this.CheckBoxItalic.Checked = mysetFont.Italic;
                this.CheckBoxUnderline.Checked = mysetFont.Underline;
                this.CheckBoxStrike.Checked = mysetFont.Strikeout;

                this.LabelSampleFont.Font = mysetFont;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// These buttons are hidden in the designer; moves normally come from the grid's button
        /// columns through CellClick.
        /// </summary>
        private void ButtonUpChat_Click(object sender, EventArgs e)
        {
            FunctionUpDownChat("Up");
        }

        private void ButtonDownChat_Click(object sender, EventArgs e)
        {
            FunctionUpDownChat("Down");
        }

        private void ButtonDownTicket_Click(object sender, EventArgs e)
        {
            FunctionUpDownTicket("Down");
        }

        /// <summary>
        /// Ticket version of FunctionUpDownChat. It depends on bsTicket, created by TicketColumn,
        /// and casts the current item to TicketColumn.
        /// </summary>
        public void FunctionUpDownTicket(string ParamType)
        {
            try
            {
                List<string> selected = new List<string>();
                for (int i = 0; i <= DataGridViewTicket.RowCount - 1; i++)
                {
                    if (Convert.ToBoolean(DataGridViewTicket.Rows[i].Cells["CheckBoxTicket"].Value) == true)
                    {
                        selected.Add(DataGridViewTicket.Rows[i].Cells[0].Value.ToString());
                    }
                }

                int intPosition = bsTicket.Position;
                if (ParamType == "Down")
                {
                    if (intPosition == bsTicket.Count - 1) // - 1 because we have to move the item one position down, to keep it at the bottom it must has at least 1 position free.
                        return;
                }
                else
                {
                    if (intPosition == 0) // Position 0 is the topmost, -1 would be before the yop.
                        return;
                }
                bsTicket.RaiseListChangedEvents = false;
                TicketColumn item = (TicketColumn)bsTicket.Current;
                bsTicket.Remove(item);

                if (ParamType == "Down")
                    intPosition += 1;
                else
                    intPosition -= 1;

                bsTicket.Insert(intPosition, item);

                bsTicket.Position = intPosition;

                bsTicket.RaiseListChangedEvents = true;
                bsTicket.ResetBindings(false);


                string[] arrSelected = new string[selected.Count];
                selected.CopyTo(arrSelected);

                for (int i = 0; i <= DataGridViewTicket.RowCount - 1; i++)
                {
                    string str = DataGridViewTicket.Rows[i].Cells[0].Value.ToString();

                    foreach (string s in arrSelected)
                    {
                        // is this row an older selected row or one that was selected before?
                        if (s.Contains(str))
                        {
                            // since we encountered a selected one, the following MUST be selected again.
                            DataGridViewTicket.Rows[i].Cells["CheckBoxTicket"].Value = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Moves the current chat item one place up or down. It first records the first-cell text
        /// of every checked row and returns early at the list edges. It then removes the item and
        /// reinserts it at the new index with change events off, so the grid sees a single
        /// ResetBindings. Example: with four items at position 1, "Up" removes the item, inserts it
        /// at 0 and sets Position 0; position 3 with "Down" returns without change.
        /// </summary>
        public void FunctionUpDownChat(string ParamType)
        {
            try
            {
                List<string> selected = new List<string>();
                for (int i = 0; i <= DataGridViewChat.RowCount - 1; i++)
                {
                    if (Convert.ToBoolean(DataGridViewChat.Rows[i].Cells["CheckBoxChat"].Value) == true)
                    {
                        selected.Add(DataGridViewChat.Rows[i].Cells[0].Value.ToString());
                    }
                }

                int intPosition = bsChat.Position;
                if (ParamType == "Down")
                {
                    if (intPosition == bsChat.Count - 1) // - 1 because we have to move the item one position down, to keep it at the bottom it must has at least 1 position free.
                        return;
                }
                else
                {
                    if (intPosition == 0) // Position 0 is the topmost, -1 would be before the yop.
                        return;
                }
                // Events are switched off so that Remove and Insert do not each refresh the grid
                // between the two steps.
                bsChat.RaiseListChangedEvents = false;
                SettingChatColumn item = (SettingChatColumn)bsChat.Current;
                bsChat.Remove(item);

                if (ParamType == "Down")
                    intPosition += 1;
                else
                    intPosition -= 1;

                bsChat.Insert(intPosition, item);

                // Position follows the moved item, so repeated clicks keep moving the same entry.
                bsChat.Position = intPosition;

                bsChat.RaiseListChangedEvents = true;
                bsChat.ResetBindings(false);
                
                // After the rebind, any row whose first-cell text occurs inside a recorded name is
                // checked again. Matching uses Contains, so a row reading "Name" is also
                // re-checked if "UserName" was recorded. Rows are only ever set to true here,
                // never cleared.
                string[] arrSelected = new string[selected.Count];
                selected.CopyTo(arrSelected);

                for (int i = 0; i <= DataGridViewChat.RowCount - 1; i++)
                {
                    string str = DataGridViewChat.Rows[i].Cells[0].Value.ToString();

                    foreach (string s in arrSelected)
                    {
                        // is this row an older selected row or one that was selected before?
                        if (s.Contains(str))
                        {
                            // since we encountered a selected one, the following MUST be selected again.
                            DataGridViewChat.Rows[i].Cells["CheckBoxChat"].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Parses text of the form row:name:check with a trailing comma, as built by
        /// GetChatColumnData, then moves the current chat item once per parsed entry. The loop
        /// stops at Length - 2 because the trailing comma leaves an empty last piece; for example,
        /// "0:Name:True,1:Email:False," splits into three pieces and two entries are parsed. A
        /// piece with fewer than three colon parts throws IndexOutOfRangeException, which the catch
        /// below reports.
        /// </summary>
        public void funtest(string ParamType)
        {
            try
            {
                string[] strTemp = ParamType.Split(',');
                List<ChatColumntemp> myChatColumn = new List<ChatColumntemp>();
                for (int i = 0; i <= strTemp.Length - 2; i++)
                {
                    string k = strTemp[i];
                    var temp = k.Split(':');
                    myChatColumn.Add(new ChatColumntemp() { RowNo = temp[0], ColumnName = temp[1], ColumnCheck = temp[2] });
                }
                for (int i = 0; i <= myChatColumn.Count - 1; i++)
                {
                    int intPosition = bsChat.Position;
                    // ParamType is also the direction test, so a move counts as Down only when the
                    // whole text is "Down", which parses no entries; with entries, every move is
                    // Up.
                    if (ParamType == "Down")
                    {
                        if (intPosition == bsChat.Count - 1) // - 1 because we have to move the item one position down, to keep it at the bottom it must has at least 1 position free.
                            return;
                    }
                    else
                    {
                        if (intPosition == 0) // Position 0 is the topmost, -1 would be before the yop.
                            return;
                    }
                    bsChat.RaiseListChangedEvents = false;
                    // Casts to ChatColumn, so bsChat must have been built by the ChatColumn
                    // overload of LoadChatColumns; with SettingChatColumn items the cast throws.
                    ChatColumn item = (ChatColumn)bsChat.Current;
                    bsChat.Remove(item);

                    if (ParamType == "Down")
                        intPosition += 1;
                    else
                        intPosition -= 1;

                    bsChat.Insert(intPosition, item);

                    bsChat.Position = intPosition;

                    bsChat.RaiseListChangedEvents = true;
                    bsChat.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        private void ButtonUpTicket_Click(object sender, EventArgs e)
        {
            FunctionUpDownTicket("Up");
        }

        /// <summary>
        /// Works by column index: the last column is Down and the one before it is Up. This holds
        /// because LoadChatColumns appends those two button columns last.
        /// </summary>
        private void DataGridViewChat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DataGridViewChat.Columns.Count - 1)
            {
                FunctionUpDownChat("Down");
            }
            if (e.ColumnIndex == DataGridViewChat.Columns.Count - 2)
            {
                FunctionUpDownChat("Up");
            }
        }

        private void DataGridViewTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DataGridViewTicket.Columns.Count - 1)
            {
                FunctionUpDownTicket("Down");
            }
            if (e.ColumnIndex == DataGridViewTicket.Columns.Count - 2)
            {
                FunctionUpDownTicket("Up");
            }
        }

        /// <summary>
        /// Reacts only when the current cell is in collection column 2. It selects the row, flips
        /// that row's check, then counts the checked rows and warns when none remain.
        /// </summary>
        private void DataGridViewChat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DataGridViewChat.CurrentCell.ColumnIndex == 2)
                {
                    int rowIndex = DataGridViewChat.CurrentCell.RowIndex;
                    DataGridViewChat.Rows[DataGridViewChat.CurrentCell.RowIndex].Selected = true;

                    if (Convert.ToBoolean(DataGridViewChat.Rows[rowIndex].Cells["CheckBoxChat"].Value) == true) DataGridViewChat.Rows[rowIndex].Cells["CheckBoxChat"].Value = false; else DataGridViewChat.Rows[rowIndex].Cells["CheckBoxChat"].Value = true;

                    List<string> selected = new List<string>();
                    for (int i = 0; i <= DataGridViewChat.RowCount - 1; i++)
                    {
                        if (Convert.ToBoolean(DataGridViewChat.Rows[i].Cells["CheckBoxChat"].Value) == true)
                        {
                            selected.Add(DataGridViewChat.Rows[i].Cells[0].Value.ToString());
                        }
                    }

                    if (selected.Count == 0)
                    {
                        MessageBox.Show("Select atleast one checkbox"); return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same as the chat handler, except that checked rows are counted by their index rather
        /// than their first-cell text.
        /// </summary>
        private void DataGridViewTicket_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DataGridViewTicket.CurrentCell.ColumnIndex == 2)
                {
                    int rowIndex = DataGridViewTicket.CurrentCell.RowIndex;
                    DataGridViewTicket.Rows[DataGridViewTicket.CurrentCell.RowIndex].Selected = true;

                    if (Convert.ToBoolean(DataGridViewTicket.Rows[rowIndex].Cells["CheckBoxTicket"].Value) == true)
                        DataGridViewTicket.Rows[rowIndex].Cells["CheckBoxTicket"].Value = false;
                    else
                        DataGridViewTicket.Rows[rowIndex].Cells["CheckBoxTicket"].Value = true;

                    List<string> selected = new List<string>();
                    for (int i = 0; i <= DataGridViewTicket.RowCount - 1; i++)
                    {
                        if (Convert.ToBoolean(DataGridViewTicket.Rows[i].Cells["CheckBoxTicket"].Value) == true)
                        {
                            selected.Add(i.ToString());
                        }
                    }

                    if (selected.Count == 0)
                    {
                        MessageBox.Show("Select atleast one checkbox"); return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error In::FormSettings" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The four manual proxy fields are editable only while the manual option is selected;
        /// ValidateForm also checks them only in that case.
        /// </summary>
        private void RadioButtonManualProxySettings_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(RadioButtonManualProxySettings.Checked))
            {
                TextBoxHostAddress.Enabled = true;
                TextBoxProxyUserName.Enabled = true;
                TextBoxProxyPassword.Enabled = true;
                TextBoxPort.Enabled = true;
            }
            else
            {
                TextBoxHostAddress.Enabled = false;
                TextBoxProxyUserName.Enabled = false;
                TextBoxProxyPassword.Enabled = false;
                TextBoxPort.Enabled = false;
            }
        }

        private void TabControlSettings_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// switches to the relevant tab and focuses the control. The order is login first, then
        /// each checked sound row for an empty path, then the manual proxy fields. An exception is
        /// reported and counts as invalid.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (ThisValidation(TextBoxCustomerId.Text.Trim(), TextBoxUserName.Text.Trim(), TextBoxPassword.Text.Trim()) == false)
                {
                    return false;
                }
                //--Sound Settings
                if (CheckBoxVisitorComesOnline.Checked)
                {
                    // Only empty text fails; a path that does not exist, such as the not-found
                    // text written by LoadDefaultSounds, passes.
                    if (TextBoxVisitorComesOnline.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxVisitorComesOnline.Focus();
                        return false;
                    }
                }

                if (CheckBoxPrivilegeVisitor.Checked)
                {
                    if (TextBoxPrivilegeVisitor.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxPrivilegeVisitor.Focus();
                        return false;
                    }
                }

                if (CheckBoxDirectChatRequest.Checked)
                {
                    if (TextBoxDirectChatRequest.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxDirectChatRequest.Focus();
                        return false;
                    }
                }

                if (CheckBoxOnChatRequest.Checked)
                {
                    if (TextBoxOnChatRequest.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxOnChatRequest.Focus();
                        return false;
                    }
                }

                if (CheckBoxAlertBeforeRedirect.Checked)
                {
                    if (TextBoxAlertBeforeRedirect.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxAlertBeforeRedirect.Focus();
                        return false;
                    }
                }

                if (CheckBoxIncomingChatMessage.Checked)
                {
                    if (TextBoxIncomingChatMessage.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxIncomingChatMessage.Focus();
                        return false;
                    }
                }

                if (CheckBoxOperatorSignIn.Checked)
                {
                    if (TextBoxOperatorSignIn.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxOperatorSignIn.Focus();
                        return false;
                    }
                }
                Regex r;

                if (CheckBoxNewTickets.Checked)
                {
                    if (TextBoxNewTickets.Text == "")
                    {
                        MessageBox.Show("Please select file to play", "Sound Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageSounds);
                        TextBoxNewTickets.Focus();
                        return false;
                    }
                }
                //--Proxy Settings

                if (RadioButtonManualProxySettings.Checked)
                {
                    //--Host Address
                    if (TextBoxHostAddress.Text == "")
                    {
                        MessageBox.Show("Enter Host Address", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxHostAddress.Focus();
                        return false;
                    }
                    r = new Regex(@"^(([01]?\d\d?|2[0-4]\d|25[0-5])\.){3}([01]?\d\d?|25[0-5]|2[0-4]\d)$");
                    if (!r.IsMatch(TextBoxHostAddress.Text))
                    {
                        MessageBox.Show("Enter Valid Host Address ", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxHostAddress.Focus();
                        return false;
                    }
                    //--Host User Name
                    if (TextBoxProxyUserName.Text == "")
                    {
                        MessageBox.Show("Enter Your Proxy User Name", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxProxyUserName.Focus();
                        return false;
                    }
                    // Re-checks the whole text, since pasted input does not pass through the
                    // KeyPress filter.
                    if (objclsValidation.HasSpecialCharacters(TextBoxProxyUserName.Text))
                    {
                        MessageBox.Show("Proxy User Name doesn't allow special characters ", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxProxyUserName.Focus();
                        return false;
                    }

                    //--Proxy Password
                    if (TextBoxProxyPassword.Text == "")
                    {
                        MessageBox.Show("Enter The Proxy Password", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxProxyPassword.Focus();
                        return false;
                    }
                    //--Port
                    r = new Regex("^[0-9]+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (!r.IsMatch(TextBoxPort.Text))
                    {
                        MessageBox.Show("Enter Valid Port number", "Proxy Settings TordaLia_LiveChat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        TabControlSettings.SelectTab(TabPageProxySettings);
                        TextBoxPort.Focus();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error::Settings Validation");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same filter as the login name boxes; any exception becomes a message box.
        /// </summary>
        private void TextBoxProxyUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objclsValidation.funCheckSpacialChar(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("FrmLogin KeyPress Event");
            }
        }

        private void TextBoxProxyPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                objclsValidation.funCheckSpace(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Line::162,FrmLogin Keypress Event");
            }
        }
        #region "SoundSettings"

        /// <summary>
        /// Each Browse button passes the current path to the WAV file dialog and stores whatever
        /// path it returns.
        /// </summary>
        private void ButtonBrowseVisitorComesOnline_Click(object sender, EventArgs e)
        {
            TextBoxVisitorComesOnline.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxVisitorComesOnline.Text);
        }

        private void ButtonBrowsePrivilegeVisitor_Click(object sender, EventArgs e)
        {
            TextBoxPrivilegeVisitor.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxPrivilegeVisitor.Text);
        }

        private void ButtonBrowseDirectChatRequest_Click(object sender, EventArgs e)
        {
            TextBoxDirectChatRequest.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxDirectChatRequest.Text); 
        }

        private void ButtonBrowseOnChatRequest_Click(object sender, EventArgs e)
        {
            TextBoxOnChatRequest.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxOnChatRequest.Text); 
        }

        private void ButtonBrowseAlertBeforeRedirect_Click(object sender, EventArgs e)
        {
            TextBoxAlertBeforeRedirect.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxAlertBeforeRedirect.Text); 
        }

        private void ButtonBrowseIncomingChatMessage_Click(object sender, EventArgs e)
        {
            TextBoxIncomingChatMessage.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxIncomingChatMessage.Text); 
        }

        private void ButtonBrowseOperatorSignIn_Click(object sender, EventArgs e)
        {
            TextBoxOperatorSignIn.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxOperatorSignIn.Text); 
        }

        private void ButtonBrowseNewTickets_Click(object sender, EventArgs e)
        {
            TextBoxNewTickets.Text = ClassDialogBoxes.OpenWavFileDialog(TextBoxNewTickets.Text); 
        }

        /// <summary>
        /// Returns File.Exists, which is false for empty, invalid or missing paths.
        /// </summary>
        private bool CheckFileIsAlive(string tempFile)
        {
            return File.Exists(tempFile) ? true : false;
        }

        /// <summary>
        /// Shows its own prompt when the text is empty, so callers need no separate message for
        /// that case.
        /// </summary>
        private bool IsTextBoxEmpty(string StringButtonName)
        {
            if (StringButtonName == "")
            {
                MessageBox.Show("Please select file to play");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Plays only a path that is non-empty and exists. For an empty box the user sees two
        /// messages, IsTextBoxEmpty's prompt and then "--"; for a missing file only "--" appears.
        /// </summary>
        private void ButtonSoundVisitorComesOnline_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxVisitorComesOnline.Text) == false && CheckFileIsAlive(TextBoxVisitorComesOnline.Text))
            {
                PlaySound(TextBoxVisitorComesOnline.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonUseDefault_Click(object sender, EventArgs e)
        {
            LoadDefaultSounds();
            
        }

        /// <summary>
        /// Returns the path when the file exists, otherwise the fixed not-found text, which is
        /// shown in the box and later saved like any other path.
        /// </summary>
        private string CheckIsFile(string TempFile)
        {
            return File.Exists(TempFile) ? TempFile : "-- File Not Found --";
        }

        /// <summary>
        /// Checks every sound row and fills each path from CommonClassSettings.SoundPath plus a
        /// file name: the first comes from SoundAlerts and the rest are literals. Each combo line
        /// assigns 0 to SelectedIndex and then passes that int to SelectedItem, whose items are the
        /// strings "1" and "100".
        /// </summary>
        public void LoadDefaultSounds()
        {
            CheckBoxVisitorComesOnline.Checked = true;
            TextBoxVisitorComesOnline.Text = CheckIsFile(CommonClassSettings.SoundPath + CommonClassSettings.SoundAlerts.VisitorOnLine);
            ComboBoxVisitorComesOnline.SelectedItem = ComboBoxVisitorComesOnline.SelectedIndex = 0;
            CheckBoxPrivilegeVisitor.Checked = true;
            TextBoxPrivilegeVisitor.Text = CheckIsFile(CommonClassSettings.SoundPath + "privilege_visitor.wav");
            ComboBoxPrivilegeVisitor.SelectedItem = ComboBoxPrivilegeVisitor.SelectedIndex = 0;
            CheckBoxDirectChatRequest.Checked = true;
            TextBoxDirectChatRequest.Text = CheckIsFile(CommonClassSettings.SoundPath + "dcr.wav");
            ComboBoxDirectChatRequest.SelectedItem = ComboBoxDirectChatRequest.SelectedIndex = 0;
            CheckBoxOnChatRequest.Checked = true;
            TextBoxOnChatRequest.Text = CheckIsFile(CommonClassSettings.SoundPath + "chat_request.wav");
            ComboBoxOnChatRequest.SelectedItem = ComboBoxOnChatRequest.SelectedIndex = 0;
            CheckBoxAlertBeforeRedirect.Checked = true;
            TextBoxAlertBeforeRedirect.Text = CheckIsFile(CommonClassSettings.SoundPath + "redirect.wav");
            ComboBoxAlertBeforeRedirect.SelectedItem = ComboBoxAlertBeforeRedirect.SelectedIndex = 0;
            CheckBoxIncomingChatMessage.Checked = true;
            TextBoxIncomingChatMessage.Text = CheckIsFile(CommonClassSettings.SoundPath + "chat_message.wav");
            ComboBoxIncomingChatMessage.SelectedItem = ComboBoxIncomingChatMessage.SelectedIndex = 0;
            CheckBoxOperatorSignIn.Checked = true;
            TextBoxOperatorSignIn.Text = CheckIsFile(CommonClassSettings.SoundPath + "online.wav");
            ComboBoxOperatorSignIn.SelectedItem = ComboBoxOperatorSignIn.SelectedIndex = 0;
            CheckBoxNewTickets.Checked = true;
            TextBoxNewTickets.Text = CheckIsFile(CommonClassSettings.SoundPath + "newtickets.wav");
            ComboBoxNewTickets.SelectedItem = ComboBoxNewTickets.SelectedIndex = 0;
            
        }

        private void PlaySound(string aFilePath)
        {
            ObjPlaySound.PlaySound(aFilePath, false);
        }

        private void ButtonSoundPrivilegeVisitor_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxPrivilegeVisitor.Text) == false && CheckFileIsAlive(TextBoxPrivilegeVisitor.Text))
            {
                PlaySound(TextBoxPrivilegeVisitor.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundDirectChatRequest_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxDirectChatRequest.Text) == false && CheckFileIsAlive(TextBoxDirectChatRequest.Text))
            {
                PlaySound(TextBoxDirectChatRequest.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundOnChatRequest_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxOnChatRequest.Text) == false && CheckFileIsAlive(TextBoxOnChatRequest.Text))
            {
                PlaySound(TextBoxOnChatRequest.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundAlertBeforeRedirect_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxAlertBeforeRedirect.Text) == false && CheckFileIsAlive(TextBoxAlertBeforeRedirect.Text))
            {
                PlaySound(TextBoxAlertBeforeRedirect.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundIncomingChatMessage_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxIncomingChatMessage.Text) == false && CheckFileIsAlive(TextBoxIncomingChatMessage.Text))
            {
                PlaySound(TextBoxIncomingChatMessage.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundOperatorSignIn_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxOperatorSignIn.Text) == false && CheckFileIsAlive(TextBoxOperatorSignIn.Text))
            {
                PlaySound(TextBoxOperatorSignIn.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        private void ButtonSoundNewTickets_Click(object sender, EventArgs e)
        {
            if (IsTextBoxEmpty(TextBoxNewTickets.Text) == false && CheckFileIsAlive(TextBoxNewTickets.Text))
            {
                PlaySound(TextBoxNewTickets.Text);
            }
            else
            {
                MessageBox.Show("--");
            }
        }

        /// <summary>
        /// Enables the row's path box, combo, Browse button and play button while its checkbox is
        /// checked, and disables them otherwise. LoadSounds and LoadDefaultSounds reach it through
        /// CheckedChanged.
        /// </summary>
        private void VisitorComesOnline()
        {
            if (CheckBoxVisitorComesOnline.Checked)
            {
                TextBoxVisitorComesOnline.Enabled = true;
                ComboBoxVisitorComesOnline.Enabled = true;
                ButtonBrowseVisitorComesOnline.Enabled = true;
                ButtonSoundVisitorComesOnline.Enabled = true;
            }
            else
            {
                TextBoxVisitorComesOnline.Enabled = false;
                ComboBoxVisitorComesOnline.Enabled = false;
                ButtonBrowseVisitorComesOnline.Enabled = false;
                ButtonSoundVisitorComesOnline.Enabled = false;
            }
        }
        private void CheckBoxVisitorComesOnline_CheckedChanged(object sender, EventArgs e)
        {
            VisitorComesOnline();
        }

        /// <summary>
        /// Same enable pattern for the privilege visitor row.
        /// </summary>
        private void PrivilegeVisitor()
        {
            if (CheckBoxPrivilegeVisitor.Checked)
            {
                TextBoxPrivilegeVisitor.Enabled = true;
                ComboBoxPrivilegeVisitor.Enabled = true;
                ButtonBrowsePrivilegeVisitor.Enabled = true;
                ButtonSoundPrivilegeVisitor.Enabled = true;
            }
            else
            {
                TextBoxPrivilegeVisitor.Enabled = false;
                ComboBoxPrivilegeVisitor.Enabled = false;
                ButtonBrowsePrivilegeVisitor.Enabled = false;
                ButtonSoundPrivilegeVisitor.Enabled = false;
            }
        }
        private void CheckBoxPrivilegeVisitor_CheckedChanged(object sender, EventArgs e)
        {
            PrivilegeVisitor();
        }

        private void CheckBoxDirectChatRequest_CheckedChanged(object sender, EventArgs e)
        {
            DirectChatRequest();
        }

        /// <summary>
        /// Same enable pattern for the direct chat request row.
        /// </summary>
        private void DirectChatRequest()
        {
            if (CheckBoxDirectChatRequest.Checked)
            {
                TextBoxDirectChatRequest.Enabled = true;
                ComboBoxDirectChatRequest.Enabled = true;
                ButtonBrowseDirectChatRequest.Enabled = true;
                ButtonSoundDirectChatRequest.Enabled = true;
            }
            else
            {
                TextBoxDirectChatRequest.Enabled = false;
                ComboBoxDirectChatRequest.Enabled = false;
                ButtonBrowseDirectChatRequest.Enabled = false;
                ButtonSoundDirectChatRequest.Enabled = false;
            }
        }
        private void OnChatRequest()
        {

            if (CheckBoxOnChatRequest.Checked)
            {
                TextBoxOnChatRequest.Enabled = true;
                ComboBoxOnChatRequest.Enabled = true;
                ButtonBrowseOnChatRequest.Enabled = true;
                ButtonSoundOnChatRequest.Enabled = true;
            }
            else
            {
                TextBoxOnChatRequest.Enabled = false;
                ComboBoxOnChatRequest.Enabled = false;
                ButtonBrowseOnChatRequest.Enabled = false;
                ButtonSoundOnChatRequest.Enabled = false;
            }
        }
        private void CheckBoxOnChatRequest_CheckedChanged(object sender, EventArgs e)
        {
            OnChatRequest();
        }

        private void CheckBoxAlertBeforeRedirect_CheckedChanged(object sender, EventArgs e)
        {
            AlertBeforeRedirect();
        }

        private void AlertBeforeRedirect()
        {
            if (CheckBoxAlertBeforeRedirect.Checked)
            {
                TextBoxAlertBeforeRedirect.Enabled = true;
                ComboBoxAlertBeforeRedirect.Enabled = true;
                ButtonBrowseAlertBeforeRedirect.Enabled = true;
                ButtonSoundAlertBeforeRedirect.Enabled = true;
            }
            else
            {
                TextBoxAlertBeforeRedirect.Enabled = false;
                ComboBoxAlertBeforeRedirect.Enabled = false;
                ButtonBrowseAlertBeforeRedirect.Enabled = false;
                ButtonSoundAlertBeforeRedirect.Enabled = false;
            }
        }

        private void IncomingChatMessage()
        {
            if (CheckBoxIncomingChatMessage.Checked)
            {
                TextBoxIncomingChatMessage.Enabled = true;
                ComboBoxIncomingChatMessage.Enabled = true;
                ButtonBrowseIncomingChatMessage.Enabled = true;
                ButtonSoundIncomingChatMessage.Enabled = true;
            }
            else
            {
                TextBoxIncomingChatMessage.Enabled = false;
                ComboBoxIncomingChatMessage.Enabled = false;
                ButtonBrowseIncomingChatMessage.Enabled = false;
                ButtonSoundIncomingChatMessage.Enabled = false;
            }
        }
        private void CheckBoxIncomingChatMessage_CheckedChanged(object sender, EventArgs e)
        {
            IncomingChatMessage();
        }

        private void OperatorSignIn()
        {
            if (CheckBoxOperatorSignIn.Checked)
            {
                TextBoxOperatorSignIn.Enabled = true;
                ComboBoxOperatorSignIn.Enabled = true;
                ButtonBrowseOperatorSignIn.Enabled = true;
                ButtonSoundOperatorSignIn.Enabled = true;
            }
            else
            {
                TextBoxOperatorSignIn.Enabled = false;
                ComboBoxOperatorSignIn.Enabled = false;
                ButtonBrowseOperatorSignIn.Enabled = false;
                ButtonSoundOperatorSignIn.Enabled = false;
            }
        }

        private void CheckBoxOperatorSignIn_CheckedChanged(object sender, EventArgs e)
        {
            OperatorSignIn();
        }

        /// <summary>
        /// The new tickets row is hidden in the designer but is still loaded, validated and saved
        /// like the other rows.
        /// </summary>
        private void NewTickets()
        {
            if (CheckBoxNewTickets.Checked)
            {
                TextBoxNewTickets.Enabled = true;
                ComboBoxNewTickets.Enabled = true;
                ButtonBrowseNewTickets.Enabled = true;
                ButtonSoundNewTickets.Enabled = true;
            }
            else
            {
                TextBoxNewTickets.Enabled = false;
                ComboBoxNewTickets.Enabled = false;
                ButtonBrowseNewTickets.Enabled = false;
                ButtonSoundNewTickets.Enabled = false;
            }
        }
        private void CheckBoxNewTickets_CheckedChanged(object sender, EventArgs e)
        {
            NewTickets();
        }

        #endregion

        /// <summary>
        /// Every non-digit key is marked handled first; backspace (char 8) and '.' are then allowed
        /// again. The carriage-return test changes nothing, so Enter stays handled. Pasted text
        /// bypasses this handler, which is why ValidateForm applies the address pattern.
        /// </summary>
        private void TextBoxHostAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar)) e.Handled = true;
            if (e.KeyChar == 8) e.Handled = false;
            if (e.KeyChar == '\r')
            {
            }
            if (e.KeyChar == '.') e.Handled = false;
        }

        /// <summary>
        /// Allows only digits and backspace; as with the address box, Enter stays handled.
        /// </summary>
        private void TextBoxPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar)) e.Handled = true;
            if (e.KeyChar == 8) e.Handled = false;
            if (e.KeyChar == '\r')
            {
            }
        }

        #region "BS For DATA GRID"

        private void TabPageChatColumn_Click_1(object sender, EventArgs e)
        {
            TabControlSettings.SelectTab(TabPageChatColumn);
        }

        /// <summary>
        /// After each binding pass, flips the check on every row whose first-cell text equals one
        /// of the comma-separated names in strChatColumn. It flips rather than sets, so a row
        /// matched by two entries ends unchanged. Any exception shows its stack trace.
        /// </summary>
        private void DataGridViewChat_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                if (strChatColumn != null)
                {
                    string[] myArrStrChatColumn = strChatColumn.Split(',');
                    for (int y = 0; y <= DataGridViewChat.RowCount - 1; y++)
                    {
                        foreach (string str in myArrStrChatColumn)
                        {
                            if (DataGridViewChat.Rows[y].Cells[0].Value.ToString() == str)
                            {
                                if (Convert.ToBoolean(DataGridViewChat.Rows[y].Cells["CheckBoxChat"].Value) == true) DataGridViewChat.Rows[y].Cells["CheckBoxChat"].Value = false; else DataGridViewChat.Rows[y].Cells["CheckBoxChat"].Value = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.StackTrace); }
        }

        /// <summary>
        /// Ticket counterpart of the chat binding handler, driven by strTicketColumn.
        /// </summary>
        private void DataGridViewTicket_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                if (strTicketColumn != null)
                {
                    string[] myArrStrTicketColumn = strTicketColumn.Split(',');
                    for (int y = 0; y <= DataGridViewTicket.RowCount - 1; y++)
                    {
                        foreach (string str in myArrStrTicketColumn)
                        {
                            if (DataGridViewTicket.Rows[y].Cells[0].Value.ToString() == str)
                            {
                                if (Convert.ToBoolean(DataGridViewTicket.Rows[y].Cells["CheckBoxTicket"].Value) == true) DataGridViewTicket.Rows[y].Cells["CheckBoxTicket"].Value = false; else DataGridViewTicket.Rows[y].Cells["CheckBoxTicket"].Value = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.StackTrace); }
        }

        #endregion

        #region "save Data For Sound , Profile, Alert,bAKC"

        /// <summary>
        /// bsChat.List is the list given to the BindingSource, so after moves it holds the new
        /// order and is stored back. The cast assumes the SettingChatColumn overload built bsChat.
        /// </summary>
        private void SaveSettingColumn()
        {
            //--Chat Column
            gServerSettings.gSettingChatColumn = (List<SettingChatColumn>)bsChat.List;
        }


        /// <summary>
        /// CreateSubKey opens each level of HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Run,
        /// creating any level that is missing. With IsSet true, it writes the quoted executable
        /// path when the start-up box is checked and deletes the value otherwise; DeleteValue
        /// throws when the value is absent, and the catch absorbs that. With IsSet false, it only
        /// reads whether the value exists.
        /// </summary>
        private void GetSetStartUp(Boolean IsSet)
        {
            try
            {
                RegistryKey myRegStartup1 = Registry.CurrentUser.CreateSubKey("SOFTWARE");
                RegistryKey myRegStartup2 = myRegStartup1.CreateSubKey("Microsoft");
                RegistryKey myRegStartup3 = myRegStartup2.CreateSubKey("Windows");
                RegistryKey myRegStartup4 = myRegStartup3.CreateSubKey("CurrentVersion");
                RegistryKey myRegStartup5 = myRegStartup4.CreateSubKey("Run");

                if (IsSet)
                {

                    if (CheckBoxStartUp.Checked)
                    {
                        // The quotes keep a path containing spaces intact when Windows runs it at
                        // logon.
                        myRegStartup5.SetValue("RenmeLix", "\"" + Application.ExecutablePath + "\"");// -- Run on Windows Start Up
                    }
                    else
                    {
                        myRegStartup5.DeleteValue("RenmeLix");
                    }
                }
                else
                    CheckBoxStartUp.Checked = !(myRegStartup5.GetValue("RenmeLix") == null);

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Copies Profile values into objJsonSettings as strings: booleans become "True" or
        /// "False", and combo items go through ToString.
        /// </summary>
        private void ProfileData()
        {
            objJsonSettings.CustomerId = TextBoxCustomerId.Text;
            objJsonSettings.UserName = TextBoxUserName.Text;
            objJsonSettings.Password = TextBoxPassword.Text;
            objJsonSettings.AppLanguage = ComboBoxLanguage.SelectedItem.ToString();
            objJsonSettings.DefaultStatus = ComboBoxLoginStatus.SelectedItem.ToString();
            objJsonSettings.AutoLogin = CheckBoxAutologin.Checked.ToString();
            objJsonSettings.WindowsStartUp = CheckBoxStartUp.Checked.ToString();
            objJsonSettings.IdleStatusAway = CheckBoxAwayStatus.Checked.ToString();
            objJsonSettings.IdleStatusAwayTime = NumericUpDownMinutes.Value.ToString();
            // <!-- Start up age visitor statistics -->
            objJsonSettings.StartUpVisitorStatus = CheckBoxVisitorStatistics.Checked.ToString();
        }
        private void FormatData()
        {
            objJsonSettings.formatsettings.FontName = ComboBoxFontName.Text.ToString();
            objJsonSettings.formatsettings.FontSize = ComboBoxFontSize.Text.ToString();

            // ToArgb packs alpha, red, green and blue into one int; for example, opaque black
            // gives -16777216.
            int col = System.Convert.ToInt32(ButtonFontColor.BackColor.ToArgb());
            objJsonSettings.formatsettings.FontColor = col;

            objJsonSettings.formatsettings.fontstyle.IsBold = CheckBoxBold.Checked.ToString();
            objJsonSettings.formatsettings.fontstyle.IsItalic = CheckBoxItalic.Checked.ToString();
            objJsonSettings.formatsettings.fontstyle.IsStrike = CheckBoxStrike.Checked.ToString();
            objJsonSettings.formatsettings.fontstyle.IsUnderline = CheckBoxUnderline.Checked.ToString();
            objJsonSettings.formatsettings.TimeStamp = CheckBoxTimeStamp.Checked.ToString();
            objJsonSettings.formatsettings.SpellCheck = CheckBoxSpellCheck.Checked.ToString();
        }

        /// <summary>
        /// Each SelectedItem.ToString throws when that combo has no selection.
        /// </summary>
        private void SoundData()
        {
            objJsonSettings.sounds.CheckBoxVisitorComesOnline = CheckBoxVisitorComesOnline.Checked.ToString();
            objJsonSettings.sounds.TextBoxVisitorComesOnline = TextBoxVisitorComesOnline.Text;
            objJsonSettings.sounds.ComboBoxVisitorComesOnline = ComboBoxVisitorComesOnline.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxPrivilegeVisitor = CheckBoxPrivilegeVisitor.Checked.ToString();
            objJsonSettings.sounds.TextBoxPrivilegeVisitor = TextBoxPrivilegeVisitor.Text;
            objJsonSettings.sounds.ComboBoxPrivilegeVisitor = ComboBoxPrivilegeVisitor.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxDirectChatRequest = CheckBoxDirectChatRequest.Checked.ToString();
            objJsonSettings.sounds.TextBoxDirectChatRequest = TextBoxDirectChatRequest.Text;
            objJsonSettings.sounds.ComboBoxDirectChatRequest = ComboBoxDirectChatRequest.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxOnChatRequest = CheckBoxOnChatRequest.Checked.ToString();
            objJsonSettings.sounds.TextBoxOnChatRequest = TextBoxOnChatRequest.Text;
            objJsonSettings.sounds.ComboBoxOnChatRequest = ComboBoxOnChatRequest.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxAlertBeforeRedirect = CheckBoxAlertBeforeRedirect.Checked.ToString();
            objJsonSettings.sounds.TextBoxAlertBeforeRedirect = TextBoxAlertBeforeRedirect.Text;
            objJsonSettings.sounds.ComboBoxAlertBeforeRedirect = ComboBoxAlertBeforeRedirect.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxIncomingChatMessage = CheckBoxIncomingChatMessage.Checked.ToString();
            objJsonSettings.sounds.TextBoxIncomingChatMessage = TextBoxIncomingChatMessage.Text;
            objJsonSettings.sounds.ComboBoxIncomingChatMessage = ComboBoxIncomingChatMessage.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxOperatorSignIn = CheckBoxOperatorSignIn.Checked.ToString();
            objJsonSettings.sounds.TextBoxOperatorSignIn = TextBoxOperatorSignIn.Text;
            objJsonSettings.sounds.ComboBoxOperatorSignIn = ComboBoxOperatorSignIn.SelectedItem.ToString();

            objJsonSettings.sounds.CheckBoxNewTickets = CheckBoxNewTickets.Checked.ToString();
            objJsonSettings.sounds.TextBoxNewTickets = TextBoxNewTickets.Text;
            objJsonSettings.sounds.ComboBoxNewTickets = ComboBoxNewTickets.SelectedItem.ToString();
        }

        /// <summary>
        /// Stores both radio states and all manual fields, even when the automatic option is
        /// chosen.
        /// </summary>
        private void ProxyServerData()
        {
            objJsonSettings.proxysettings.AutoProxy = RadioButtonDefaultProxySettings.Checked.ToString();
            objJsonSettings.proxysettings.ManualProxy = RadioButtonManualProxySettings.Checked.ToString();
            objJsonSettings.proxysettings.manualproxysettings.HostAddress = TextBoxHostAddress.Text;
            objJsonSettings.proxysettings.manualproxysettings.UserName = TextBoxProxyUserName.Text;
            objJsonSettings.proxysettings.manualproxysettings.Password = TextBoxProxyPassword.Text;
            objJsonSettings.proxysettings.manualproxysettings.Port = TextBoxPort.Text;

        }

        /// <summary>
        /// Copies six popup flags as "True" or "False" strings into objJsonSettings.popupalerts.
        /// </summary>
        private void PopUpAlertData()
        {
            objJsonSettings.popupalerts.PopUpBlinkApplication = CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Checked.ToString();
            objJsonSettings.popupalerts.PopUpNewChatRequest = CheckBoxPopUpAlertNewChatRequest.Checked.ToString();
            objJsonSettings.popupalerts.PopUpNewChatMessage = CheckBoxPopUpAlertNewChatMessages.Checked.ToString();
            objJsonSettings.popupalerts.PopUpOperatorLogin = CheckBoxPopUpAlertOperatorLogin.Checked.ToString();
            objJsonSettings.popupalerts.PopUpBeforeChatEnd = CheckBoxPopUpAlertBeforeChatEnd.Checked.ToString();
            objJsonSettings.popupalerts.PopUpNewTickets = CheckBoxPopUpAlertNewTicket.Checked.ToString();

        }

        /// <summary>
        /// Builds two strings from the chat grid. The first lists every row as index:name:check
        /// followed by a comma, such as "0:Name:True,1:Email:False,", which funtest can parse. The
        /// second lists only checked names, such as "Name,"; if none are checked, it warns,
        /// switches to the chat tab and stores nothing. The Substring calls leave result unchanged,
        /// so both stored strings keep their trailing comma.
        /// </summary>
        private void GetChatColumnData()
        {
            //Text Box Code For Chat Column

            List<string> selected = new List<string>();
            List<ChatColumntemp> myChatColumn = new List<ChatColumntemp>();
            for (int i = 0; i <= DataGridViewChat.RowCount - 1; i++)
            {
                bool isTrue = false;
                if (Convert.ToBoolean(DataGridViewChat.Rows[i].Cells["CheckBoxChat"].Value) == true)
                {
                    isTrue = true;
                }
                myChatColumn.Add(new ChatColumntemp() { RowNo = i.ToString(), ColumnName = DataGridViewChat.Rows[i].Cells[0].Value.ToString(), ColumnCheck = isTrue.ToString() });
            }
            StringBuilder s = new StringBuilder();
            for (int i = 0; i <= myChatColumn.Count - 1; i++)
            {
                s.Append(i + ":" + myChatColumn[i].ColumnName + ":" + myChatColumn[i].ColumnCheck + ',');
            }
            string result = s.ToString();
            if (result.Length == 0)
            {
            }
            else
            {
                result.Substring(0, result.Length - 1);
                objJsonSettings.chatcolumntemp.ColumnName = result;
            }
    
            for (int i = 0; i <= DataGridViewChat.RowCount - 1; i++)
            {
                if (Convert.ToBoolean(DataGridViewChat.Rows[i].Cells["CheckBoxChat"].Value) == true)
                {
                    selected.Add(DataGridViewChat.Rows[i].Cells[0].Value.ToString());
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < selected.Count; i++)
            {
                sb.Append(selected[i] + ',');
            }
            string result1 = sb.ToString();
            if (result1.Length == 0)
            {
                MessageBox.Show("Check and Conform Chat Column");
                TabControlSettings.SelectTab(TabPageChatColumn);
            }
            else
            {
                result1.Substring(0, result1.Length - 1);
                objJsonSettings.chatcolumn.Column_Name = result1;
            }
        }

        /// <summary>
        /// Collects checked ticket names as "a,b,"; with none checked, it warns, shows the ticket
        /// tab and returns. Otherwise it serializes objJsonSettings, encrypts the text into a local
        /// and reports success.
        /// </summary>
        private void GetTicketColumnData()
        {
            List<string> selected = new List<string>();
            for (int i = 0; i <= DataGridViewTicket.RowCount - 1; i++)
            {
                if (Convert.ToBoolean(DataGridViewTicket.Rows[i].Cells["CheckBoxTicket"].Value) == true)
                {
                    selected.Add(DataGridViewTicket.Rows[i].Cells[0].Value.ToString());
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < selected.Count; i++)
            {
                sb.Append(selected[i] + ',');
            }
            string result = sb.ToString();
            if (result.Length == 0)
            {
                MessageBox.Show("Check and Conform Ticket Column");
                TabControlSettings.SelectTab(TabPageTicketColumn);
                return;
            }
            else
            {
                result.Substring(0, result.Length - 1);
                objJsonSettings.ticketcolumn.Column_Name = result;
                string saveconfigure = objEncryptDecrypt.Encrypt(CommonClassSettings.SerializeObject(objJsonSettings));
                MessageBox.Show("Settings Sucessfully Saved", "Tordalia Settings");
            }
        }

        /// <summary>
        /// Serializes and encrypts objJsonSettings into a local, then reports success.
        /// </summary>
        private void WriteToFile()
        {
            string saveconfigure = objEncryptDecrypt.Encrypt(CommonClassSettings.SerializeObject(objJsonSettings));
            MessageBox.Show("Settings Sucessfully Saved", "Tordalia Settings");
        }

        #endregion

        #region "Combobox"
        /// <summary>
        /// Appends the given item object itself, so LoadProfile's SelectedIndex logic can rely on
        /// it becoming the last entry.
        /// </summary>
        internal void LoadItemsToComboBox(ComboBoxItem  aComboBoxItem, ComboBox aComboBox)
        {
            aComboBox.Items.Add(aComboBoxItem);
        }

        /// <summary>
        /// Adds fresh ComboBoxItem copies, so later edits to the source items do not change the
        /// combo.
        /// </summary>
        internal void LoadItemsToComboBox(List<ComboBoxItem> aComboBoxItems, ComboBox aComboBox)
        {
            foreach (ComboBoxItem a in aComboBoxItems)
            {
                aComboBox.Items.Add(new ComboBoxItem() {Value=a.Value,Text=a.Text});
            }
        }

        #endregion
        #region "Preview"

        /// <summary>
        /// Shared by both font combos; it skips the preview while IsInitializing is true.
        /// </summary>
        private void ComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                PreviewFontSettings();
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the four style checkboxes, gated by IsInitializing in
        /// the same way.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                PreviewFontSettings();
            }
        }

        
        #endregion

        private void FormSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ButtonOK_Click_1(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components, such as ImageListSettings, and then the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout that creates the seven tabs and their controls and wires the event
        /// handlers above. Values the code relies on include the minutes range of 3 to 60
        /// (read-only), port MaxLength 4 and the Cancel button's DialogResult Cancel, set as
        /// CancelButton. Several controls are hidden: the font link, txtFont, the chat Up/Down
        /// buttons, the new tickets sound row and all sound combos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.TabControlSettings = new System.Windows.Forms.TabControl();
            this.TabPageProfile = new System.Windows.Forms.TabPage();
            this.GroupBoxProfileSettings = new System.Windows.Forms.GroupBox();
            this.LabelApplicationLanguage = new System.Windows.Forms.Label();
            this.NumericUpDownMinutes = new System.Windows.Forms.NumericUpDown();
            this.LabelDefaultLoginStatus = new System.Windows.Forms.Label();
            this.ComboBoxLoginStatus = new System.Windows.Forms.ComboBox();
            this.CheckBoxAutologin = new System.Windows.Forms.CheckBox();
            this.ComboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.CheckBoxStartUp = new System.Windows.Forms.CheckBox();
            this.CheckBoxVisitorStatistics = new System.Windows.Forms.CheckBox();
            this.CheckBoxAwayStatus = new System.Windows.Forms.CheckBox();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.TextBoxUserName = new System.Windows.Forms.TextBox();
            this.TextBoxCustomerId = new System.Windows.Forms.TextBox();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.LabelUserName = new System.Windows.Forms.Label();
            this.LabelCustomerID = new System.Windows.Forms.Label();
            this.TabPageFormat = new System.Windows.Forms.TabPage();
            this.LinkLabelFontSettings = new System.Windows.Forms.LinkLabel();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.CheckBoxSpellCheck = new System.Windows.Forms.CheckBox();
            this.CheckBoxTimeStamp = new System.Windows.Forms.CheckBox();
            this.GroupBoxFontStyle = new System.Windows.Forms.GroupBox();
            this.CheckBoxStrike = new System.Windows.Forms.CheckBox();
            this.CheckBoxUnderline = new System.Windows.Forms.CheckBox();
            this.CheckBoxItalic = new System.Windows.Forms.CheckBox();
            this.CheckBoxBold = new System.Windows.Forms.CheckBox();
            this.LabelSampleFont = new System.Windows.Forms.Label();
            this.LabelFontPreview = new System.Windows.Forms.Label();
            this.ButtonFontColor = new System.Windows.Forms.Button();
            this.ComboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.ComboBoxFontName = new System.Windows.Forms.ComboBox();
            this.LabelFontColor = new System.Windows.Forms.Label();
            this.LabelFontSize = new System.Windows.Forms.Label();
            this.LabelFontName = new System.Windows.Forms.Label();
            this.TabPageChatColumn = new System.Windows.Forms.TabPage();
            this.DataGridViewChat = new System.Windows.Forms.DataGridView();
            this.ButtonDownChat = new System.Windows.Forms.Button();
            this.ButtonUpChat = new System.Windows.Forms.Button();
            this.TabPageTicketColumn = new System.Windows.Forms.TabPage();
            this.ButtonDownTicket = new System.Windows.Forms.Button();
            this.ButtonUpTicket = new System.Windows.Forms.Button();
            this.DataGridViewTicket = new System.Windows.Forms.DataGridView();
            this.TabPageSounds = new System.Windows.Forms.TabPage();
            this.ButtonUseDefault = new System.Windows.Forms.Button();
            this.ButtonSoundNewTickets = new System.Windows.Forms.Button();
            this.ImageListSettings = new System.Windows.Forms.ImageList(this.components);
            this.ButtonSoundOperatorSignIn = new System.Windows.Forms.Button();
            this.ButtonSoundIncomingChatMessage = new System.Windows.Forms.Button();
            this.ButtonSoundAlertBeforeRedirect = new System.Windows.Forms.Button();
            this.ButtonSoundOnChatRequest = new System.Windows.Forms.Button();
            this.ButtonSoundDirectChatRequest = new System.Windows.Forms.Button();
            this.ButtonSoundPrivilegeVisitor = new System.Windows.Forms.Button();
            this.ButtonSoundVisitorComesOnline = new System.Windows.Forms.Button();
            this.ButtonBrowseNewTickets = new System.Windows.Forms.Button();
            this.ButtonBrowseOperatorSignIn = new System.Windows.Forms.Button();
            this.ButtonBrowseIncomingChatMessage = new System.Windows.Forms.Button();
            this.ButtonBrowseAlertBeforeRedirect = new System.Windows.Forms.Button();
            this.ButtonBrowseOnChatRequest = new System.Windows.Forms.Button();
            this.ButtonBrowseDirectChatRequest = new System.Windows.Forms.Button();
            this.ButtonBrowsePrivilegeVisitor = new System.Windows.Forms.Button();
            this.ButtonBrowseVisitorComesOnline = new System.Windows.Forms.Button();
            this.ComboBoxNewTickets = new System.Windows.Forms.ComboBox();
            this.ComboBoxOperatorSignIn = new System.Windows.Forms.ComboBox();
            this.ComboBoxIncomingChatMessage = new System.Windows.Forms.ComboBox();
            this.ComboBoxAlertBeforeRedirect = new System.Windows.Forms.ComboBox();
            this.ComboBoxOnChatRequest = new System.Windows.Forms.ComboBox();
            this.ComboBoxDirectChatRequest = new System.Windows.Forms.ComboBox();
            this.ComboBoxPrivilegeVisitor = new System.Windows.Forms.ComboBox();
            this.ComboBoxVisitorComesOnline = new System.Windows.Forms.ComboBox();
            this.TextBoxNewTickets = new System.Windows.Forms.TextBox();
            this.TextBoxOperatorSignIn = new System.Windows.Forms.TextBox();
            this.TextBoxIncomingChatMessage = new System.Windows.Forms.TextBox();
            this.TextBoxAlertBeforeRedirect = new System.Windows.Forms.TextBox();
            this.TextBoxOnChatRequest = new System.Windows.Forms.TextBox();
            this.TextBoxDirectChatRequest = new System.Windows.Forms.TextBox();
            this.TextBoxPrivilegeVisitor = new System.Windows.Forms.TextBox();
            this.TextBoxVisitorComesOnline = new System.Windows.Forms.TextBox();
            this.CheckBoxNewTickets = new System.Windows.Forms.CheckBox();
            this.CheckBoxOperatorSignIn = new System.Windows.Forms.CheckBox();
            this.CheckBoxIncomingChatMessage = new System.Windows.Forms.CheckBox();
            this.CheckBoxAlertBeforeRedirect = new System.Windows.Forms.CheckBox();
            this.CheckBoxOnChatRequest = new System.Windows.Forms.CheckBox();
            this.CheckBoxDirectChatRequest = new System.Windows.Forms.CheckBox();
            this.CheckBoxPrivilegeVisitor = new System.Windows.Forms.CheckBox();
            this.CheckBoxVisitorComesOnline = new System.Windows.Forms.CheckBox();
            this.TabPageProxySettings = new System.Windows.Forms.TabPage();
            this.TextBoxPort = new System.Windows.Forms.TextBox();
            this.LabelPort = new System.Windows.Forms.Label();
            this.TextBoxProxyPassword = new System.Windows.Forms.TextBox();
            this.TextBoxProxyUserName = new System.Windows.Forms.TextBox();
            this.TextBoxHostAddress = new System.Windows.Forms.TextBox();
            this.LabelHostPassword = new System.Windows.Forms.Label();
            this.LabelHostUserName = new System.Windows.Forms.Label();
            this.LabelHostAddress = new System.Windows.Forms.Label();
            this.RadioButtonManualProxySettings = new System.Windows.Forms.RadioButton();
            this.RadioButtonDefaultProxySettings = new System.Windows.Forms.RadioButton();
            this.TabPageAlerts = new System.Windows.Forms.TabPage();
            this.CheckBoxPopUpAlertBeforeLogout = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertNewTicket = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertBeforeChatEnd = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertOperatorLogin = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertNewChatMessages = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertNewChatRequest = new System.Windows.Forms.CheckBox();
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar = new System.Windows.Forms.CheckBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.TabControlSettings.SuspendLayout();
            this.TabPageProfile.SuspendLayout();
            this.GroupBoxProfileSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMinutes)).BeginInit();
            this.TabPageFormat.SuspendLayout();
            this.GroupBoxFontStyle.SuspendLayout();
            this.TabPageChatColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewChat)).BeginInit();
            this.TabPageTicketColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewTicket)).BeginInit();
            this.TabPageSounds.SuspendLayout();
            this.TabPageProxySettings.SuspendLayout();
            this.TabPageAlerts.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlSettings
            // 
            this.TabControlSettings.Controls.Add(this.TabPageProfile);
            this.TabControlSettings.Controls.Add(this.TabPageFormat);
            this.TabControlSettings.Controls.Add(this.TabPageChatColumn);
            this.TabControlSettings.Controls.Add(this.TabPageTicketColumn);
            this.TabControlSettings.Controls.Add(this.TabPageSounds);
            this.TabControlSettings.Controls.Add(this.TabPageProxySettings);
            this.TabControlSettings.Controls.Add(this.TabPageAlerts);
            this.TabControlSettings.Location = new System.Drawing.Point(14, 12);
            this.TabControlSettings.Name = "TabControlSettings";
            this.TabControlSettings.SelectedIndex = 0;
            this.TabControlSettings.Size = new System.Drawing.Size(651, 357);
            this.TabControlSettings.TabIndex = 0;
            this.TabControlSettings.Validating += new System.ComponentModel.CancelEventHandler(this.TabControlSettings_Validating);
            // 
            // TabPageProfile
            // 
            this.TabPageProfile.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageProfile.Controls.Add(this.GroupBoxProfileSettings);
            this.TabPageProfile.Controls.Add(this.TextBoxPassword);
            this.TabPageProfile.Controls.Add(this.TextBoxUserName);
            this.TabPageProfile.Controls.Add(this.TextBoxCustomerId);
            this.TabPageProfile.Controls.Add(this.LabelPassword);
            this.TabPageProfile.Controls.Add(this.LabelUserName);
            this.TabPageProfile.Controls.Add(this.LabelCustomerID);
            this.TabPageProfile.Location = new System.Drawing.Point(4, 22);
            this.TabPageProfile.Name = "TabPageProfile";
            this.TabPageProfile.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageProfile.Size = new System.Drawing.Size(643, 331);
            this.TabPageProfile.TabIndex = 0;
            this.TabPageProfile.Text = "Profile";
            // 
            // GroupBoxProfileSettings
            // 
            this.GroupBoxProfileSettings.Controls.Add(this.LabelApplicationLanguage);
            this.GroupBoxProfileSettings.Controls.Add(this.NumericUpDownMinutes);
            this.GroupBoxProfileSettings.Controls.Add(this.LabelDefaultLoginStatus);
            this.GroupBoxProfileSettings.Controls.Add(this.ComboBoxLoginStatus);
            this.GroupBoxProfileSettings.Controls.Add(this.CheckBoxAutologin);
            this.GroupBoxProfileSettings.Controls.Add(this.ComboBoxLanguage);
            this.GroupBoxProfileSettings.Controls.Add(this.CheckBoxStartUp);
            this.GroupBoxProfileSettings.Controls.Add(this.CheckBoxVisitorStatistics);
            this.GroupBoxProfileSettings.Controls.Add(this.CheckBoxAwayStatus);
            this.GroupBoxProfileSettings.Location = new System.Drawing.Point(24, 85);
            this.GroupBoxProfileSettings.Name = "GroupBoxProfileSettings";
            this.GroupBoxProfileSettings.Size = new System.Drawing.Size(586, 228);
            this.GroupBoxProfileSettings.TabIndex = 15;
            this.GroupBoxProfileSettings.TabStop = false;
            this.GroupBoxProfileSettings.Text = "Profile Settings";
            // 
            // LabelApplicationLanguage
            // 
            this.LabelApplicationLanguage.AutoSize = true;
            this.LabelApplicationLanguage.Location = new System.Drawing.Point(20, 26);
            this.LabelApplicationLanguage.Name = "LabelApplicationLanguage";
            this.LabelApplicationLanguage.Size = new System.Drawing.Size(128, 13);
            this.LabelApplicationLanguage.TabIndex = 6;
            this.LabelApplicationLanguage.Text = "Application Language";
            // 
            // NumericUpDownMinutes
            // 
            this.NumericUpDownMinutes.Location = new System.Drawing.Point(346, 161);
            this.NumericUpDownMinutes.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NumericUpDownMinutes.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.NumericUpDownMinutes.Name = "NumericUpDownMinutes";
            this.NumericUpDownMinutes.ReadOnly = true;
            this.NumericUpDownMinutes.Size = new System.Drawing.Size(54, 20);
            this.NumericUpDownMinutes.TabIndex = 14;
            this.NumericUpDownMinutes.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // LabelDefaultLoginStatus
            // 
            this.LabelDefaultLoginStatus.AutoSize = true;
            this.LabelDefaultLoginStatus.Location = new System.Drawing.Point(20, 61);
            this.LabelDefaultLoginStatus.Name = "LabelDefaultLoginStatus";
            this.LabelDefaultLoginStatus.Size = new System.Drawing.Size(122, 13);
            this.LabelDefaultLoginStatus.TabIndex = 7;
            this.LabelDefaultLoginStatus.Text = "Default Login Status";
            // 
            // ComboBoxLoginStatus
            // 
            this.ComboBoxLoginStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLoginStatus.FormattingEnabled = true;
            this.ComboBoxLoginStatus.Location = new System.Drawing.Point(208, 57);
            this.ComboBoxLoginStatus.Name = "ComboBoxLoginStatus";
            this.ComboBoxLoginStatus.Size = new System.Drawing.Size(171, 21);
            this.ComboBoxLoginStatus.TabIndex = 13;
            // 
            // CheckBoxAutologin
            // 
            this.CheckBoxAutologin.AutoSize = true;
            this.CheckBoxAutologin.Location = new System.Drawing.Point(23, 97);
            this.CheckBoxAutologin.Name = "CheckBoxAutologin";
            this.CheckBoxAutologin.Size = new System.Drawing.Size(83, 17);
            this.CheckBoxAutologin.TabIndex = 8;
            this.CheckBoxAutologin.Text = "Auto login";
            this.CheckBoxAutologin.UseVisualStyleBackColor = true;
            // 
            // ComboBoxLanguage
            // 
            this.ComboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLanguage.FormattingEnabled = true;
            this.ComboBoxLanguage.Location = new System.Drawing.Point(208, 22);
            this.ComboBoxLanguage.Name = "ComboBoxLanguage";
            this.ComboBoxLanguage.Size = new System.Drawing.Size(171, 21);
            this.ComboBoxLanguage.TabIndex = 12;
            // 
            // CheckBoxStartUp
            // 
            this.CheckBoxStartUp.AutoSize = true;
            this.CheckBoxStartUp.Location = new System.Drawing.Point(23, 129);
            this.CheckBoxStartUp.Name = "CheckBoxStartUp";
            this.CheckBoxStartUp.Size = new System.Drawing.Size(236, 17);
            this.CheckBoxStartUp.TabIndex = 9;
            this.CheckBoxStartUp.Text = "Load application on windows start up";
            this.CheckBoxStartUp.UseVisualStyleBackColor = true;
            // 
            // CheckBoxVisitorStatistics
            // 
            this.CheckBoxVisitorStatistics.AutoSize = true;
            this.CheckBoxVisitorStatistics.Location = new System.Drawing.Point(23, 193);
            this.CheckBoxVisitorStatistics.Name = "CheckBoxVisitorStatistics";
            this.CheckBoxVisitorStatistics.Size = new System.Drawing.Size(354, 17);
            this.CheckBoxVisitorStatistics.TabIndex = 11;
            this.CheckBoxVisitorStatistics.Text = "Show visitor statistics (dashboard) on application start up";
            this.CheckBoxVisitorStatistics.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAwayStatus
            // 
            this.CheckBoxAwayStatus.AutoSize = true;
            this.CheckBoxAwayStatus.Location = new System.Drawing.Point(23, 161);
            this.CheckBoxAwayStatus.Name = "CheckBoxAwayStatus";
            this.CheckBoxAwayStatus.Size = new System.Drawing.Size(308, 17);
            this.CheckBoxAwayStatus.TabIndex = 10;
            this.CheckBoxAwayStatus.Text = "Change my status to \"Idle\" If I am idle for  (min)";
            this.CheckBoxAwayStatus.UseVisualStyleBackColor = true;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Location = new System.Drawing.Point(439, 48);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '*';
            this.TextBoxPassword.Size = new System.Drawing.Size(171, 20);
            this.TextBoxPassword.TabIndex = 5;
            this.TextBoxPassword.Tag = "";
            this.TextBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxPassword_KeyPress);
            // 
            // TextBoxUserName
            // 
            this.TextBoxUserName.Location = new System.Drawing.Point(232, 48);
            this.TextBoxUserName.Name = "TextBoxUserName";
            this.TextBoxUserName.Size = new System.Drawing.Size(171, 20);
            this.TextBoxUserName.TabIndex = 4;
            this.TextBoxUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxUserName_KeyPress);
            // 
            // TextBoxCustomerId
            // 
            this.TextBoxCustomerId.Location = new System.Drawing.Point(24, 48);
            this.TextBoxCustomerId.Name = "TextBoxCustomerId";
            this.TextBoxCustomerId.Size = new System.Drawing.Size(171, 20);
            this.TextBoxCustomerId.TabIndex = 3;
            this.TextBoxCustomerId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCustomerId_KeyPress);
            // 
            // LabelPassword
            // 
            this.LabelPassword.AutoSize = true;
            this.LabelPassword.Location = new System.Drawing.Point(435, 27);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(61, 13);
            this.LabelPassword.TabIndex = 2;
            this.LabelPassword.Text = "Password";
            // 
            // LabelUserName
            // 
            this.LabelUserName.AutoSize = true;
            this.LabelUserName.Location = new System.Drawing.Point(229, 27);
            this.LabelUserName.Name = "LabelUserName";
            this.LabelUserName.Size = new System.Drawing.Size(70, 13);
            this.LabelUserName.TabIndex = 1;
            this.LabelUserName.Text = "User Name";
            // 
            // LabelCustomerID
            // 
            this.LabelCustomerID.AutoSize = true;
            this.LabelCustomerID.Location = new System.Drawing.Point(21, 27);
            this.LabelCustomerID.Name = "LabelCustomerID";
            this.LabelCustomerID.Size = new System.Drawing.Size(79, 13);
            this.LabelCustomerID.TabIndex = 2;
            this.LabelCustomerID.Text = "Customer Id";
            // 
            // TabPageFormat
            // 
            this.TabPageFormat.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageFormat.Controls.Add(this.LinkLabelFontSettings);
            this.TabPageFormat.Controls.Add(this.txtFont);
            this.TabPageFormat.Controls.Add(this.CheckBoxSpellCheck);
            this.TabPageFormat.Controls.Add(this.CheckBoxTimeStamp);
            this.TabPageFormat.Controls.Add(this.GroupBoxFontStyle);
            this.TabPageFormat.Controls.Add(this.LabelSampleFont);
            this.TabPageFormat.Controls.Add(this.LabelFontPreview);
            this.TabPageFormat.Controls.Add(this.ButtonFontColor);
            this.TabPageFormat.Controls.Add(this.ComboBoxFontSize);
            this.TabPageFormat.Controls.Add(this.ComboBoxFontName);
            this.TabPageFormat.Controls.Add(this.LabelFontColor);
            this.TabPageFormat.Controls.Add(this.LabelFontSize);
            this.TabPageFormat.Controls.Add(this.LabelFontName);
            this.TabPageFormat.Location = new System.Drawing.Point(4, 22);
            this.TabPageFormat.Name = "TabPageFormat";
            this.TabPageFormat.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageFormat.Size = new System.Drawing.Size(643, 331);
            this.TabPageFormat.TabIndex = 1;
            this.TabPageFormat.Text = "Format";
            // 
            // LinkLabelFontSettings
            // 
            this.LinkLabelFontSettings.AutoSize = true;
            this.LinkLabelFontSettings.Location = new System.Drawing.Point(412, 25);
            this.LinkLabelFontSettings.Name = "LinkLabelFontSettings";
            this.LinkLabelFontSettings.Size = new System.Drawing.Size(129, 13);
            this.LinkLabelFontSettings.TabIndex = 13;
            this.LinkLabelFontSettings.TabStop = true;
            this.LinkLabelFontSettings.Text = "Change Font Settings";
            this.LinkLabelFontSettings.Visible = false;
            this.LinkLabelFontSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlinkLabelFontSettings_LinkClicked);
            // 
            // txtFont
            // 
            this.txtFont.Location = new System.Drawing.Point(503, 300);
            this.txtFont.Name = "txtFont";
            this.txtFont.Size = new System.Drawing.Size(116, 20);
            this.txtFont.TabIndex = 12;
            this.txtFont.Visible = false;
            // 
            // CheckBoxSpellCheck
            // 
            this.CheckBoxSpellCheck.AutoSize = true;
            this.CheckBoxSpellCheck.Location = new System.Drawing.Point(44, 303);
            this.CheckBoxSpellCheck.Name = "CheckBoxSpellCheck";
            this.CheckBoxSpellCheck.Size = new System.Drawing.Size(220, 17);
            this.CheckBoxSpellCheck.TabIndex = 10;
            this.CheckBoxSpellCheck.Text = "Check the spelling before sending";
            this.CheckBoxSpellCheck.UseVisualStyleBackColor = true;
            // 
            // CheckBoxTimeStamp
            // 
            this.CheckBoxTimeStamp.AutoSize = true;
            this.CheckBoxTimeStamp.Location = new System.Drawing.Point(44, 276);
            this.CheckBoxTimeStamp.Name = "CheckBoxTimeStamp";
            this.CheckBoxTimeStamp.Size = new System.Drawing.Size(132, 17);
            this.CheckBoxTimeStamp.TabIndex = 9;
            this.CheckBoxTimeStamp.Text = "Enable time stamp";
            this.CheckBoxTimeStamp.UseVisualStyleBackColor = true;
            // 
            // GroupBoxFontStyle
            // 
            this.GroupBoxFontStyle.Controls.Add(this.CheckBoxStrike);
            this.GroupBoxFontStyle.Controls.Add(this.CheckBoxUnderline);
            this.GroupBoxFontStyle.Controls.Add(this.CheckBoxItalic);
            this.GroupBoxFontStyle.Controls.Add(this.CheckBoxBold);
            this.GroupBoxFontStyle.Location = new System.Drawing.Point(37, 130);
            this.GroupBoxFontStyle.Name = "GroupBoxFontStyle";
            this.GroupBoxFontStyle.Size = new System.Drawing.Size(251, 133);
            this.GroupBoxFontStyle.TabIndex = 8;
            this.GroupBoxFontStyle.TabStop = false;
            this.GroupBoxFontStyle.Text = "Font Style";
            // 
            // CheckBoxStrike
            // 
            this.CheckBoxStrike.AutoSize = true;
            this.CheckBoxStrike.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxStrike.Location = new System.Drawing.Point(7, 108);
            this.CheckBoxStrike.Name = "CheckBoxStrike";
            this.CheckBoxStrike.Size = new System.Drawing.Size(53, 17);
            this.CheckBoxStrike.TabIndex = 3;
            this.CheckBoxStrike.Text = "Strike";
            this.CheckBoxStrike.UseVisualStyleBackColor = true;
            this.CheckBoxStrike.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CheckBoxUnderline
            // 
            this.CheckBoxUnderline.AutoSize = true;
            this.CheckBoxUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxUnderline.Location = new System.Drawing.Point(7, 77);
            this.CheckBoxUnderline.Name = "CheckBoxUnderline";
            this.CheckBoxUnderline.Size = new System.Drawing.Size(71, 17);
            this.CheckBoxUnderline.TabIndex = 2;
            this.CheckBoxUnderline.Text = "Underline";
            this.CheckBoxUnderline.UseVisualStyleBackColor = true;
            this.CheckBoxUnderline.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CheckBoxItalic
            // 
            this.CheckBoxItalic.AutoSize = true;
            this.CheckBoxItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxItalic.Location = new System.Drawing.Point(7, 46);
            this.CheckBoxItalic.Name = "CheckBoxItalic";
            this.CheckBoxItalic.Size = new System.Drawing.Size(48, 17);
            this.CheckBoxItalic.TabIndex = 1;
            this.CheckBoxItalic.Text = "Italic";
            this.CheckBoxItalic.UseVisualStyleBackColor = true;
            this.CheckBoxItalic.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CheckBoxBold
            // 
            this.CheckBoxBold.AutoSize = true;
            this.CheckBoxBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxBold.Location = new System.Drawing.Point(7, 19);
            this.CheckBoxBold.Name = "CheckBoxBold";
            this.CheckBoxBold.Size = new System.Drawing.Size(51, 17);
            this.CheckBoxBold.TabIndex = 0;
            this.CheckBoxBold.Text = "Bold";
            this.CheckBoxBold.UseVisualStyleBackColor = true;
            this.CheckBoxBold.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // LabelSampleFont
            // 
            this.LabelSampleFont.BackColor = System.Drawing.SystemColors.Window;
            this.LabelSampleFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelSampleFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelSampleFont.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSampleFont.Location = new System.Drawing.Point(412, 90);
            this.LabelSampleFont.Name = "LabelSampleFont";
            this.LabelSampleFont.Size = new System.Drawing.Size(208, 67);
            this.LabelSampleFont.TabIndex = 7;
            this.LabelSampleFont.Text = "AaBb..#%XyZz_12";
            this.LabelSampleFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelFontPreview
            // 
            this.LabelFontPreview.AutoSize = true;
            this.LabelFontPreview.Location = new System.Drawing.Point(412, 62);
            this.LabelFontPreview.Name = "LabelFontPreview";
            this.LabelFontPreview.Size = new System.Drawing.Size(80, 13);
            this.LabelFontPreview.TabIndex = 6;
            this.LabelFontPreview.Text = "Font Preview";
            // 
            // ButtonFontColor
            // 
            this.ButtonFontColor.BackColor = System.Drawing.SystemColors.WindowText;
            this.ButtonFontColor.Location = new System.Drawing.Point(183, 90);
            this.ButtonFontColor.Name = "ButtonFontColor";
            this.ButtonFontColor.Size = new System.Drawing.Size(70, 21);
            this.ButtonFontColor.TabIndex = 5;
            this.ButtonFontColor.UseVisualStyleBackColor = false;
            this.ButtonFontColor.Click += new System.EventHandler(this.ButtonFontColor_Click);
            // 
            // ComboBoxFontSize
            // 
            this.ComboBoxFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFontSize.FormattingEnabled = true;
            this.ComboBoxFontSize.Location = new System.Drawing.Point(183, 58);
            this.ComboBoxFontSize.Name = "ComboBoxFontSize";
            this.ComboBoxFontSize.Size = new System.Drawing.Size(55, 21);
            this.ComboBoxFontSize.TabIndex = 4;
            this.ComboBoxFontSize.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFont_SelectedIndexChanged);
            // 
            // ComboBoxFontName
            // 
            this.ComboBoxFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFontName.FormattingEnabled = true;
            this.ComboBoxFontName.Location = new System.Drawing.Point(183, 21);
            this.ComboBoxFontName.Name = "ComboBoxFontName";
            this.ComboBoxFontName.Size = new System.Drawing.Size(194, 21);
            this.ComboBoxFontName.TabIndex = 3;
            this.ComboBoxFontName.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFont_SelectedIndexChanged);
            // 
            // LabelFontColor
            // 
            this.LabelFontColor.AutoSize = true;
            this.LabelFontColor.Location = new System.Drawing.Point(34, 90);
            this.LabelFontColor.Name = "LabelFontColor";
            this.LabelFontColor.Size = new System.Drawing.Size(66, 13);
            this.LabelFontColor.TabIndex = 2;
            this.LabelFontColor.Text = "Font Color";
            // 
            // LabelFontSize
            // 
            this.LabelFontSize.AutoSize = true;
            this.LabelFontSize.Location = new System.Drawing.Point(34, 62);
            this.LabelFontSize.Name = "LabelFontSize";
            this.LabelFontSize.Size = new System.Drawing.Size(59, 13);
            this.LabelFontSize.TabIndex = 1;
            this.LabelFontSize.Text = "Font Size";
            // 
            // LabelFontName
            // 
            this.LabelFontName.AutoSize = true;
            this.LabelFontName.Location = new System.Drawing.Point(34, 25);
            this.LabelFontName.Name = "LabelFontName";
            this.LabelFontName.Size = new System.Drawing.Size(76, 13);
            this.LabelFontName.TabIndex = 0;
            this.LabelFontName.Text = "Default Font";
            // 
            // TabPageChatColumn
            // 
            this.TabPageChatColumn.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageChatColumn.Controls.Add(this.DataGridViewChat);
            this.TabPageChatColumn.Controls.Add(this.ButtonDownChat);
            this.TabPageChatColumn.Controls.Add(this.ButtonUpChat);
            this.TabPageChatColumn.Location = new System.Drawing.Point(4, 22);
            this.TabPageChatColumn.Name = "TabPageChatColumn";
            this.TabPageChatColumn.Size = new System.Drawing.Size(643, 331);
            this.TabPageChatColumn.TabIndex = 2;
            this.TabPageChatColumn.Text = "Chat Column";
            this.TabPageChatColumn.Click += new System.EventHandler(this.TabPageChatColumn_Click_1);
            // 
            // DataGridViewChat
            // 
            this.DataGridViewChat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewChat.Location = new System.Drawing.Point(16, 33);
            this.DataGridViewChat.Name = "DataGridViewChat";
            this.DataGridViewChat.Size = new System.Drawing.Size(605, 150);
            this.DataGridViewChat.TabIndex = 2;
            this.DataGridViewChat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewChat_CellClick);
            this.DataGridViewChat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewChat_CellContentClick);
            this.DataGridViewChat.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DataGridViewChat_DataBindingComplete);
            // 
            // ButtonDownChat
            // 
            this.ButtonDownChat.Location = new System.Drawing.Point(534, 204);
            this.ButtonDownChat.Name = "ButtonDownChat";
            this.ButtonDownChat.Size = new System.Drawing.Size(87, 23);
            this.ButtonDownChat.TabIndex = 1;
            this.ButtonDownChat.Text = "Down";
            this.ButtonDownChat.UseVisualStyleBackColor = true;
            this.ButtonDownChat.Visible = false;
            this.ButtonDownChat.Click += new System.EventHandler(this.ButtonDownChat_Click);
            // 
            // ButtonUpChat
            // 
            this.ButtonUpChat.Location = new System.Drawing.Point(439, 204);
            this.ButtonUpChat.Name = "ButtonUpChat";
            this.ButtonUpChat.Size = new System.Drawing.Size(87, 23);
            this.ButtonUpChat.TabIndex = 0;
            this.ButtonUpChat.Text = "Up";
            this.ButtonUpChat.UseVisualStyleBackColor = true;
            this.ButtonUpChat.Visible = false;
            this.ButtonUpChat.Click += new System.EventHandler(this.ButtonUpChat_Click);
            // 
            // TabPageTicketColumn
            // 
            this.TabPageTicketColumn.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageTicketColumn.Controls.Add(this.ButtonDownTicket);
            this.TabPageTicketColumn.Controls.Add(this.ButtonUpTicket);
            this.TabPageTicketColumn.Controls.Add(this.DataGridViewTicket);
            this.TabPageTicketColumn.Location = new System.Drawing.Point(4, 22);
            this.TabPageTicketColumn.Name = "TabPageTicketColumn";
            this.TabPageTicketColumn.Size = new System.Drawing.Size(643, 331);
            this.TabPageTicketColumn.TabIndex = 3;
            this.TabPageTicketColumn.Text = "Ticket Column";
            // 
            // ButtonDownTicket
            // 
            this.ButtonDownTicket.Location = new System.Drawing.Point(533, 204);
            this.ButtonDownTicket.Name = "ButtonDownTicket";
            this.ButtonDownTicket.Size = new System.Drawing.Size(87, 23);
            this.ButtonDownTicket.TabIndex = 5;
            this.ButtonDownTicket.Text = "Down";
            this.ButtonDownTicket.UseVisualStyleBackColor = true;
            this.ButtonDownTicket.Click += new System.EventHandler(this.ButtonDownTicket_Click);
            // 
            // ButtonUpTicket
            // 
            this.ButtonUpTicket.Location = new System.Drawing.Point(439, 204);
            this.ButtonUpTicket.Name = "ButtonUpTicket";
            this.ButtonUpTicket.Size = new System.Drawing.Size(87, 23);
            this.ButtonUpTicket.TabIndex = 4;
            this.ButtonUpTicket.Text = "Up";
            this.ButtonUpTicket.UseVisualStyleBackColor = true;
            this.ButtonUpTicket.Click += new System.EventHandler(this.ButtonUpTicket_Click);
            // 
            // DataGridViewTicket
            // 
            this.DataGridViewTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewTicket.Location = new System.Drawing.Point(16, 33);
            this.DataGridViewTicket.Name = "DataGridViewTicket";
            this.DataGridViewTicket.Size = new System.Drawing.Size(604, 150);
            this.DataGridViewTicket.TabIndex = 3;
            this.DataGridViewTicket.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewTicket_CellClick);
            this.DataGridViewTicket.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewTicket_CellContentClick);
            this.DataGridViewTicket.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DataGridViewTicket_DataBindingComplete);
            // 
            // TabPageSounds
            // 
            this.TabPageSounds.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageSounds.Controls.Add(this.ButtonUseDefault);
            this.TabPageSounds.Controls.Add(this.ButtonSoundNewTickets);
            this.TabPageSounds.Controls.Add(this.ButtonSoundOperatorSignIn);
            this.TabPageSounds.Controls.Add(this.ButtonSoundIncomingChatMessage);
            this.TabPageSounds.Controls.Add(this.ButtonSoundAlertBeforeRedirect);
            this.TabPageSounds.Controls.Add(this.ButtonSoundOnChatRequest);
            this.TabPageSounds.Controls.Add(this.ButtonSoundDirectChatRequest);
            this.TabPageSounds.Controls.Add(this.ButtonSoundPrivilegeVisitor);
            this.TabPageSounds.Controls.Add(this.ButtonSoundVisitorComesOnline);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseNewTickets);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseOperatorSignIn);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseIncomingChatMessage);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseAlertBeforeRedirect);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseOnChatRequest);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseDirectChatRequest);
            this.TabPageSounds.Controls.Add(this.ButtonBrowsePrivilegeVisitor);
            this.TabPageSounds.Controls.Add(this.ButtonBrowseVisitorComesOnline);
            this.TabPageSounds.Controls.Add(this.ComboBoxNewTickets);
            this.TabPageSounds.Controls.Add(this.ComboBoxOperatorSignIn);
            this.TabPageSounds.Controls.Add(this.ComboBoxIncomingChatMessage);
            this.TabPageSounds.Controls.Add(this.ComboBoxAlertBeforeRedirect);
            this.TabPageSounds.Controls.Add(this.ComboBoxOnChatRequest);
            this.TabPageSounds.Controls.Add(this.ComboBoxDirectChatRequest);
            this.TabPageSounds.Controls.Add(this.ComboBoxPrivilegeVisitor);
            this.TabPageSounds.Controls.Add(this.ComboBoxVisitorComesOnline);
            this.TabPageSounds.Controls.Add(this.TextBoxNewTickets);
            this.TabPageSounds.Controls.Add(this.TextBoxOperatorSignIn);
            this.TabPageSounds.Controls.Add(this.TextBoxIncomingChatMessage);
            this.TabPageSounds.Controls.Add(this.TextBoxAlertBeforeRedirect);
            this.TabPageSounds.Controls.Add(this.TextBoxOnChatRequest);
            this.TabPageSounds.Controls.Add(this.TextBoxDirectChatRequest);
            this.TabPageSounds.Controls.Add(this.TextBoxPrivilegeVisitor);
            this.TabPageSounds.Controls.Add(this.TextBoxVisitorComesOnline);
            this.TabPageSounds.Controls.Add(this.CheckBoxNewTickets);
            this.TabPageSounds.Controls.Add(this.CheckBoxOperatorSignIn);
            this.TabPageSounds.Controls.Add(this.CheckBoxIncomingChatMessage);
            this.TabPageSounds.Controls.Add(this.CheckBoxAlertBeforeRedirect);
            this.TabPageSounds.Controls.Add(this.CheckBoxOnChatRequest);
            this.TabPageSounds.Controls.Add(this.CheckBoxDirectChatRequest);
            this.TabPageSounds.Controls.Add(this.CheckBoxPrivilegeVisitor);
            this.TabPageSounds.Controls.Add(this.CheckBoxVisitorComesOnline);
            this.TabPageSounds.Location = new System.Drawing.Point(4, 22);
            this.TabPageSounds.Name = "TabPageSounds";
            this.TabPageSounds.Size = new System.Drawing.Size(643, 331);
            this.TabPageSounds.TabIndex = 4;
            this.TabPageSounds.Text = "Sounds";
            // 
            // ButtonUseDefault
            // 
            this.ButtonUseDefault.Location = new System.Drawing.Point(31, 291);
            this.ButtonUseDefault.Name = "ButtonUseDefault";
            this.ButtonUseDefault.Size = new System.Drawing.Size(87, 23);
            this.ButtonUseDefault.TabIndex = 40;
            this.ButtonUseDefault.Text = "Use Default";
            this.ButtonUseDefault.UseVisualStyleBackColor = true;
            this.ButtonUseDefault.Click += new System.EventHandler(this.ButtonUseDefault_Click);
            // 
            // ButtonSoundNewTickets
            // 
            this.ButtonSoundNewTickets.ImageIndex = 0;
            this.ButtonSoundNewTickets.ImageList = this.ImageListSettings;
            this.ButtonSoundNewTickets.Location = new System.Drawing.Point(575, 249);
            this.ButtonSoundNewTickets.Name = "ButtonSoundNewTickets";
            this.ButtonSoundNewTickets.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundNewTickets.TabIndex = 39;
            this.ButtonSoundNewTickets.UseVisualStyleBackColor = true;
            this.ButtonSoundNewTickets.Visible = false;
            this.ButtonSoundNewTickets.Click += new System.EventHandler(this.ButtonSoundNewTickets_Click);
            // 
            // ImageListSettings
            // 
            this.ImageListSettings.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListSettings.ImageStream")));
            this.ImageListSettings.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListSettings.Images.SetKeyName(0, "play.jpeg");
            // 
            // ButtonSoundOperatorSignIn
            // 
            this.ButtonSoundOperatorSignIn.ImageIndex = 0;
            this.ButtonSoundOperatorSignIn.ImageList = this.ImageListSettings;
            this.ButtonSoundOperatorSignIn.Location = new System.Drawing.Point(575, 214);
            this.ButtonSoundOperatorSignIn.Name = "ButtonSoundOperatorSignIn";
            this.ButtonSoundOperatorSignIn.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundOperatorSignIn.TabIndex = 38;
            this.ButtonSoundOperatorSignIn.UseVisualStyleBackColor = true;
            this.ButtonSoundOperatorSignIn.Click += new System.EventHandler(this.ButtonSoundOperatorSignIn_Click);
            // 
            // ButtonSoundIncomingChatMessage
            // 
            this.ButtonSoundIncomingChatMessage.ImageIndex = 0;
            this.ButtonSoundIncomingChatMessage.ImageList = this.ImageListSettings;
            this.ButtonSoundIncomingChatMessage.Location = new System.Drawing.Point(575, 181);
            this.ButtonSoundIncomingChatMessage.Name = "ButtonSoundIncomingChatMessage";
            this.ButtonSoundIncomingChatMessage.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundIncomingChatMessage.TabIndex = 37;
            this.ButtonSoundIncomingChatMessage.UseVisualStyleBackColor = true;
            this.ButtonSoundIncomingChatMessage.Click += new System.EventHandler(this.ButtonSoundIncomingChatMessage_Click);
            // 
            // ButtonSoundAlertBeforeRedirect
            // 
            this.ButtonSoundAlertBeforeRedirect.ImageIndex = 0;
            this.ButtonSoundAlertBeforeRedirect.ImageList = this.ImageListSettings;
            this.ButtonSoundAlertBeforeRedirect.Location = new System.Drawing.Point(575, 148);
            this.ButtonSoundAlertBeforeRedirect.Name = "ButtonSoundAlertBeforeRedirect";
            this.ButtonSoundAlertBeforeRedirect.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundAlertBeforeRedirect.TabIndex = 36;
            this.ButtonSoundAlertBeforeRedirect.UseVisualStyleBackColor = true;
            this.ButtonSoundAlertBeforeRedirect.Click += new System.EventHandler(this.ButtonSoundAlertBeforeRedirect_Click);
            // 
            // ButtonSoundOnChatRequest
            // 
            this.ButtonSoundOnChatRequest.ImageIndex = 0;
            this.ButtonSoundOnChatRequest.ImageList = this.ImageListSettings;
            this.ButtonSoundOnChatRequest.Location = new System.Drawing.Point(575, 114);
            this.ButtonSoundOnChatRequest.Name = "ButtonSoundOnChatRequest";
            this.ButtonSoundOnChatRequest.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundOnChatRequest.TabIndex = 35;
            this.ButtonSoundOnChatRequest.UseVisualStyleBackColor = true;
            this.ButtonSoundOnChatRequest.Click += new System.EventHandler(this.ButtonSoundOnChatRequest_Click);
            // 
            // ButtonSoundDirectChatRequest
            // 
            this.ButtonSoundDirectChatRequest.ImageIndex = 0;
            this.ButtonSoundDirectChatRequest.ImageList = this.ImageListSettings;
            this.ButtonSoundDirectChatRequest.Location = new System.Drawing.Point(575, 80);
            this.ButtonSoundDirectChatRequest.Name = "ButtonSoundDirectChatRequest";
            this.ButtonSoundDirectChatRequest.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundDirectChatRequest.TabIndex = 34;
            this.ButtonSoundDirectChatRequest.UseVisualStyleBackColor = true;
            this.ButtonSoundDirectChatRequest.Click += new System.EventHandler(this.ButtonSoundDirectChatRequest_Click);
            // 
            // ButtonSoundPrivilegeVisitor
            // 
            this.ButtonSoundPrivilegeVisitor.ImageIndex = 0;
            this.ButtonSoundPrivilegeVisitor.ImageList = this.ImageListSettings;
            this.ButtonSoundPrivilegeVisitor.Location = new System.Drawing.Point(576, 46);
            this.ButtonSoundPrivilegeVisitor.Name = "ButtonSoundPrivilegeVisitor";
            this.ButtonSoundPrivilegeVisitor.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundPrivilegeVisitor.TabIndex = 33;
            this.ButtonSoundPrivilegeVisitor.UseVisualStyleBackColor = true;
            this.ButtonSoundPrivilegeVisitor.Click += new System.EventHandler(this.ButtonSoundPrivilegeVisitor_Click);
            // 
            // ButtonSoundVisitorComesOnline
            // 
            this.ButtonSoundVisitorComesOnline.ImageIndex = 0;
            this.ButtonSoundVisitorComesOnline.ImageList = this.ImageListSettings;
            this.ButtonSoundVisitorComesOnline.Location = new System.Drawing.Point(576, 12);
            this.ButtonSoundVisitorComesOnline.Name = "ButtonSoundVisitorComesOnline";
            this.ButtonSoundVisitorComesOnline.Size = new System.Drawing.Size(28, 23);
            this.ButtonSoundVisitorComesOnline.TabIndex = 32;
            this.ButtonSoundVisitorComesOnline.UseVisualStyleBackColor = true;
            this.ButtonSoundVisitorComesOnline.Click += new System.EventHandler(this.ButtonSoundVisitorComesOnline_Click);
            // 
            // ButtonBrowseNewTickets
            // 
            this.ButtonBrowseNewTickets.Location = new System.Drawing.Point(439, 249);
            this.ButtonBrowseNewTickets.Name = "ButtonBrowseNewTickets";
            this.ButtonBrowseNewTickets.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseNewTickets.TabIndex = 31;
            this.ButtonBrowseNewTickets.Text = "Browse...";
            this.ButtonBrowseNewTickets.UseVisualStyleBackColor = true;
            this.ButtonBrowseNewTickets.Visible = false;
            this.ButtonBrowseNewTickets.Click += new System.EventHandler(this.ButtonBrowseNewTickets_Click);
            // 
            // ButtonBrowseOperatorSignIn
            // 
            this.ButtonBrowseOperatorSignIn.Location = new System.Drawing.Point(439, 214);
            this.ButtonBrowseOperatorSignIn.Name = "ButtonBrowseOperatorSignIn";
            this.ButtonBrowseOperatorSignIn.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseOperatorSignIn.TabIndex = 30;
            this.ButtonBrowseOperatorSignIn.Text = "Browse...";
            this.ButtonBrowseOperatorSignIn.UseVisualStyleBackColor = true;
            this.ButtonBrowseOperatorSignIn.Click += new System.EventHandler(this.ButtonBrowseOperatorSignIn_Click);
            // 
            // ButtonBrowseIncomingChatMessage
            // 
            this.ButtonBrowseIncomingChatMessage.Location = new System.Drawing.Point(439, 180);
            this.ButtonBrowseIncomingChatMessage.Name = "ButtonBrowseIncomingChatMessage";
            this.ButtonBrowseIncomingChatMessage.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseIncomingChatMessage.TabIndex = 29;
            this.ButtonBrowseIncomingChatMessage.Text = "Browse...";
            this.ButtonBrowseIncomingChatMessage.UseVisualStyleBackColor = true;
            this.ButtonBrowseIncomingChatMessage.Click += new System.EventHandler(this.ButtonBrowseIncomingChatMessage_Click);
            // 
            // ButtonBrowseAlertBeforeRedirect
            // 
            this.ButtonBrowseAlertBeforeRedirect.Location = new System.Drawing.Point(439, 147);
            this.ButtonBrowseAlertBeforeRedirect.Name = "ButtonBrowseAlertBeforeRedirect";
            this.ButtonBrowseAlertBeforeRedirect.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseAlertBeforeRedirect.TabIndex = 28;
            this.ButtonBrowseAlertBeforeRedirect.Text = "Browse...";
            this.ButtonBrowseAlertBeforeRedirect.UseVisualStyleBackColor = true;
            this.ButtonBrowseAlertBeforeRedirect.Click += new System.EventHandler(this.ButtonBrowseAlertBeforeRedirect_Click);
            // 
            // ButtonBrowseOnChatRequest
            // 
            this.ButtonBrowseOnChatRequest.Location = new System.Drawing.Point(439, 114);
            this.ButtonBrowseOnChatRequest.Name = "ButtonBrowseOnChatRequest";
            this.ButtonBrowseOnChatRequest.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseOnChatRequest.TabIndex = 27;
            this.ButtonBrowseOnChatRequest.Text = "Browse...";
            this.ButtonBrowseOnChatRequest.UseVisualStyleBackColor = true;
            this.ButtonBrowseOnChatRequest.Click += new System.EventHandler(this.ButtonBrowseOnChatRequest_Click);
            // 
            // ButtonBrowseDirectChatRequest
            // 
            this.ButtonBrowseDirectChatRequest.Location = new System.Drawing.Point(439, 78);
            this.ButtonBrowseDirectChatRequest.Name = "ButtonBrowseDirectChatRequest";
            this.ButtonBrowseDirectChatRequest.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseDirectChatRequest.TabIndex = 26;
            this.ButtonBrowseDirectChatRequest.Text = "Browse...";
            this.ButtonBrowseDirectChatRequest.UseVisualStyleBackColor = true;
            this.ButtonBrowseDirectChatRequest.Click += new System.EventHandler(this.ButtonBrowseDirectChatRequest_Click);
            // 
            // ButtonBrowsePrivilegeVisitor
            // 
            this.ButtonBrowsePrivilegeVisitor.Location = new System.Drawing.Point(439, 44);
            this.ButtonBrowsePrivilegeVisitor.Name = "ButtonBrowsePrivilegeVisitor";
            this.ButtonBrowsePrivilegeVisitor.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowsePrivilegeVisitor.TabIndex = 25;
            this.ButtonBrowsePrivilegeVisitor.Text = "Browse...";
            this.ButtonBrowsePrivilegeVisitor.UseVisualStyleBackColor = true;
            this.ButtonBrowsePrivilegeVisitor.Click += new System.EventHandler(this.ButtonBrowsePrivilegeVisitor_Click);
            // 
            // ButtonBrowseVisitorComesOnline
            // 
            this.ButtonBrowseVisitorComesOnline.Location = new System.Drawing.Point(439, 12);
            this.ButtonBrowseVisitorComesOnline.Name = "ButtonBrowseVisitorComesOnline";
            this.ButtonBrowseVisitorComesOnline.Size = new System.Drawing.Size(130, 23);
            this.ButtonBrowseVisitorComesOnline.TabIndex = 24;
            this.ButtonBrowseVisitorComesOnline.Text = "Browse...";
            this.ButtonBrowseVisitorComesOnline.UseVisualStyleBackColor = true;
            this.ButtonBrowseVisitorComesOnline.Click += new System.EventHandler(this.ButtonBrowseVisitorComesOnline_Click);
            // 
            // ComboBoxNewTickets
            // 
            this.ComboBoxNewTickets.FormattingEnabled = true;
            this.ComboBoxNewTickets.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxNewTickets.Location = new System.Drawing.Point(419, 250);
            this.ComboBoxNewTickets.Name = "ComboBoxNewTickets";
            this.ComboBoxNewTickets.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxNewTickets.TabIndex = 23;
            this.ComboBoxNewTickets.Visible = false;
            // 
            // ComboBoxOperatorSignIn
            // 
            this.ComboBoxOperatorSignIn.FormattingEnabled = true;
            this.ComboBoxOperatorSignIn.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxOperatorSignIn.Location = new System.Drawing.Point(419, 216);
            this.ComboBoxOperatorSignIn.Name = "ComboBoxOperatorSignIn";
            this.ComboBoxOperatorSignIn.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxOperatorSignIn.TabIndex = 22;
            this.ComboBoxOperatorSignIn.Visible = false;
            // 
            // ComboBoxIncomingChatMessage
            // 
            this.ComboBoxIncomingChatMessage.FormattingEnabled = true;
            this.ComboBoxIncomingChatMessage.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxIncomingChatMessage.Location = new System.Drawing.Point(419, 182);
            this.ComboBoxIncomingChatMessage.Name = "ComboBoxIncomingChatMessage";
            this.ComboBoxIncomingChatMessage.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxIncomingChatMessage.TabIndex = 21;
            this.ComboBoxIncomingChatMessage.Visible = false;
            // 
            // ComboBoxAlertBeforeRedirect
            // 
            this.ComboBoxAlertBeforeRedirect.FormattingEnabled = true;
            this.ComboBoxAlertBeforeRedirect.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxAlertBeforeRedirect.Location = new System.Drawing.Point(419, 148);
            this.ComboBoxAlertBeforeRedirect.Name = "ComboBoxAlertBeforeRedirect";
            this.ComboBoxAlertBeforeRedirect.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxAlertBeforeRedirect.TabIndex = 20;
            this.ComboBoxAlertBeforeRedirect.Visible = false;
            // 
            // ComboBoxOnChatRequest
            // 
            this.ComboBoxOnChatRequest.FormattingEnabled = true;
            this.ComboBoxOnChatRequest.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxOnChatRequest.Location = new System.Drawing.Point(419, 114);
            this.ComboBoxOnChatRequest.Name = "ComboBoxOnChatRequest";
            this.ComboBoxOnChatRequest.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxOnChatRequest.TabIndex = 19;
            this.ComboBoxOnChatRequest.Visible = false;
            // 
            // ComboBoxDirectChatRequest
            // 
            this.ComboBoxDirectChatRequest.FormattingEnabled = true;
            this.ComboBoxDirectChatRequest.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxDirectChatRequest.Location = new System.Drawing.Point(419, 80);
            this.ComboBoxDirectChatRequest.Name = "ComboBoxDirectChatRequest";
            this.ComboBoxDirectChatRequest.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxDirectChatRequest.TabIndex = 18;
            this.ComboBoxDirectChatRequest.Visible = false;
            // 
            // ComboBoxPrivilegeVisitor
            // 
            this.ComboBoxPrivilegeVisitor.FormattingEnabled = true;
            this.ComboBoxPrivilegeVisitor.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxPrivilegeVisitor.Location = new System.Drawing.Point(419, 46);
            this.ComboBoxPrivilegeVisitor.Name = "ComboBoxPrivilegeVisitor";
            this.ComboBoxPrivilegeVisitor.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxPrivilegeVisitor.TabIndex = 17;
            this.ComboBoxPrivilegeVisitor.Visible = false;
            // 
            // ComboBoxVisitorComesOnline
            // 
            this.ComboBoxVisitorComesOnline.FormattingEnabled = true;
            this.ComboBoxVisitorComesOnline.Items.AddRange(new object[] { "1", "100" });
            this.ComboBoxVisitorComesOnline.Location = new System.Drawing.Point(419, 12);
            this.ComboBoxVisitorComesOnline.Name = "ComboBoxVisitorComesOnline";
            this.ComboBoxVisitorComesOnline.Size = new System.Drawing.Size(29, 21);
            this.ComboBoxVisitorComesOnline.TabIndex = 16;
            this.ComboBoxVisitorComesOnline.Visible = false;
            // 
            // TextBoxNewTickets
            // 
            this.TextBoxNewTickets.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxNewTickets.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxNewTickets.Location = new System.Drawing.Point(265, 251);
            this.TextBoxNewTickets.Name = "TextBoxNewTickets";
            this.TextBoxNewTickets.Size = new System.Drawing.Size(153, 20);
            this.TextBoxNewTickets.TabIndex = 15;
            this.TextBoxNewTickets.Visible = false;
            this.TextBoxNewTickets.WordWrap = false;
            // 
            // TextBoxOperatorSignIn
            // 
            this.TextBoxOperatorSignIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxOperatorSignIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxOperatorSignIn.Location = new System.Drawing.Point(265, 217);
            this.TextBoxOperatorSignIn.Name = "TextBoxOperatorSignIn";
            this.TextBoxOperatorSignIn.Size = new System.Drawing.Size(153, 20);
            this.TextBoxOperatorSignIn.TabIndex = 14;
            this.TextBoxOperatorSignIn.WordWrap = false;
            // 
            // TextBoxIncomingChatMessage
            // 
            this.TextBoxIncomingChatMessage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxIncomingChatMessage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxIncomingChatMessage.Location = new System.Drawing.Point(265, 183);
            this.TextBoxIncomingChatMessage.Name = "TextBoxIncomingChatMessage";
            this.TextBoxIncomingChatMessage.Size = new System.Drawing.Size(153, 20);
            this.TextBoxIncomingChatMessage.TabIndex = 13;
            this.TextBoxIncomingChatMessage.WordWrap = false;
            // 
            // TextBoxAlertBeforeRedirect
            // 
            this.TextBoxAlertBeforeRedirect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxAlertBeforeRedirect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxAlertBeforeRedirect.Location = new System.Drawing.Point(265, 149);
            this.TextBoxAlertBeforeRedirect.Name = "TextBoxAlertBeforeRedirect";
            this.TextBoxAlertBeforeRedirect.Size = new System.Drawing.Size(153, 20);
            this.TextBoxAlertBeforeRedirect.TabIndex = 12;
            this.TextBoxAlertBeforeRedirect.WordWrap = false;
            // 
            // TextBoxOnChatRequest
            // 
            this.TextBoxOnChatRequest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxOnChatRequest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxOnChatRequest.Location = new System.Drawing.Point(265, 115);
            this.TextBoxOnChatRequest.Name = "TextBoxOnChatRequest";
            this.TextBoxOnChatRequest.Size = new System.Drawing.Size(153, 20);
            this.TextBoxOnChatRequest.TabIndex = 11;
            this.TextBoxOnChatRequest.WordWrap = false;
            // 
            // TextBoxDirectChatRequest
            // 
            this.TextBoxDirectChatRequest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxDirectChatRequest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxDirectChatRequest.Location = new System.Drawing.Point(265, 81);
            this.TextBoxDirectChatRequest.Name = "TextBoxDirectChatRequest";
            this.TextBoxDirectChatRequest.Size = new System.Drawing.Size(153, 20);
            this.TextBoxDirectChatRequest.TabIndex = 10;
            this.TextBoxDirectChatRequest.WordWrap = false;
            // 
            // TextBoxPrivilegeVisitor
            // 
            this.TextBoxPrivilegeVisitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxPrivilegeVisitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxPrivilegeVisitor.Location = new System.Drawing.Point(265, 47);
            this.TextBoxPrivilegeVisitor.Name = "TextBoxPrivilegeVisitor";
            this.TextBoxPrivilegeVisitor.Size = new System.Drawing.Size(153, 20);
            this.TextBoxPrivilegeVisitor.TabIndex = 9;
            this.TextBoxPrivilegeVisitor.WordWrap = false;
            // 
            // TextBoxVisitorComesOnline
            // 
            this.TextBoxVisitorComesOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TextBoxVisitorComesOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.TextBoxVisitorComesOnline.Location = new System.Drawing.Point(265, 13);
            this.TextBoxVisitorComesOnline.Name = "TextBoxVisitorComesOnline";
            this.TextBoxVisitorComesOnline.Size = new System.Drawing.Size(153, 20);
            this.TextBoxVisitorComesOnline.TabIndex = 8;
            this.TextBoxVisitorComesOnline.WordWrap = false;
            // 
            // CheckBoxNewTickets
            // 
            this.CheckBoxNewTickets.AutoSize = true;
            this.CheckBoxNewTickets.Location = new System.Drawing.Point(31, 254);
            this.CheckBoxNewTickets.Name = "CheckBoxNewTickets";
            this.CheckBoxNewTickets.Size = new System.Drawing.Size(112, 17);
            this.CheckBoxNewTickets.TabIndex = 7;
            this.CheckBoxNewTickets.Text = "For new tickets";
            this.CheckBoxNewTickets.UseVisualStyleBackColor = true;
            this.CheckBoxNewTickets.Visible = false;
            this.CheckBoxNewTickets.CheckedChanged += new System.EventHandler(this.CheckBoxNewTickets_CheckedChanged);
            // 
            // CheckBoxOperatorSignIn
            // 
            this.CheckBoxOperatorSignIn.AutoSize = true;
            this.CheckBoxOperatorSignIn.Location = new System.Drawing.Point(31, 220);
            this.CheckBoxOperatorSignIn.Name = "CheckBoxOperatorSignIn";
            this.CheckBoxOperatorSignIn.Size = new System.Drawing.Size(154, 17);
            this.CheckBoxOperatorSignIn.TabIndex = 6;
            this.CheckBoxOperatorSignIn.Text = "When operator Sign in";
            this.CheckBoxOperatorSignIn.UseVisualStyleBackColor = true;
            this.CheckBoxOperatorSignIn.CheckedChanged += new System.EventHandler(this.CheckBoxOperatorSignIn_CheckedChanged);
            // 
            // CheckBoxIncomingChatMessage
            // 
            this.CheckBoxIncomingChatMessage.AutoSize = true;
            this.CheckBoxIncomingChatMessage.Location = new System.Drawing.Point(31, 186);
            this.CheckBoxIncomingChatMessage.Name = "CheckBoxIncomingChatMessage";
            this.CheckBoxIncomingChatMessage.Size = new System.Drawing.Size(180, 17);
            this.CheckBoxIncomingChatMessage.TabIndex = 5;
            this.CheckBoxIncomingChatMessage.Text = "On incoming chat message";
            this.CheckBoxIncomingChatMessage.UseVisualStyleBackColor = true;
            this.CheckBoxIncomingChatMessage.CheckedChanged += new System.EventHandler(this.CheckBoxIncomingChatMessage_CheckedChanged);
            // 
            // CheckBoxAlertBeforeRedirect
            // 
            this.CheckBoxAlertBeforeRedirect.AutoSize = true;
            this.CheckBoxAlertBeforeRedirect.Location = new System.Drawing.Point(31, 152);
            this.CheckBoxAlertBeforeRedirect.Name = "CheckBoxAlertBeforeRedirect";
            this.CheckBoxAlertBeforeRedirect.Size = new System.Drawing.Size(186, 17);
            this.CheckBoxAlertBeforeRedirect.TabIndex = 4;
            this.CheckBoxAlertBeforeRedirect.Text = "Alert me before the redirect";
            this.CheckBoxAlertBeforeRedirect.UseVisualStyleBackColor = true;
            this.CheckBoxAlertBeforeRedirect.CheckedChanged += new System.EventHandler(this.CheckBoxAlertBeforeRedirect_CheckedChanged);
            // 
            // CheckBoxOnChatRequest
            // 
            this.CheckBoxOnChatRequest.AutoSize = true;
            this.CheckBoxOnChatRequest.Location = new System.Drawing.Point(31, 118);
            this.CheckBoxOnChatRequest.Name = "CheckBoxOnChatRequest";
            this.CheckBoxOnChatRequest.Size = new System.Drawing.Size(117, 17);
            this.CheckBoxOnChatRequest.TabIndex = 3;
            this.CheckBoxOnChatRequest.Text = "On chat request";
            this.CheckBoxOnChatRequest.UseVisualStyleBackColor = true;
            this.CheckBoxOnChatRequest.CheckedChanged += new System.EventHandler(this.CheckBoxOnChatRequest_CheckedChanged);
            // 
            // CheckBoxDirectChatRequest
            // 
            this.CheckBoxDirectChatRequest.AutoSize = true;
            this.CheckBoxDirectChatRequest.Location = new System.Drawing.Point(31, 84);
            this.CheckBoxDirectChatRequest.Name = "CheckBoxDirectChatRequest";
            this.CheckBoxDirectChatRequest.Size = new System.Drawing.Size(155, 17);
            this.CheckBoxDirectChatRequest.TabIndex = 2;
            this.CheckBoxDirectChatRequest.Text = "For direct chat request";
            this.CheckBoxDirectChatRequest.UseVisualStyleBackColor = true;
            this.CheckBoxDirectChatRequest.CheckedChanged += new System.EventHandler(this.CheckBoxDirectChatRequest_CheckedChanged);
            // 
            // CheckBoxPrivilegeVisitor
            // 
            this.CheckBoxPrivilegeVisitor.AutoSize = true;
            this.CheckBoxPrivilegeVisitor.Location = new System.Drawing.Point(31, 50);
            this.CheckBoxPrivilegeVisitor.Name = "CheckBoxPrivilegeVisitor";
            this.CheckBoxPrivilegeVisitor.Size = new System.Drawing.Size(146, 17);
            this.CheckBoxPrivilegeVisitor.TabIndex = 1;
            this.CheckBoxPrivilegeVisitor.Text = "For privileges visitor ";
            this.CheckBoxPrivilegeVisitor.UseVisualStyleBackColor = true;
            this.CheckBoxPrivilegeVisitor.CheckedChanged += new System.EventHandler(this.CheckBoxPrivilegeVisitor_CheckedChanged);
            // 
            // CheckBoxVisitorComesOnline
            // 
            this.CheckBoxVisitorComesOnline.AutoSize = true;
            this.CheckBoxVisitorComesOnline.Location = new System.Drawing.Point(31, 16);
            this.CheckBoxVisitorComesOnline.Name = "CheckBoxVisitorComesOnline";
            this.CheckBoxVisitorComesOnline.Size = new System.Drawing.Size(176, 17);
            this.CheckBoxVisitorComesOnline.TabIndex = 0;
            this.CheckBoxVisitorComesOnline.Text = "When visitor comes online";
            this.CheckBoxVisitorComesOnline.UseVisualStyleBackColor = true;
            this.CheckBoxVisitorComesOnline.CheckedChanged += new System.EventHandler(this.CheckBoxVisitorComesOnline_CheckedChanged);
            // 
            // TabPageProxySettings
            // 
            this.TabPageProxySettings.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageProxySettings.Controls.Add(this.TextBoxPort);
            this.TabPageProxySettings.Controls.Add(this.LabelPort);
            this.TabPageProxySettings.Controls.Add(this.TextBoxProxyPassword);
            this.TabPageProxySettings.Controls.Add(this.TextBoxProxyUserName);
            this.TabPageProxySettings.Controls.Add(this.TextBoxHostAddress);
            this.TabPageProxySettings.Controls.Add(this.LabelHostPassword);
            this.TabPageProxySettings.Controls.Add(this.LabelHostUserName);
            this.TabPageProxySettings.Controls.Add(this.LabelHostAddress);
            this.TabPageProxySettings.Controls.Add(this.RadioButtonManualProxySettings);
            this.TabPageProxySettings.Controls.Add(this.RadioButtonDefaultProxySettings);
            this.TabPageProxySettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageProxySettings.Name = "TabPageProxySettings";
            this.TabPageProxySettings.Size = new System.Drawing.Size(643, 331);
            this.TabPageProxySettings.TabIndex = 5;
            this.TabPageProxySettings.Text = "Proxy Settings";
            // 
            // TextBoxPort
            // 
            this.TextBoxPort.Location = new System.Drawing.Point(524, 100);
            this.TextBoxPort.MaxLength = 4;
            this.TextBoxPort.Name = "TextBoxPort";
            this.TextBoxPort.Size = new System.Drawing.Size(65, 20);
            this.TextBoxPort.TabIndex = 9;
            this.TextBoxPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxPort_KeyPress);
            // 
            // LabelPort
            // 
            this.LabelPort.AutoSize = true;
            this.LabelPort.Location = new System.Drawing.Point(476, 103);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(30, 13);
            this.LabelPort.TabIndex = 8;
            this.LabelPort.Text = "Port";
            // 
            // TextBoxProxyPassword
            // 
            this.TextBoxProxyPassword.Location = new System.Drawing.Point(190, 170);
            this.TextBoxProxyPassword.MaxLength = 15;
            this.TextBoxProxyPassword.Name = "TextBoxProxyPassword";
            this.TextBoxProxyPassword.PasswordChar = '*';
            this.TextBoxProxyPassword.Size = new System.Drawing.Size(269, 20);
            this.TextBoxProxyPassword.TabIndex = 7;
            this.TextBoxProxyPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxProxyPassword_KeyPress);
            // 
            // TextBoxProxyUserName
            // 
            this.TextBoxProxyUserName.Location = new System.Drawing.Point(190, 135);
            this.TextBoxProxyUserName.MaxLength = 50;
            this.TextBoxProxyUserName.Name = "TextBoxProxyUserName";
            this.TextBoxProxyUserName.Size = new System.Drawing.Size(269, 20);
            this.TextBoxProxyUserName.TabIndex = 6;
            this.TextBoxProxyUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxProxyUserName_KeyPress);
            // 
            // TextBoxHostAddress
            // 
            this.TextBoxHostAddress.Location = new System.Drawing.Point(190, 100);
            this.TextBoxHostAddress.MaxLength = 50;
            this.TextBoxHostAddress.Name = "TextBoxHostAddress";
            this.TextBoxHostAddress.Size = new System.Drawing.Size(269, 20);
            this.TextBoxHostAddress.TabIndex = 5;
            this.TextBoxHostAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxHostAddress_KeyPress);
            // 
            // LabelHostPassword
            // 
            this.LabelHostPassword.AutoSize = true;
            this.LabelHostPassword.Location = new System.Drawing.Point(63, 173);
            this.LabelHostPassword.Name = "LabelHostPassword";
            this.LabelHostPassword.Size = new System.Drawing.Size(61, 13);
            this.LabelHostPassword.TabIndex = 4;
            this.LabelHostPassword.Text = "Password";
            // 
            // LabelHostUserName
            // 
            this.LabelHostUserName.AutoSize = true;
            this.LabelHostUserName.Location = new System.Drawing.Point(63, 138);
            this.LabelHostUserName.Name = "LabelHostUserName";
            this.LabelHostUserName.Size = new System.Drawing.Size(70, 13);
            this.LabelHostUserName.TabIndex = 3;
            this.LabelHostUserName.Text = "User Name";
            // 
            // LabelHostAddress
            // 
            this.LabelHostAddress.AutoSize = true;
            this.LabelHostAddress.Location = new System.Drawing.Point(63, 103);
            this.LabelHostAddress.Name = "LabelHostAddress";
            this.LabelHostAddress.Size = new System.Drawing.Size(82, 13);
            this.LabelHostAddress.TabIndex = 2;
            this.LabelHostAddress.Text = "Host Address";
            // 
            // RadioButtonManualProxySettings
            // 
            this.RadioButtonManualProxySettings.AutoSize = true;
            this.RadioButtonManualProxySettings.Location = new System.Drawing.Point(40, 65);
            this.RadioButtonManualProxySettings.Name = "RadioButtonManualProxySettings";
            this.RadioButtonManualProxySettings.Size = new System.Drawing.Size(209, 17);
            this.RadioButtonManualProxySettings.TabIndex = 1;
            this.RadioButtonManualProxySettings.TabStop = true;
            this.RadioButtonManualProxySettings.Text = "Use the following proxy Settings";
            this.RadioButtonManualProxySettings.UseVisualStyleBackColor = true;
            this.RadioButtonManualProxySettings.CheckedChanged += new System.EventHandler(this.RadioButtonManualProxySettings_CheckedChanged);
            // 
            // RadioButtonDefaultProxySettings
            // 
            this.RadioButtonDefaultProxySettings.AutoSize = true;
            this.RadioButtonDefaultProxySettings.Location = new System.Drawing.Point(40, 34);
            this.RadioButtonDefaultProxySettings.Name = "RadioButtonDefaultProxySettings";
            this.RadioButtonDefaultProxySettings.Size = new System.Drawing.Size(253, 17);
            this.RadioButtonDefaultProxySettings.TabIndex = 0;
            this.RadioButtonDefaultProxySettings.TabStop = true;
            this.RadioButtonDefaultProxySettings.Text = "Automatically dedect the proxy Settings";
            this.RadioButtonDefaultProxySettings.UseVisualStyleBackColor = true;
            // 
            // TabPageAlerts
            // 
            this.TabPageAlerts.BackColor = System.Drawing.SystemColors.Control;
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertBeforeLogout);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertNewTicket);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertBeforeChatEnd);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertOperatorLogin);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertNewChatMessages);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertNewChatRequest);
            this.TabPageAlerts.Controls.Add(this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar);
            this.TabPageAlerts.Location = new System.Drawing.Point(4, 22);
            this.TabPageAlerts.Name = "TabPageAlerts";
            this.TabPageAlerts.Size = new System.Drawing.Size(643, 331);
            this.TabPageAlerts.TabIndex = 6;
            this.TabPageAlerts.Text = "Alerts";
            // 
            // CheckBoxPopUpAlertBeforeLogout
            // 
            this.CheckBoxPopUpAlertBeforeLogout.AutoSize = true;
            this.CheckBoxPopUpAlertBeforeLogout.Location = new System.Drawing.Point(31, 183);
            this.CheckBoxPopUpAlertBeforeLogout.Name = "CheckBoxPopUpAlertBeforeLogout";
            this.CheckBoxPopUpAlertBeforeLogout.Size = new System.Drawing.Size(159, 17);
            this.CheckBoxPopUpAlertBeforeLogout.TabIndex = 6;
            this.CheckBoxPopUpAlertBeforeLogout.Text = "Alert me before logout.";
            this.CheckBoxPopUpAlertBeforeLogout.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertNewTicket
            // 
            this.CheckBoxPopUpAlertNewTicket.AutoSize = true;
            this.CheckBoxPopUpAlertNewTicket.Location = new System.Drawing.Point(31, 216);
            this.CheckBoxPopUpAlertNewTicket.Name = "CheckBoxPopUpAlertNewTicket";
            this.CheckBoxPopUpAlertNewTicket.Size = new System.Drawing.Size(269, 17);
            this.CheckBoxPopUpAlertNewTicket.TabIndex = 5;
            this.CheckBoxPopUpAlertNewTicket.Text = "Enable pop up Alert window for new Ticket";
            this.CheckBoxPopUpAlertNewTicket.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertBeforeChatEnd
            // 
            this.CheckBoxPopUpAlertBeforeChatEnd.AutoSize = true;
            this.CheckBoxPopUpAlertBeforeChatEnd.Location = new System.Drawing.Point(31, 150);
            this.CheckBoxPopUpAlertBeforeChatEnd.Name = "CheckBoxPopUpAlertBeforeChatEnd";
            this.CheckBoxPopUpAlertBeforeChatEnd.Size = new System.Drawing.Size(208, 17);
            this.CheckBoxPopUpAlertBeforeChatEnd.TabIndex = 4;
            this.CheckBoxPopUpAlertBeforeChatEnd.Text = "Alert me before ending the chat";
            this.CheckBoxPopUpAlertBeforeChatEnd.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertOperatorLogin
            // 
            this.CheckBoxPopUpAlertOperatorLogin.AutoSize = true;
            this.CheckBoxPopUpAlertOperatorLogin.Location = new System.Drawing.Point(31, 117);
            this.CheckBoxPopUpAlertOperatorLogin.Name = "CheckBoxPopUpAlertOperatorLogin";
            this.CheckBoxPopUpAlertOperatorLogin.Size = new System.Drawing.Size(273, 17);
            this.CheckBoxPopUpAlertOperatorLogin.TabIndex = 3;
            this.CheckBoxPopUpAlertOperatorLogin.Text = "Enable popup alert for Agent status change";
            this.CheckBoxPopUpAlertOperatorLogin.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertNewChatMessages
            // 
            this.CheckBoxPopUpAlertNewChatMessages.AutoSize = true;
            this.CheckBoxPopUpAlertNewChatMessages.Location = new System.Drawing.Point(31, 84);
            this.CheckBoxPopUpAlertNewChatMessages.Name = "CheckBoxPopUpAlertNewChatMessages";
            this.CheckBoxPopUpAlertNewChatMessages.Size = new System.Drawing.Size(321, 17);
            this.CheckBoxPopUpAlertNewChatMessages.TabIndex = 2;
            this.CheckBoxPopUpAlertNewChatMessages.Text = "Enable pop up Alert window for new Chat Messages";
            this.CheckBoxPopUpAlertNewChatMessages.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertNewChatRequest
            // 
            this.CheckBoxPopUpAlertNewChatRequest.AutoSize = true;
            this.CheckBoxPopUpAlertNewChatRequest.Location = new System.Drawing.Point(31, 51);
            this.CheckBoxPopUpAlertNewChatRequest.Name = "CheckBoxPopUpAlertNewChatRequest";
            this.CheckBoxPopUpAlertNewChatRequest.Size = new System.Drawing.Size(309, 17);
            this.CheckBoxPopUpAlertNewChatRequest.TabIndex = 1;
            this.CheckBoxPopUpAlertNewChatRequest.Text = "Enable pop up Alert window for new Chat request";
            this.CheckBoxPopUpAlertNewChatRequest.UseVisualStyleBackColor = true;
            // 
            // CheckBoxPopUpAlertBlinkApplicationOnTaskBar
            // 
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.AutoSize = true;
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Location = new System.Drawing.Point(31, 18);
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Name = "CheckBoxPopUpAlertBlinkApplicationOnTaskBar";
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Size = new System.Drawing.Size(298, 17);
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.TabIndex = 0;
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.Text = "Blink Application on Task bar, if it is not focused";
            this.CheckBoxPopUpAlertBlinkApplicationOnTaskBar.UseVisualStyleBackColor = true;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(574, 379);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(87, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(493, 379);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ButtonOk.TabIndex = 3;
            this.ButtonOk.Text = "Ok";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(679, 405);
            this.ControlBox = false;
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.TabControlSettings);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.MaximizeBox = false;
            this.Name = "FormSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings -tordaLia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettings_FormClosing);
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.TabControlSettings.ResumeLayout(false);
            this.TabPageProfile.ResumeLayout(false);
            this.TabPageProfile.PerformLayout();
            this.GroupBoxProfileSettings.ResumeLayout(false);
            this.GroupBoxProfileSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMinutes)).EndInit();
            this.TabPageFormat.ResumeLayout(false);
            this.TabPageFormat.PerformLayout();
            this.GroupBoxFontStyle.ResumeLayout(false);
            this.GroupBoxFontStyle.PerformLayout();
            this.TabPageChatColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewChat)).EndInit();
            this.TabPageTicketColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewTicket)).EndInit();
            this.TabPageSounds.ResumeLayout(false);
            this.TabPageSounds.PerformLayout();
            this.TabPageProxySettings.ResumeLayout(false);
            this.TabPageProxySettings.PerformLayout();
            this.TabPageAlerts.ResumeLayout(false);
            this.TabPageAlerts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// TSRelease removes the ticket page from this control after construction.
        /// </summary>
        private System.Windows.Forms.TabControl TabControlSettings;
        private System.Windows.Forms.TabPage TabPageProfile;
        private System.Windows.Forms.TabPage TabPageFormat;
        private System.Windows.Forms.TabPage TabPageChatColumn;
        private System.Windows.Forms.Label LabelPassword;
        private System.Windows.Forms.Label LabelUserName;
        private System.Windows.Forms.Label LabelCustomerID;
        private System.Windows.Forms.TabPage TabPageTicketColumn;
        private System.Windows.Forms.TabPage TabPageSounds;
        private System.Windows.Forms.TabPage TabPageProxySettings;
        private System.Windows.Forms.TabPage TabPageAlerts;
        private System.Windows.Forms.Label LabelApplicationLanguage;
        private System.Windows.Forms.TextBox TextBoxPassword;
        private System.Windows.Forms.TextBox TextBoxUserName;
        private System.Windows.Forms.TextBox TextBoxCustomerId;
        private System.Windows.Forms.Label LabelDefaultLoginStatus;
        private System.Windows.Forms.CheckBox CheckBoxAutologin;
        private System.Windows.Forms.CheckBox CheckBoxVisitorStatistics;
        private System.Windows.Forms.CheckBox CheckBoxAwayStatus;
        private System.Windows.Forms.CheckBox CheckBoxStartUp;
        private System.Windows.Forms.ComboBox ComboBoxLoginStatus;
        private System.Windows.Forms.ComboBox ComboBoxLanguage;
        /// <summary>
        /// Its 3 to 60 range bounds the minutes that SaveProfile converts, and GetIntervalTime's
        /// fallback of 30 falls inside it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NumericUpDownMinutes;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.GroupBox GroupBoxProfileSettings;
        private System.Windows.Forms.Label LabelFontPreview;
        private System.Windows.Forms.Button ButtonFontColor;
        private System.Windows.Forms.ComboBox ComboBoxFontSize;
        private System.Windows.Forms.ComboBox ComboBoxFontName;
        private System.Windows.Forms.Label LabelFontColor;
        private System.Windows.Forms.Label LabelFontSize;
        private System.Windows.Forms.Label LabelFontName;
        private System.Windows.Forms.Label LabelSampleFont;
        private System.Windows.Forms.GroupBox GroupBoxFontStyle;
        private System.Windows.Forms.CheckBox CheckBoxStrike;
        private System.Windows.Forms.CheckBox CheckBoxUnderline;
        private System.Windows.Forms.CheckBox CheckBoxItalic;
        private System.Windows.Forms.CheckBox CheckBoxBold;
        private System.Windows.Forms.CheckBox CheckBoxSpellCheck;
        private System.Windows.Forms.CheckBox CheckBoxTimeStamp;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertNewTicket;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertBeforeChatEnd;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertOperatorLogin;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertNewChatMessages;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertNewChatRequest;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertBlinkApplicationOnTaskBar;
        private System.Windows.Forms.CheckBox CheckBoxNewTickets;
        private System.Windows.Forms.CheckBox CheckBoxOperatorSignIn;
        private System.Windows.Forms.CheckBox CheckBoxIncomingChatMessage;
        private System.Windows.Forms.CheckBox CheckBoxAlertBeforeRedirect;
        private System.Windows.Forms.CheckBox CheckBoxOnChatRequest;
        private System.Windows.Forms.CheckBox CheckBoxDirectChatRequest;
        private System.Windows.Forms.CheckBox CheckBoxPrivilegeVisitor;
        private System.Windows.Forms.CheckBox CheckBoxVisitorComesOnline;
        private System.Windows.Forms.ComboBox ComboBoxNewTickets;
        private System.Windows.Forms.ComboBox ComboBoxOperatorSignIn;
        private System.Windows.Forms.ComboBox ComboBoxIncomingChatMessage;
        private System.Windows.Forms.ComboBox ComboBoxAlertBeforeRedirect;
        private System.Windows.Forms.ComboBox ComboBoxOnChatRequest;
        private System.Windows.Forms.ComboBox ComboBoxDirectChatRequest;
        private System.Windows.Forms.ComboBox ComboBoxPrivilegeVisitor;
        private System.Windows.Forms.ComboBox ComboBoxVisitorComesOnline;
        private System.Windows.Forms.TextBox TextBoxNewTickets;
        private System.Windows.Forms.TextBox TextBoxOperatorSignIn;
        private System.Windows.Forms.TextBox TextBoxIncomingChatMessage;
        private System.Windows.Forms.TextBox TextBoxAlertBeforeRedirect;
        private System.Windows.Forms.TextBox TextBoxOnChatRequest;
        private System.Windows.Forms.TextBox TextBoxDirectChatRequest;
        private System.Windows.Forms.TextBox TextBoxPrivilegeVisitor;
        private System.Windows.Forms.TextBox TextBoxVisitorComesOnline;
        private System.Windows.Forms.Button ButtonBrowseNewTickets;
        private System.Windows.Forms.Button ButtonBrowseOperatorSignIn;
        private System.Windows.Forms.Button ButtonBrowseIncomingChatMessage;
        private System.Windows.Forms.Button ButtonBrowseAlertBeforeRedirect;
        private System.Windows.Forms.Button ButtonBrowseOnChatRequest;
        private System.Windows.Forms.Button ButtonBrowseDirectChatRequest;
        private System.Windows.Forms.Button ButtonBrowsePrivilegeVisitor;
        private System.Windows.Forms.Button ButtonBrowseVisitorComesOnline;
        private System.Windows.Forms.Button ButtonSoundNewTickets;
        private System.Windows.Forms.Button ButtonSoundOperatorSignIn;
        private System.Windows.Forms.Button ButtonSoundIncomingChatMessage;
        private System.Windows.Forms.Button ButtonSoundAlertBeforeRedirect;
        private System.Windows.Forms.Button ButtonSoundOnChatRequest;
        private System.Windows.Forms.Button ButtonSoundDirectChatRequest;
        private System.Windows.Forms.Button ButtonSoundPrivilegeVisitor;
        private System.Windows.Forms.Button ButtonSoundVisitorComesOnline;
        private System.Windows.Forms.Button ButtonUseDefault;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.LinkLabel LinkLabelFontSettings;
        private System.Windows.Forms.RadioButton RadioButtonManualProxySettings;
        private System.Windows.Forms.RadioButton RadioButtonDefaultProxySettings;
        private System.Windows.Forms.Label LabelHostPassword;
        private System.Windows.Forms.Label LabelHostUserName;
        private System.Windows.Forms.Label LabelHostAddress;
        private System.Windows.Forms.TextBox TextBoxHostAddress;
        private System.Windows.Forms.TextBox TextBoxProxyPassword;
        private System.Windows.Forms.TextBox TextBoxProxyUserName;
        /// <summary>
        /// Limited to four characters, so ValidateForm's digit pattern accepts at most 9999.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxPort;
        private System.Windows.Forms.Label LabelPort;
        private System.Windows.Forms.Button ButtonDownChat;
        private System.Windows.Forms.Button ButtonUpChat;
        /// <summary>
        /// Its CellClick, CellContentClick and DataBindingComplete events drive moving, checking
        /// and re-checking chat columns.
        /// </summary>
        private System.Windows.Forms.DataGridView DataGridViewChat;
        private System.Windows.Forms.Button ButtonDownTicket;
        private System.Windows.Forms.Button ButtonUpTicket;
        private System.Windows.Forms.DataGridView DataGridViewTicket;
        /// <summary>
        /// Holds the play image at index 0 that all eight play buttons show.
        /// </summary>
        private System.Windows.Forms.ImageList ImageListSettings;
        private System.Windows.Forms.CheckBox CheckBoxPopUpAlertBeforeLogout;
        /// <summary>
        /// Wired to ButtonOk_Click, which validates, saves and closes.
        /// </summary>
        private System.Windows.Forms.Button ButtonOk;
    }
}
