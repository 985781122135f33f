/*
 * Shows a modal login window that collects a customer id, user name, password, busy flag and proxy
 * settings, then copies them into a ClassLoginData object for the caller. On construction it fills
 * the fields and the auto-login flag from the registry through Cls_Registry. With auto-login on,
 * ShowDialogX validates the saved values and skips showing the window when they pass.
 * ThisValidation caches the trimmed credentials, and LoginSuccess later either writes them back to
 * the registry or deletes the saved key, depending on the two checkboxes. A timer animates the
 * window height to reveal or hide the proxy group.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RegistryChecking;
using Validation;
using Microsoft.Win32;
namespace JallaTro
{
    public class FormLoginConsole : Form
    {
        private Cls_Registry objcls_registry = new Cls_Registry();
        private Cls_Validations objclsValidation = new Cls_Validations();
        /// <summary>
        /// Direction of the height animation: true grows the window, false shrinks it. The tick
        /// handler resets it to false once the window is fully expanded.
        /// </summary>
        private bool IsExpand;

        /// <summary>
        /// Set only by LoadWindow from the registry AutoLogin value. ShowDialogX clears it once an
        /// error message is passed, so every later call on this instance shows the window.
        /// </summary>
        private bool IsAutoLogin;
        public int OperatorPartnerId, OperatorSessionId, OperatorId;
        public byte[] ResponseData;
        /// <summary>
        /// Trimmed credentials captured by ThisValidation before its checks run. Set_Registry saves
        /// these values, not the current text box contents.
        /// </summary>
        private String PartnerID, UserName, PassWord;

        public FormLoginConsole()
        {
            InitializeComponent();
            // Must follow InitializeComponent so it overrides designer values, namely the login
            // button's OK result and the timer that starts enabled.
            InitializeSettings();
            // Handlers are attached before LoadWindow, so ticking Auto login there also fires
            // CheckAutoLogin_CheckedChanged and ticks Save login.
            InitializeEventHandlers();

            LoadWindow();
        }

        /// <summary>
        /// Hides the progress window, then blocks in ShowDialog until this window closes.
        /// </summary>
        internal void SHOW(FormProgress objp)
        {
            System.Console.WriteLine("SHOW");
            objp.Hide();
            this.ShowDialog();
        }

        /// <summary>
        /// With auto-login, valid saved credentials return without showing the window, and invalid
        /// ones fall back to the dialog. Without auto-login the dialog always opens. In both
        /// branches the form's values are copied into aObjLoginData and the form's DialogResult is
        /// returned.
        /// </summary>
        public DialogResult ShowDialogX(ClassLoginData aObjLoginData,String aErrorMessage)
        {
            ClassErrorLog.writeLog(9, "ShowDialogX");
            if (!aErrorMessage.Equals(string.Empty))
            {
                MessageBox.Show(aErrorMessage);
                IsAutoLogin = false;
            }

            if (IsAutoLogin)
            {
                if (CheckValidation())
                    { this.Hide(); }
                else
                     { ShowDialog(); }
             
                // A form that was hidden without being shown still has DialogResult None, so a
                // passing auto-login is reported as OK. A Cancel chosen in the shown dialog is
                // kept.
                if (DialogResult != DialogResult.Cancel)
                    DialogResult = DialogResult.OK;

                // The fields are copied even after a Cancel, so only the returned result tells the
                // caller whether to use them.
                aObjLoginData.PartnerCode = TextBoxCustomerID.Text.Trim();
                aObjLoginData.UserName = TextBoxUsername.Text.Trim();
                aObjLoginData.Password = TextBoxPassword.Text.Trim();
                aObjLoginData.IsAway = CheckBoxLoginAsBusy.Checked;
                aObjLoginData.ProxyDetectAuto = RadioButtonAutomaticProxy.Checked;
                aObjLoginData.ProxyUserSettings = RadioButtonCustomProxy.Checked;
                aObjLoginData.ProxyServerAddress = TextBoxProxyServerAddress.Text.Trim();
                aObjLoginData.ProxyServerPort = ParsePort(TextBoxProxyPort.Text);
                aObjLoginData.ProxyServerUserName = TextBoxProxyUserName.Text.Trim();
                aObjLoginData.ProxyServerPassword = TextBoxProxyPassword.Text.Trim();

                return DialogResult;
            }
            else
            {
                ShowDialog();
              
                aObjLoginData.PartnerCode = TextBoxCustomerID.Text.Trim();
                aObjLoginData.UserName = TextBoxUsername.Text.Trim();
                aObjLoginData.Password = TextBoxPassword.Text.Trim();
                aObjLoginData.IsAway = CheckBoxLoginAsBusy.Checked;
                aObjLoginData.ProxyDetectAuto = RadioButtonAutomaticProxy.Checked;
                aObjLoginData.ProxyUserSettings = RadioButtonCustomProxy.Checked;
                aObjLoginData.ProxyServerAddress = TextBoxProxyServerAddress.Text.Trim();
                aObjLoginData.ProxyServerPort = ParsePort(TextBoxProxyPort.Text);
                aObjLoginData.ProxyServerUserName = TextBoxProxyUserName.Text.Trim();
                aObjLoginData.ProxyServerPassword = TextBoxProxyPassword.Text.Trim();

                return DialogResult;
            }
        }

        /// <summary>
        /// Returns 0 for empty or non-numeric text, so "abc" gives 0 and " 8080 " gives 8080. No
        /// range check is applied.
        /// </summary>
        private static int ParsePort(String aText)
        {
            int port;
            return int.TryParse(aText.Trim(), out port) ? port : 0;
        }

        private void InitializeSettings()
        {
            // ButtonLogin_Click sets the result itself, so a refused login keeps the window open.
            ButtonLogin.DialogResult = DialogResult.None;
            ButtonCancel.DialogResult = DialogResult.Cancel;

            // The designer starts the timer enabled, and stopping it here keeps the window still
            // until a label is clicked. 387 is the collapsed height that the tick handler checks.
            TimerExpandCollapse.Stop();
            IsExpand = false;
            LabelCollapse.Visible = false;
            LabelMore.Visible = true;
            GroupBoxProxySettings.Enabled = false;
            Size = new Size(Size.Width, 387);
        }

        private void InitializeEventHandlers()
        {
            CheckAutoLogin.CheckedChanged += new EventHandler(CheckAutoLogin_CheckedChanged);
            TimerExpandCollapse.Tick += new EventHandler(TimerExpandCollapse_Tick);
            LabelCollapse.Click += new EventHandler(LabelCollapse_Click);
            LabelMore.Click += new EventHandler(LabelMore_Click);
            SizeChanged += new EventHandler(FormLoginConsole_SizeChanged);
            FormClosing += new FormClosingEventHandler(FormLoginConsole_FormClosing);
        }

        /// <summary>
        /// ButtonLogin_Click sets Retry after a failed validation, and cancelling the close here
        /// keeps the modal window open for another try.
        /// </summary>
        private void FormLoginConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Retry)
                e.Cancel = true;
        }

        private void FormLoginConsole_SizeChanged(object sender, EventArgs e)
        {
           
        }

        private void LabelMore_Click(object sender, EventArgs e)
        {
            IsExpand = true;
            TimerExpandCollapse.Start();
        }

        private void LabelCollapse_Click(object sender, EventArgs e)
        {
            IsExpand = false;
            TimerExpandCollapse.Start();
        }

        /// <summary>
        /// Runs every 10 ms while the timer is on, moving the height 5 px per tick. At the end it
        /// swaps the arrow labels, updates the caption and enables or disables the proxy group.
        /// </summary>
        private void TimerExpandCollapse_Tick(object sender, EventArgs e)
        {
            if (IsExpand)
            {
                if (Size.Height >= 540)
                {
                    LabelCollapse.Visible = true;
                    LabelMore.Visible = false;
                    LabelMoreLess.Text = "Less Options.";
                    GroupBoxProxySettings.Enabled = true;
                    TimerExpandCollapse.Stop();
                    IsExpand = false;
                }
                // The step is applied even on the tick that stops the timer. From 387 the window
                // reaches 542, stops and ends at 547. Collapsing reaches 387, stops and ends at
                // 382, and later expansions from 382 again end at 547.
                Size = new Size(Size.Width, Size.Height + 5);
            }
            else
            {
                if (Size.Height <= 387)
                {
                    LabelCollapse.Visible = false;
                    LabelMore.Visible = true;
                    LabelMoreLess.Text = "More Options.";
                    GroupBoxProxySettings.Enabled = false;
                    TimerExpandCollapse.Stop();
                }
                Size = new Size(Size.Width, Size.Height - 5);
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting DialogResult on the modal form starts a close. OK lets it finish, and Retry is
        /// caught by FormLoginConsole_FormClosing.
        /// </summary>
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            if (CheckValidation())
                DialogResult = DialogResult.OK;
            else
                  DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// Returns true only when ThisValidation passes. Any exception is shown and counts as a
        /// failure.
        /// </summary>
        private bool CheckValidation()
        {
            try
            {           
                if (ThisValidation())
                { return true; }
                else
                {
                    // Clearing both boxes stops the next LoginSuccess call from saving these
                    // credentials. Auto login is cleared first, while Save login is still ticked,
                    // so its CheckedChanged handler leaves Save login alone.
                    CheckAutoLogin.Checked = false; CheckSaveLogin.Checked = false;
                }
            }
            catch (Exception exce)
            {
                // The first argument is the message text and the stack trace becomes the caption.
                MessageBox.Show("Error::FrmLogin Submit", exce.StackTrace);
            }
            return false;
        }

        private void LoadLoginStatus()
        {
            String[] Stat = Enum.GetNames(typeof(OPERATORSTATUS));
            for (int i = 0; i < Stat.Length; i++)
            {
                if(i!=0)
                {
                    ComboBoxLoginStatus.Items.Add(Stat[i]);
                }
            }
            ComboBoxLoginStatus.SelectedIndex = 1;
        }

        private void LoadWindow()
        {

            // Saved fields are loaded before the auto-login decision, so an auto-login in
            // ShowDialogX validates the registry values.
            CheckRegistry();
            // check auto login
            String check_auto_login = objcls_registry.Check_Registry("AutoLogin");
            if (check_auto_login == "Yes")
            { 
                // This fires CheckAutoLogin_CheckedChanged, which ticks Save login if it was not
                // already ticked.
                CheckAutoLogin.Checked=true;
                IsAutoLogin = true;
            }
            else
            { 
                CheckAutoLogin.Checked=false;
                ButtonLogin.Enabled = true;
                ButtonCancel.Enabled = true;
            }
        }

        /// <summary>
        /// While Save login is unticked it follows Auto login, so ticking Auto login also ticks
        /// Save login. Once Save login is ticked, unticking Auto login leaves it ticked.
        /// </summary>
        private void CheckAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            // while auto login check
            
           if(!CheckSaveLogin.Checked)
           {
               CheckSaveLogin.Checked = CheckAutoLogin.Checked;
               
           }
        }

        private void CheckRegistry()
        {
            Console.WriteLine("Registry Called .");
            ArrayList itemlist = new ArrayList();
            itemlist.Add("Partnercode");
            itemlist.Add("OperatorName");
            itemlist.Add("Password");
            
            // Values are read in the fixed order customer id, user name, password, and the first
            // missing or empty one stops the loop. If OperatorName is absent, the password is not
            // loaded even when it is stored.
            foreach (String item in itemlist)
            {
                String check_reg = objcls_registry.Check_Registry(item);
                if (check_reg != "" && check_reg != null)
                {
                    if (item == "Partnercode")
                    {
                        TextBoxCustomerID.Text = check_reg.ToString();
                    }
                    else if (item == "OperatorName")
                    {
                        TextBoxUsername.Text = check_reg.ToString();
                    }
                    else if (item == "Password")
                    {
                        TextBoxPassword.Text = check_reg.ToString();
                    }
                    // Any value that is found ticks Save login, so LoginSuccess will rewrite the
                    // key unless the user unticks it.
                    CheckSaveLogin.Checked = true;
                }
                else { break; }
            }
        }

        /// <summary>
        /// The checks run in order, and the first failure shows a message, focuses that box and
        /// returns false. PartnerID, UserName and PassWord are captured first, so they change even
        /// when validation fails.
        /// </summary>
        public bool ThisValidation()
        {
            try
            {
                PartnerID = TextBoxCustomerID.Text.Trim();
                UserName = TextBoxUsername.Text.Trim();
                PassWord = TextBoxPassword.Text.Trim();

                // A trimmed customer id must have at least 5 characters. With MaxLength 6, only 5
                // or 6 characters pass.
                if (TextBoxCustomerID.Text.Trim() == "" || TextBoxCustomerID.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Enter Your Customer Id", "Login TordaliaLiveChat",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    TextBoxCustomerID.Focus();
                    return false;
                }
                // The special-character rule lives in Cls_Validations and is applied to the
                // trimmed text.
                if (objclsValidation.HasSpecialCharacters(TextBoxCustomerID.Text.Trim()))
                {
                    MessageBox.Show("Customer Id  doesn't allow special characters ",
                        "Login TordaLia_LiveChat", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    TextBoxCustomerID.Focus();
                    return false;
                }
                // A trimmed user name needs at least 2 characters. With MaxLength 24, the valid
                // range is 2 to 24.
                if (TextBoxUsername.Text.Trim() == "" || TextBoxUsername.Text.Trim().Length < 2)
                {
                    MessageBox.Show("Enter Your User Name",
                        "Login TordaLia_LiveChat", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    TextBoxUsername.Focus();
                    return false;
                }
                if (objclsValidation.HasSpecialCharacters(TextBoxUsername.Text.Trim()))
                {
                    MessageBox.Show("Username doesn't allow special characters ",
                        "Login TordaLia_LiveChat", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    TextBoxUsername.Focus();
                    return false;
                }
                // Emptiness is tested on the trimmed text but length on the raw text, so " a"
                // passes while "a" fails.
                if (TextBoxPassword.Text.Trim() == "" || TextBoxPassword.Text.Length < 2)
                {
                    MessageBox.Show("Enter The Password", "Login TordaLia_LiveChat",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TextBoxPassword.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// If either Save login or Auto login is ticked, the cached credentials are written to the
        /// registry. Otherwise the saved key is deleted. Failures are only logged with code 14,
        /// never shown.
        /// </summary>
        public void LoginSuccess()
        {
            try
            {
               
                // Check Auto Login And Save Login
                if (CheckAutoLogin.Checked || CheckSaveLogin.Checked)
                {
                    // save into registry
                    Set_Registry();
                }
                else
                {
                    objcls_registry.Delete_REGKEY();   
                }
            }
            catch (Exception e)
            {
                ClassErrorLog.writeLog(14, "LoginSuccess:" + e.Message);
            }
        }

        // save into registry

        private void Set_Registry()
        {
            try
            {

                // Opened only to test whether the subkey exists. The handle is closed at the end.
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey(objcls_registry.SubKey);

                Dictionary<String, Object> dicLst = new Dictionary<String, Object>() { 
                    {"Partnercode", PartnerID},
                    {"OperatorName", UserName},
                    {"Password", PassWord} 
                };

                if (rKey == null)
                {
                    foreach (KeyValuePair<String, Object> kv in dicLst)
                    {
                        objcls_registry.KeyName = kv.Key;
                        objcls_registry.ObjValue = kv.Value;
                        objcls_registry.Create_REGKEY(objcls_registry.KeyName, objcls_registry.ObjValue);
                    }
                }
                else
                {
                    // Deleting the whole subkey tree before rewriting drops any earlier AutoLogin
                    // value, so unticking Auto login turns it off on the next start.
                    Registry.CurrentUser.DeleteSubKeyTree(objcls_registry.SubKey);
                    foreach (KeyValuePair<String, Object> kv in dicLst)
                    {
                        objcls_registry.KeyName = kv.Key;
                        objcls_registry.ObjValue = kv.Value;
                        objcls_registry.Create_REGKEY(objcls_registry.KeyName, objcls_registry.ObjValue);
                    }
                }
                // AutoLogin is written only when ticked, and LoadWindow treats any value other
                // than "Yes" as off.
                if (CheckAutoLogin.Checked)
                {
                    objcls_registry.Create_REGKEY("AutoLogin", "Yes");
                }

                if (rKey != null)
                    rKey.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Line 129,FrmLoginTordalia Set_Registry", e.StackTrace);
            }
        }

        /// <summary>
        /// components owns the timer and the image list, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and layout. The login button's OK result and the enabled timer set
        /// here are overridden by InitializeSettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLoginConsole));
            this.GroupLogin = new GroupBox();
            this.CheckBoxLoginAsBusy = new CheckBox();
            this.label1 = new Label();
            this.ComboBoxLoginStatus = new ComboBox();
            this.CheckSaveLogin = new CheckBox();
            this.CheckAutoLogin = new CheckBox();
            this.TextBoxPassword = new TextBox();
            this.TextBoxUsername = new TextBox();
            this.LabelPassword = new Label();
            this.LabelUserName = new Label();
            this.TextBoxCustomerID = new TextBox();
            this.LabelCustomerID = new Label();
            this.ButtonLogin = new Button();
            this.imgLst_Rotation = new ImageList(this.components);
            this.ButtonCancel = new Button();
            this.LinkForgetPassword = new LinkLabel();
            this.GroupBoxProxySettings = new GroupBox();
            this.TextBoxProxyPort = new TextBox();
            this.LabelProxyPort = new Label();
            this.TextBoxProxyPassword = new TextBox();
            this.TextBoxProxyUserName = new TextBox();
            this.LabelProxyPassword = new Label();
            this.LabelProxyUserName = new Label();
            this.TextBoxProxyServerAddress = new TextBox();
            this.LabelProxyServerAddress = new Label();
            this.RadioButtonCustomProxy = new RadioButton();
            this.RadioButtonAutomaticProxy = new RadioButton();
            this.TimerExpandCollapse = new Timer(this.components);
            this.PictureLogin = new PictureBox();
            this.LabelMoreLess = new Label();
            this.LabelCollapse = new Label();
            this.LabelMore = new Label();
            this.GroupLogin.SuspendLayout();
            this.GroupBoxProxySettings.SuspendLayout();
            ((ISupportInitialize)(this.PictureLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupLogin
            // 
            this.GroupLogin.BackColor = SystemColors.Control;
            this.GroupLogin.Controls.Add(this.CheckBoxLoginAsBusy);
            this.GroupLogin.Controls.Add(this.label1);
            this.GroupLogin.Controls.Add(this.ComboBoxLoginStatus);
            this.GroupLogin.Controls.Add(this.CheckSaveLogin);
            this.GroupLogin.Controls.Add(this.CheckAutoLogin);
            this.GroupLogin.Controls.Add(this.TextBoxPassword);
            this.GroupLogin.Controls.Add(this.TextBoxUsername);
            this.GroupLogin.Controls.Add(this.LabelPassword);
            this.GroupLogin.Controls.Add(this.LabelUserName);
            this.GroupLogin.Controls.Add(this.TextBoxCustomerID);
            this.GroupLogin.Controls.Add(this.LabelCustomerID);
            this.GroupLogin.FlatStyle = FlatStyle.System;
            this.GroupLogin.Font = new Font("Verdana", 8.25F);
            this.GroupLogin.Location = new Point(8, 93);
            this.GroupLogin.Name = "GroupLogin";
            this.GroupLogin.Size = new Size(412, 181);
            this.GroupLogin.TabIndex = 22;
            this.GroupLogin.TabStop = false;
            // 
            // CheckBoxLoginAsBusy
            // 
            this.CheckBoxLoginAsBusy.AutoSize = true;
            this.CheckBoxLoginAsBusy.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxLoginAsBusy.ForeColor = SystemColors.WindowText;
            this.CheckBoxLoginAsBusy.Location = new Point(122, 95);
            this.CheckBoxLoginAsBusy.Name = "CheckBoxLoginAsBusy";
            this.CheckBoxLoginAsBusy.Size = new Size(145, 17);
            this.CheckBoxLoginAsBusy.TabIndex = 26;
            this.CheckBoxLoginAsBusy.Text = "&Login As Busy Status";
            this.CheckBoxLoginAsBusy.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.FlatStyle = FlatStyle.System;
            this.label1.Font = new Font("Verdana", 8.25F);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(1, 99);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 24;
            this.label1.Tag = "PassWord";
            this.label1.Text = "Login As";
            this.label1.Visible = false;
            // 
            // ComboBoxLoginStatus
            // 
            this.ComboBoxLoginStatus.FormattingEnabled = true;
            this.ComboBoxLoginStatus.Location = new Point(4, 116);
            this.ComboBoxLoginStatus.Name = "ComboBoxLoginStatus";
            this.ComboBoxLoginStatus.Size = new Size(80, 21);
            this.ComboBoxLoginStatus.TabIndex = 23;
            this.ComboBoxLoginStatus.Visible = false;
            // 
            // CheckSaveLogin
            // 
            this.CheckSaveLogin.BackColor = SystemColors.Control;
            this.CheckSaveLogin.FlatStyle = FlatStyle.System;
            this.CheckSaveLogin.Font = new Font("Verdana", 8.25F);
            this.CheckSaveLogin.ImeMode = ImeMode.NoControl;
            this.CheckSaveLogin.Location = new Point(143, 150);
            this.CheckSaveLogin.Name = "CheckSaveLogin";
            this.CheckSaveLogin.Size = new Size(159, 24);
            this.CheckSaveLogin.TabIndex = 7;
            this.CheckSaveLogin.Text = "&Save login details";
            this.CheckSaveLogin.UseVisualStyleBackColor = false;
            // 
            // CheckAutoLogin
            // 
            this.CheckAutoLogin.BackColor = SystemColors.Control;
            this.CheckAutoLogin.FlatStyle = FlatStyle.System;
            this.CheckAutoLogin.Font = new Font("Verdana", 8.25F);
            this.CheckAutoLogin.ImeMode = ImeMode.NoControl;
            this.CheckAutoLogin.Location = new Point(143, 127);
            this.CheckAutoLogin.Name = "CheckAutoLogin";
            this.CheckAutoLogin.Size = new Size(121, 24);
            this.CheckAutoLogin.TabIndex = 6;
            this.CheckAutoLogin.Text = "&Auto login";
            this.CheckAutoLogin.UseVisualStyleBackColor = false;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Font = new Font("Verdana", 8.25F);
            this.TextBoxPassword.ImeMode = ImeMode.NoControl;
            this.TextBoxPassword.Location = new Point(122, 68);
            this.TextBoxPassword.MaxLength = 20;
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '*';
            this.TextBoxPassword.Size = new Size(259, 21);
            this.TextBoxPassword.TabIndex = 5;
            this.TextBoxPassword.Tag = "PassWord";
            // 
            // TextBoxUsername
            // 
            this.TextBoxUsername.Font = new Font("Verdana", 8.25F);
            this.TextBoxUsername.Location = new Point(122, 42);
            this.TextBoxUsername.MaxLength = 24;
            this.TextBoxUsername.Name = "TextBoxUsername";
            this.TextBoxUsername.Size = new Size(259, 21);
            this.TextBoxUsername.TabIndex = 3;
            this.TextBoxUsername.Tag = "UserName";
            // 
            // LabelPassword
            // 
            this.LabelPassword.AutoSize = true;
            this.LabelPassword.BackColor = SystemColors.Control;
            this.LabelPassword.FlatStyle = FlatStyle.System;
            this.LabelPassword.Font = new Font("Verdana", 8.25F);
            this.LabelPassword.ImeMode = ImeMode.NoControl;
            this.LabelPassword.Location = new Point(47, 70);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new Size(66, 13);
            this.LabelPassword.TabIndex = 4;
            this.LabelPassword.Tag = "PassWord";
            this.LabelPassword.Text = "&Password:";
            // 
            // LabelUserName
            // 
            this.LabelUserName.AutoSize = true;
            this.LabelUserName.BackColor = SystemColors.Control;
            this.LabelUserName.FlatStyle = FlatStyle.System;
            this.LabelUserName.Font = new Font("Verdana", 8.25F);
            this.LabelUserName.ImeMode = ImeMode.NoControl;
            this.LabelUserName.Location = new Point(37, 44);
            this.LabelUserName.Name = "LabelUserName";
            this.LabelUserName.Size = new Size(74, 13);
            this.LabelUserName.TabIndex = 2;
            this.LabelUserName.Tag = "UserName";
            this.LabelUserName.Text = "User &name:";
            // 
            // TextBoxCustomerID
            // 
            this.TextBoxCustomerID.Font = new Font("Verdana", 8.25F);
            this.TextBoxCustomerID.Location = new Point(122, 16);
            this.TextBoxCustomerID.MaxLength = 6;
            this.TextBoxCustomerID.Name = "TextBoxCustomerID";
            this.TextBoxCustomerID.Size = new Size(259, 21);
            this.TextBoxCustomerID.TabIndex = 1;
            this.TextBoxCustomerID.Tag = "CustomerID";
            // 
            // LabelCustomerID
            // 
            this.LabelCustomerID.AutoSize = true;
            this.LabelCustomerID.BackColor = SystemColors.Control;
            this.LabelCustomerID.FlatStyle = FlatStyle.System;
            this.LabelCustomerID.Font = new Font("Verdana", 8.25F);
            this.LabelCustomerID.ImeMode = ImeMode.NoControl;
            this.LabelCustomerID.Location = new Point(27, 18);
            this.LabelCustomerID.Name = "LabelCustomerID";
            this.LabelCustomerID.Size = new Size(84, 13);
            this.LabelCustomerID.TabIndex = 0;
            this.LabelCustomerID.Tag = "CustomerID";
            this.LabelCustomerID.Text = "C&ustomer Id:";
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.BackColor = SystemColors.Control;
            this.ButtonLogin.DialogResult = DialogResult.OK;
            this.ButtonLogin.FlatStyle = FlatStyle.System;
            this.ButtonLogin.Font = new Font("Verdana", 8.25F);
            this.ButtonLogin.ImeMode = ImeMode.NoControl;
            this.ButtonLogin.Location = new Point(129, 285);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new Size(87, 25);
            this.ButtonLogin.TabIndex = 23;
            this.ButtonLogin.Text = "&Login";
            this.ButtonLogin.UseVisualStyleBackColor = false;
            this.ButtonLogin.Click += new EventHandler(this.ButtonLogin_Click);
            // 
            // imgLst_Rotation
            // 
            this.imgLst_Rotation.ImageStream = ((ImageListStreamer)(resources.GetObject("imgLst_Rotation.ImageStream")));
            this.imgLst_Rotation.TransparentColor = Color.Transparent;
            this.imgLst_Rotation.Images.SetKeyName(0, "");
            this.imgLst_Rotation.Images.SetKeyName(1, "");
            this.imgLst_Rotation.Images.SetKeyName(2, "");
            this.imgLst_Rotation.Images.SetKeyName(3, "");
            this.imgLst_Rotation.Images.SetKeyName(4, "");
            this.imgLst_Rotation.Images.SetKeyName(5, "");
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = SystemColors.Control;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.FlatStyle = FlatStyle.System;
            this.ButtonCancel.Font = new Font("Verdana", 8.25F);
            this.ButtonCancel.ImeMode = ImeMode.NoControl;
            this.ButtonCancel.Location = new Point(223, 285);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(87, 25);
            this.ButtonCancel.TabIndex = 24;
            this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // LinkForgetPassword
            // 
            this.LinkForgetPassword.AutoSize = true;
            this.LinkForgetPassword.Font = new Font("Verdana", 8.25F);
            this.LinkForgetPassword.Location = new Point(317, 290);
            this.LinkForgetPassword.Name = "LinkForgetPassword";
            this.LinkForgetPassword.Size = new Size(101, 13);
            this.LinkForgetPassword.TabIndex = 25;
            this.LinkForgetPassword.TabStop = true;
            this.LinkForgetPassword.Text = "Forget Password";
            // 
            // GroupBoxProxySettings
            // 
            this.GroupBoxProxySettings.Controls.Add(this.TextBoxProxyPort);
            this.GroupBoxProxySettings.Controls.Add(this.LabelProxyPort);
            this.GroupBoxProxySettings.Controls.Add(this.TextBoxProxyPassword);
            this.GroupBoxProxySettings.Controls.Add(this.TextBoxProxyUserName);
            this.GroupBoxProxySettings.Controls.Add(this.LabelProxyPassword);
            this.GroupBoxProxySettings.Controls.Add(this.LabelProxyUserName);
            this.GroupBoxProxySettings.Controls.Add(this.TextBoxProxyServerAddress);
            this.GroupBoxProxySettings.Controls.Add(this.LabelProxyServerAddress);
            this.GroupBoxProxySettings.Controls.Add(this.RadioButtonCustomProxy);
            this.GroupBoxProxySettings.Controls.Add(this.RadioButtonAutomaticProxy);
            this.GroupBoxProxySettings.Font = new Font("Verdana", 8.25F);
            this.GroupBoxProxySettings.Location = new Point(12, 357);
            this.GroupBoxProxySettings.Name = "GroupBoxProxySettings";
            this.GroupBoxProxySettings.Size = new Size(406, 150);
            this.GroupBoxProxySettings.TabIndex = 26;
            this.GroupBoxProxySettings.TabStop = false;
            this.GroupBoxProxySettings.Text = "Proxy Settings";
            // 
            // TextBoxProxyPort
            // 
            this.TextBoxProxyPort.Font = new Font("Verdana", 8.25F);
            this.TextBoxProxyPort.Location = new Point(339, 92);
            this.TextBoxProxyPort.MaxLength = 6;
            this.TextBoxProxyPort.Name = "TextBoxProxyPort";
            this.TextBoxProxyPort.Size = new Size(59, 21);
            this.TextBoxProxyPort.TabIndex = 13;
            this.TextBoxProxyPort.Tag = "CustomerID";
            // 
            // LabelProxyPort
            // 
            this.LabelProxyPort.AutoSize = true;
            this.LabelProxyPort.BackColor = SystemColors.Control;
            this.LabelProxyPort.FlatStyle = FlatStyle.System;
            this.LabelProxyPort.Font = new Font("Verdana", 8.25F);
            this.LabelProxyPort.ImeMode = ImeMode.NoControl;
            this.LabelProxyPort.Location = new Point(339, 69);
            this.LabelProxyPort.Name = "LabelProxyPort";
            this.LabelProxyPort.Size = new Size(30, 13);
            this.LabelProxyPort.TabIndex = 12;
            this.LabelProxyPort.Tag = "CustomerID";
            this.LabelProxyPort.Text = "&Port";
            // 
            // TextBoxProxyPassword
            // 
            this.TextBoxProxyPassword.Font = new Font("Verdana", 8.25F);
            this.TextBoxProxyPassword.ImeMode = ImeMode.NoControl;
            this.TextBoxProxyPassword.Location = new Point(117, 118);
            this.TextBoxProxyPassword.MaxLength = 20;
            this.TextBoxProxyPassword.Name = "TextBoxProxyPassword";
            this.TextBoxProxyPassword.PasswordChar = '*';
            this.TextBoxProxyPassword.Size = new Size(216, 21);
            this.TextBoxProxyPassword.TabIndex = 11;
            this.TextBoxProxyPassword.Tag = "PassWord";
            // 
            // TextBoxProxyUserName
            // 
            this.TextBoxProxyUserName.Font = new Font("Verdana", 8.25F);
            this.TextBoxProxyUserName.Location = new Point(117, 92);
            this.TextBoxProxyUserName.MaxLength = 24;
            this.TextBoxProxyUserName.Name = "TextBoxProxyUserName";
            this.TextBoxProxyUserName.Size = new Size(216, 21);
            this.TextBoxProxyUserName.TabIndex = 9;
            this.TextBoxProxyUserName.Tag = "UserName";
            // 
            // LabelProxyPassword
            // 
            this.LabelProxyPassword.AutoSize = true;
            this.LabelProxyPassword.BackColor = SystemColors.Control;
            this.LabelProxyPassword.FlatStyle = FlatStyle.System;
            this.LabelProxyPassword.Font = new Font("Verdana", 8.25F);
            this.LabelProxyPassword.ImeMode = ImeMode.NoControl;
            this.LabelProxyPassword.Location = new Point(33, 120);
            this.LabelProxyPassword.Name = "LabelProxyPassword";
            this.LabelProxyPassword.Size = new Size(66, 13);
            this.LabelProxyPassword.TabIndex = 10;
            this.LabelProxyPassword.Tag = "PassWord";
            this.LabelProxyPassword.Text = "&Password:";
            // 
            // LabelProxyUserName
            // 
            this.LabelProxyUserName.AutoSize = true;
            this.LabelProxyUserName.BackColor = SystemColors.Control;
            this.LabelProxyUserName.FlatStyle = FlatStyle.System;
            this.LabelProxyUserName.Font = new Font("Verdana", 8.25F);
            this.LabelProxyUserName.ImeMode = ImeMode.NoControl;
            this.LabelProxyUserName.Location = new Point(33, 94);
            this.LabelProxyUserName.Name = "LabelProxyUserName";
            this.LabelProxyUserName.Size = new Size(65, 13);
            this.LabelProxyUserName.TabIndex = 8;
            this.LabelProxyUserName.Tag = "UserName";
            this.LabelProxyUserName.Text = "Username";
            // 
            // TextBoxProxyServerAddress
            // 
            this.TextBoxProxyServerAddress.Font = new Font("Verdana", 8.25F);
            this.TextBoxProxyServerAddress.Location = new Point(117, 66);
            this.TextBoxProxyServerAddress.MaxLength = 250;
            this.TextBoxProxyServerAddress.Name = "TextBoxProxyServerAddress";
            this.TextBoxProxyServerAddress.Size = new Size(216, 21);
            this.TextBoxProxyServerAddress.TabIndex = 7;
            this.TextBoxProxyServerAddress.Tag = "CustomerID";
            // 
            // LabelProxyServerAddress
            // 
            this.LabelProxyServerAddress.AutoSize = true;
            this.LabelProxyServerAddress.BackColor = SystemColors.Control;
            this.LabelProxyServerAddress.FlatStyle = FlatStyle.System;
            this.LabelProxyServerAddress.Font = new Font("Verdana", 8.25F);
            this.LabelProxyServerAddress.ImeMode = ImeMode.NoControl;
            this.LabelProxyServerAddress.Location = new Point(33, 68);
            this.LabelProxyServerAddress.Name = "LabelProxyServerAddress";
            this.LabelProxyServerAddress.Size = new Size(53, 13);
            this.LabelProxyServerAddress.TabIndex = 6;
            this.LabelProxyServerAddress.Tag = "CustomerID";
            this.LabelProxyServerAddress.Text = "Address";
            // 
            // RadioButtonCustomProxy
            // 
            this.RadioButtonCustomProxy.AutoSize = true;
            this.RadioButtonCustomProxy.Location = new Point(33, 41);
            this.RadioButtonCustomProxy.Name = "RadioButtonCustomProxy";
            this.RadioButtonCustomProxy.Size = new Size(118, 17);
            this.RadioButtonCustomProxy.TabIndex = 1;
            this.RadioButtonCustomProxy.TabStop = true;
            this.RadioButtonCustomProxy.Text = "Use this settings";
            this.RadioButtonCustomProxy.UseVisualStyleBackColor = true;
            // 
            // RadioButtonAutomaticProxy
            // 
            this.RadioButtonAutomaticProxy.AutoSize = true;
            this.RadioButtonAutomaticProxy.Location = new Point(33, 19);
            this.RadioButtonAutomaticProxy.Name = "RadioButtonAutomaticProxy";
            this.RadioButtonAutomaticProxy.Size = new Size(191, 17);
            this.RadioButtonAutomaticProxy.TabIndex = 0;
            this.RadioButtonAutomaticProxy.TabStop = true;
            this.RadioButtonAutomaticProxy.Text = "Automatically Detect settings";
            this.RadioButtonAutomaticProxy.UseVisualStyleBackColor = true;
            // 
            // TimerExpandCollapse
            // 
            this.TimerExpandCollapse.Enabled = true;
            this.TimerExpandCollapse.Interval = 10;
            // 
            // PictureLogin
            // 
            this.PictureLogin.Image = ((Image)(resources.GetObject("PictureLogin.Image")));
            this.PictureLogin.ImeMode = ImeMode.NoControl;
            this.PictureLogin.Location = new Point(8, 4);
            this.PictureLogin.Name = "PictureLogin";
            this.PictureLogin.Size = new Size(414, 88);
            this.PictureLogin.TabIndex = 21;
            this.PictureLogin.TabStop = false;
            // 
            // LabelMoreLess
            // 
            this.LabelMoreLess.AutoSize = true;
            this.LabelMoreLess.BackColor = SystemColors.Control;
            this.LabelMoreLess.Font = new Font("Verdana", 8.25F);
            this.LabelMoreLess.Location = new Point(55, 332);
            this.LabelMoreLess.Name = "LabelMoreLess";
            this.LabelMoreLess.Size = new Size(82, 13);
            this.LabelMoreLess.TabIndex = 28;
            this.LabelMoreLess.Text = "More Options";
            // 
            // LabelCollapse
            // 
            this.LabelCollapse.Cursor = Cursors.Hand;
            this.LabelCollapse.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelCollapse.Location = new Point(35, 331);
            this.LabelCollapse.Name = "LabelCollapse";
            this.LabelCollapse.Size = new Size(12, 12);
            this.LabelCollapse.TabIndex = 29;
            this.LabelCollapse.Text = "˄";
            this.LabelCollapse.UseCompatibleTextRendering = true;
            // 
            // LabelMore
            // 
            this.LabelMore.Cursor = Cursors.Hand;
            this.LabelMore.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LabelMore.Location = new Point(35, 331);
            this.LabelMore.Name = "LabelMore";
            this.LabelMore.Size = new Size(12, 12);
            this.LabelMore.TabIndex = 30;
            this.LabelMore.Text = "˅";
            // 
            // FormLoginConsole
            // 
            this.AcceptButton = this.ButtonLogin;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(433, 514);
            this.ControlBox = false;
            this.Controls.Add(this.LabelMore);
            this.Controls.Add(this.LabelCollapse);
            this.Controls.Add(this.LabelMoreLess);
            this.Controls.Add(this.GroupBoxProxySettings);
            this.Controls.Add(this.GroupLogin);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.PictureLogin);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.LinkForgetPassword);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FormLoginConsole";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Icon = JallaTro.Properties.Resources.logo_icon;
            this.Text = "Tordalia-Login Console";
            this.GroupLogin.ResumeLayout(false);
            this.GroupLogin.PerformLayout();
            this.GroupBoxProxySettings.ResumeLayout(false);
            this.GroupBoxProxySettings.PerformLayout();
            ((ISupportInitialize)(this.PictureLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container for non-control components (the timer and image list), disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox GroupLogin;
        private CheckBox CheckSaveLogin;
        private CheckBox CheckAutoLogin;
        private TextBox TextBoxPassword;
        private TextBox TextBoxUsername;
        private Label LabelPassword;
        private Label LabelUserName;
        private TextBox TextBoxCustomerID;
        private Label LabelCustomerID;
        private Button ButtonLogin;
        private PictureBox PictureLogin;
        private ImageList imgLst_Rotation;
        private Button ButtonCancel;
        private LinkLabel LinkForgetPassword;
        private Label label1;
        private ComboBox ComboBoxLoginStatus;
        private CheckBox CheckBoxLoginAsBusy;
        private GroupBox GroupBoxProxySettings;
        private TextBox TextBoxProxyPort;
        private Label LabelProxyPort;
        private TextBox TextBoxProxyPassword;
        private TextBox TextBoxProxyUserName;
        private Label LabelProxyPassword;
        private Label LabelProxyUserName;
        private TextBox TextBoxProxyServerAddress;
        private Label LabelProxyServerAddress;
        private RadioButton RadioButtonCustomProxy;
        private RadioButton RadioButtonAutomaticProxy;
        /// <summary>
        /// Drives the expand and collapse animation. It is started by LabelMore_Click and
        /// LabelCollapse_Click and stopped by its own tick handler.
        /// </summary>
        private Timer TimerExpandCollapse;
        private Label LabelMoreLess;
        private Label LabelCollapse;
        private Label LabelMore;
    }
}
