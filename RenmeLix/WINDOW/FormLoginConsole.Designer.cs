using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Web.Script.Serialization;
using System.Windows.Forms;

using RegistryChecking;
using Validation;
using RenmeLix.Properties;
using CommonDLL;
namespace RenmeLix.WINDOW
{
	public class FormLoginConsole : Form 
	{
		internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
		{
			gCI = ci1;
			gRSM = rsm1;
			this.Text = rsm1.GetString(this.Name + ".Text");
			this.GroupLogin.Text = rsm1.GetString(this.Name + "." + this.GroupLogin.Name);
			this.CheckSaveLogin.Text = rsm1.GetString(this.Name + "." + this.CheckSaveLogin.Name);
			this.CheckAutoLogin.Text = rsm1.GetString(this.Name + "." + this.CheckAutoLogin.Name);
			this.LabelPassword.Text = rsm1.GetString(this.Name + "." + this.LabelPassword.Name);
			this.LabelUserName.Text = rsm1.GetString(this.Name + "." + this.LabelUserName.Name);
			this.LabelCustomerID.Text = rsm1.GetString(this.Name + "." + this.LabelCustomerID.Name);
			this.ButtonLogin.Text = rsm1.GetString(this.Name + "." + this.ButtonLogin.Name);
			this.PictureLogin.Text = rsm1.GetString(this.Name + "." + this.PictureLogin.Name);
			this.ButtonCancel.Text = rsm1.GetString(this.Name + "." + this.ButtonCancel.Name);
			this.LinkForgetPassword.Text = rsm1.GetString(this.Name + "." + this.LinkForgetPassword.Name);
			this.CheckBoxLoginAsBusy.Text = rsm1.GetString(this.Name + "." + this.CheckBoxLoginAsBusy.Name);
			this.GroupBoxProxySettings.Text = rsm1.GetString(this.Name + "." + this.GroupBoxProxySettings.Name);
			this.LabelProxyPort.Text = rsm1.GetString(this.Name + "." + this.LabelProxyPort.Name);
			this.LabelProxyPassword.Text = rsm1.GetString(this.Name + "." + this.LabelProxyPassword.Name);
			this.LabelProxyUserName.Text = rsm1.GetString(this.Name + "." + this.LabelProxyUserName.Name);
			this.LabelProxyServerAddress.Text = rsm1.GetString(this.Name + "." + this.LabelProxyServerAddress.Name);
			this.RadioButtonCustomProxy.Text = rsm1.GetString(this.Name + "." + this.RadioButtonCustomProxy.Name);
			this.RadioButtonAutomaticProxy.Text = rsm1.GetString(this.Name + "." + this.RadioButtonAutomaticProxy.Name);
		}
		bool IsExpand = false;
		bool IsAutoLogin = false;
		bool IsShowing = false;
		bool IsLoginAsInRegistry = false;
		CultureInfo gCI;
		ResourceManager gRSM;
		RegistryChecking.Cls_Registry objcls_registry = new Cls_Registry();
		Validation.Cls_Validations objclsValidation = new Cls_Validations();
		public int OperatorPartnerId = 0;
		public int OperatorSessionId = 0;
		public int OperatorId = 0; 
		public byte[] ResponseData;
		private string PartnerID;
		private string UserName;
		private string PassWord;
		private System.ComponentModel.IContainer components = null;
		public FormLoginConsole(CultureInfo ci1, ResourceManager rsm1)
		{
			InitializeComponent();
			InitializeSettings();
			InitializeEventHandlers();
			LoadWindow();
			ApplyMyLanguage(ci1, rsm1);
		}
        public string[] ShowDialogX(string aErrorMessage,string aLoginPartnerCode,string aUserName,string aPassword)
        {
                bool lOk = TempLoadLoginDetails(aLoginPartnerCode, aUserName, aPassword);
                Console.WriteLine("IsOk:" + lOk);
                if (!aErrorMessage.Equals(string.Empty))
                {
                    IsShowing = false;
                    MessageBox.Show(aErrorMessage);
                    IsAutoLogin = false;
                }
                
                if (IsAutoLogin)
                {
                    if (CheckValidation())
                    {
                        Hide();
                    }
                    else
                    {
                        if (!IsShowing)
                        {
                        ShowDialog();
                        }
                    }
                    return new string[5] { TextBoxCustomerID.Text.Trim(), TextBoxUsername.Text.Trim(), TextBoxPassword.Text.Trim(), ((CheckBoxLoginAsBusy.Checked == true) ? "2" : "1"), DialogResult.ToString() };
                }
                else
                {
                    if (!IsShowing)
                    {
                        ShowDialog();
                    }
                    IsShowing = false;
                    return new string[5] { TextBoxCustomerID.Text.Trim(), TextBoxUsername.Text.Trim(), TextBoxPassword.Text.Trim(), ((CheckBoxLoginAsBusy.Checked == true) ? "2" : "1"), DialogResult.ToString() };
                }
        }
        private bool TempLoadLoginDetails(string aLoginPartnerCode, string aUserName, string aPassword)
        {
            if (aLoginPartnerCode==string.Empty ||aUserName == string.Empty ||aPassword == string.Empty)
            {
                return false;
            }
            TextBoxCustomerID.Text = aLoginPartnerCode;
            TextBoxUsername.Text = aUserName;
            TextBoxPassword.Text = aPassword;
            return true;
        }
        private void InitializeSettings ()
		{
            TextBoxCustomerID.Clear();
            TextBoxUsername.Clear();
            TextBoxPassword.Clear();
			this.ButtonLogin.DialogResult = DialogResult.None;
			this.ButtonCancel.DialogResult = DialogResult.Cancel;
			this.TimerExpandCollapse.Stop ();
			this.IsExpand = false;
            this.LabelCollapse.Visible = false;
            this.LabelMore.Visible = true;
            this.GroupBoxProxySettings.Enabled = false;
            this.Size = new Size(this.Size.Width, 387);
        }
		private void InitializeEventHandlers ()
		{
			this.CheckAutoLogin.CheckedChanged += new EventHandler(CheckAutoLogin_CheckedChanged);
           
			this.TimerExpandCollapse.Tick += new EventHandler(TimerExpandCollapse_Tick);
			this.LabelCollapse.Click += new EventHandler(LabelCollapse_Click);
			this.LabelMore.Click += new EventHandler(LabelMore_Click);
			this.SizeChanged +=new EventHandler(FormLoginConsole_SizeChanged);
            FormClosing += new FormClosingEventHandler(FormLoginConsole_FormClosing);
		}
        private void FormLoginConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(DialogResult==DialogResult.Retry)
            {
                e.Cancel=true;
            }
        }
		private void FormLoginConsole_SizeChanged(object sender, EventArgs e)
		{
		}
		private void LabelMore_Click(object sender, EventArgs e)
		{
			this.IsExpand = true;
			this.TimerExpandCollapse.Start ();
		}
		private void LabelCollapse_Click(object sender, EventArgs e)
		{
			this.IsExpand = false ;
			this.TimerExpandCollapse.Start ();
		}
		private void TimerExpandCollapse_Tick(object sender, EventArgs e)
		{
			if (this.IsExpand == true)
			{
				if (this.Size.Height >= 540)
				{
					this.LabelCollapse.Visible = true;
					this.LabelMore.Visible = false;
					this.LabelMoreLess.Text = "Less Options.";
					this.GroupBoxProxySettings.Enabled = true;
					this.TimerExpandCollapse.Stop();
					this.IsExpand = false;
				}
			   this.Size = new Size (this.Size.Width,this.Size.Height + 5);
			}
			else
			{
				if (this.Size.Height <= 387)
				{
					this.LabelCollapse.Visible = false;
					this.LabelMore.Visible = true;
					this.LabelMoreLess.Text = "More Options.";
					this.GroupBoxProxySettings.Enabled = false;
					this.TimerExpandCollapse.Stop();
				}
				this.Size = new Size(this.Size.Width,this.Size.Height - 5);
			}
		}
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			Close ();
		}
		private void ButtonLogin_Click(object sender, EventArgs e)
		{
			if(CheckValidation())
			{
                DialogResult = DialogResult.OK;
                Hide();
			}
			else
			{
				DialogResult = DialogResult.Retry;
			}
		}

//---------------------------------Check Login Form Validation Is failed or not -------------------------

        private bool CheckValidation() 
		{
			try 
			{
				if (ThisValidation())
				{
					return true;
				}
				else
				{
					CheckAutoLogin.Checked = false;
					CheckSaveLogin.Checked = false;
				}
			}
			catch (Exception ex) 
			{
				MessageBox.Show("Error::FrmLogin Submit", ex.StackTrace);
			}
			return false;
		}
		void LoadLoginStatus()
		{
        }
		void LoadWindow()
		{	
			CheckRegistry();
            String StrKey = objcls_registry.Check_Registry("AutoLogin");
            if (objcls_registry.Check_Registry("LoginAs") == "2")
            {
                this.IsLoginAsInRegistry = true;
                CheckBoxLoginAsBusy.Checked = true;
            }
            else
            {
                CheckBoxLoginAsBusy.Checked = false;
            }
			if (StrKey == "Yes")
			{
				CheckAutoLogin.Checked = true;
                IsAutoLogin = true;	
            }
			else
			{
				CheckAutoLogin.Checked = false;
				ButtonLogin.Enabled = true;
				ButtonCancel.Enabled = true;
			}
		}

		
		private void CheckAutoLogin_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckSaveLogin.Checked == false)
			{
				CheckSaveLogin.Checked = CheckAutoLogin.Checked;
			}
		}

		void CheckRegistry()
		{
			System.Collections.ArrayList larrRegistryKeyArray=new System.Collections.ArrayList();
			//region to split registry key array values
			larrRegistryKeyArray.Add("Partnercode");
			larrRegistryKeyArray.Add("OperatorName");
			larrRegistryKeyArray.Add("Password");
			
			//foreach to assign registry values
			foreach (string lstr in larrRegistryKeyArray)
			{
				String strKeyvalue =objcls_registry.Check_Registry(lstr);
				if (strKeyvalue != "" && strKeyvalue != null)
				{
					if (lstr == "Partnercode")	TextBoxCustomerID.Text = strKeyvalue.ToString();
					else if (lstr == "OperatorName")	TextBoxUsername.Text = strKeyvalue.ToString();
					else if (lstr == "Password")	TextBoxPassword.Text = strKeyvalue.ToString();
					CheckSaveLogin.Checked = true;
				}
				else
				{
					break;
				}			
			}
		}
        public  string ConnectToServerV1()
        {
            CommonClassLogin objCommonClass = new CommonClassLogin();
            string strLoginResponse = "";
            string strJSON = "";
            try
            {
                
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
                strJSON=objCommonClass.LoginOperator(this.TextBoxCustomerID.Text, this.TextBoxUsername.Text, this.TextBoxPassword.Text,0);
         
                JavaScriptSerializer oSerializer = new JavaScriptSerializer();
                JsonLoginParameters oLoginParameters = oSerializer.Deserialize<JsonLoginParameters>(strJSON);
                int iStatus = oLoginParameters.response_status;
                OperatorPartnerId = oLoginParameters.partner_id;
                OperatorSessionId = oLoginParameters.operator_sessionId;
                OperatorId = oLoginParameters.operator_id;
                switch (iStatus)
                {
                    case 1:
                        strLoginResponse = "Valid Operator";
                        break;
                    case 2:
                        strLoginResponse = "Operator Not Active";
                        break;
                    case 3:
                        strLoginResponse = "Valid Partner";
                        break;
                    case 4:
                        strLoginResponse = "Partner Not Active";
                        break;
                    case 5:
                        strLoginResponse = "Partner Doesnot Exist";
                        break;
                    case 6:
                        strLoginResponse = "Operator DoesNot Exist";
                        break;
                    case 7:
                        strLoginResponse = "Partner License Expired";
                        break;
                    case 8:
                        strLoginResponse = "Max User Exceed";
                        break;
                    case 9:
                        strLoginResponse = "Password Incorrect";
                        break;
                    case 10:
                        strLoginResponse = "Invalid Network";
                        break;
                    case 11:
                        strLoginResponse = "Already Logged In";
                        break;
                    default:
                        strLoginResponse = "I'm sorry, I don't understand that!";
                        break;
                }
            }
            catch (Exception e)
            {
                if (e.Message == "The remote name could not be resolved: 'login-server.example'")
                    strLoginResponse = "Internet Connection Problem";
                else
                    MessageBox.Show(e.StackTrace);
            }
            return strLoginResponse;
        }
		
	
        public void funIsValidOperatorV1()
        {
            this.Hide();
            string strLogSettings = "";
            CommonClassLogin objCommonClass = new CommonClassLogin();
            strLogSettings = objCommonClass.LoginSettings(OperatorPartnerId.ToString());

            JavaScriptSerializer oSerializer = new JavaScriptSerializer();
            JsonLoginSettings.RootObject rootObject = oSerializer.Deserialize<JsonLoginSettings.RootObject>(strLogSettings);
            string partnerId = rootObject.partnerId.ToString();
            CommonDLL.CommonDLL.HashTableFormatSetting.Add(rootObject.partnerId, rootObject.formatSetting);


            #region HashTable Assignment


            foreach (JsonLoginSettings.QualityAnalyze qualityAnalyze in rootObject.qualityAnalyzes)
            {
                if (!CommonDLL.CommonDLL.HashTableQualityAnalyzes.Contains(qualityAnalyze.id))
                {
                    CommonDLL.CommonDLL.HashTableQualityAnalyzes.Add(qualityAnalyze.id, qualityAnalyze);
                }
            }
            foreach (JsonLoginSettings.ReasonCode reasonCode in rootObject.reasonCode)
            {
                if (!CommonDLL.CommonDLL.HashTableReasonCode.Contains(reasonCode.reasonCode))
                {
                    CommonDLL.CommonDLL.HashTableReasonCode.Add(reasonCode.reasonCode, reasonCode);
                }
            }
            foreach (JsonLoginSettings.TicketIssue ticketIssue in rootObject.ticketIssues)
            {
                if (!CommonDLL.CommonDLL.HashTableTicketIssues.Contains(ticketIssue.issueID))
                {
                    CommonDLL.CommonDLL.HashTableTicketIssues.Add(ticketIssue.issueID, ticketIssue);
                }
            }
            #endregion
        }

      
		public bool ThisValidation() 
		{
			try
			{
				PartnerID=TextBoxCustomerID.Text.Trim ();
				UserName=TextBoxUsername.Text.Trim ();
				PassWord=TextBoxPassword.Text.Trim ();  

				ClassLoginSettingValidation objLoginSettingValidation = new ClassLoginSettingValidation();
				LoginValidationResult lenumLoginValidationResult = objLoginSettingValidation.ThisValidation(TextBoxCustomerID, TextBoxUsername, TextBoxPassword, gCI ,gRSM );

                if(lenumLoginValidationResult.Equals (LoginValidationResult.OK ))
				{	
					return true ;
				}
				else 
				{
					return false ;
				}	
			}
			catch(Exception ex) {MessageBox.Show(ex.StackTrace);}
			return false ;
		}
		public void LoginSuccess()
		{
			PartnerID=TextBoxCustomerID.Text.Trim ();
			UserName=TextBoxUsername.Text.Trim ();
			PassWord=TextBoxPassword.Text.Trim ();

			if(CheckAutoLogin.Checked==true || CheckSaveLogin.Checked==true)Set_Registry();
			else
			{
				objcls_registry.Delete_REGKEY();
			}
			
		}

		#region method to set registry value

		void Set_Registry()
		{
			try
			{
				Dictionary<string, object> dictRegistryStringKeyValues = new Dictionary<string, object>()
				{
					{"Partnercode",PartnerID},{"OperatorName",UserName},{"Password",PassWord}
				};

				Microsoft.Win32.RegistryKey mysubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(objcls_registry.SubKey);
				
				if (mysubKey == null)
				{
					foreach(KeyValuePair<string,object> lKeyValuePair in dictRegistryStringKeyValues)
					{
						objcls_registry.KeyName = lKeyValuePair.Key;
						objcls_registry.ObjValue = lKeyValuePair.Value;
						objcls_registry.Create_REGKEY(objcls_registry.KeyName,objcls_registry.ObjValue);
					}
				}
				else
				{
					//if subKeyName is in registry.we should be deleted it and write again
					Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(objcls_registry.SubKey);
					foreach(KeyValuePair<string,object> lKeyValuePair in dictRegistryStringKeyValues)
					{
						objcls_registry.KeyName = lKeyValuePair.Key;
						objcls_registry.ObjValue = lKeyValuePair.Value;
						objcls_registry.Create_REGKEY(objcls_registry.KeyName,objcls_registry.ObjValue);
					}
				}
				if (CheckAutoLogin.Checked == true)
				{
					objcls_registry.Create_REGKEY("AutoLogin", "Yes");
				}
                if (IsLoginAsInRegistry == true)
                {
                    objcls_registry.Create_REGKEY("LoginAs", "2");
                }
				if(mysubKey!=null)mysubKey.Close();
			}
			catch(Exception ex) {MessageBox.Show("Line 129,FrmLoginTordalia Set_Registry",ex.StackTrace);}
		}
		#endregion


		
		//Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginConsole));
			this.GroupLogin = new System.Windows.Forms.GroupBox();
            this.CheckBoxLoginAsBusy = new System.Windows.Forms.CheckBox();
			this.CheckSaveLogin = new System.Windows.Forms.CheckBox();
			this.CheckAutoLogin = new System.Windows.Forms.CheckBox();
			this.TextBoxPassword = new System.Windows.Forms.TextBox();
			this.TextBoxUsername = new System.Windows.Forms.TextBox();
			this.LabelPassword = new System.Windows.Forms.Label();
			this.LabelUserName = new System.Windows.Forms.Label();
			this.TextBoxCustomerID = new System.Windows.Forms.TextBox();
			this.LabelCustomerID = new System.Windows.Forms.Label();
			this.ButtonLogin = new System.Windows.Forms.Button();
			this.imgLst_Rotation = new System.Windows.Forms.ImageList(this.components);
			this.ButtonCancel = new System.Windows.Forms.Button();
            this.LinkForgetPassword = new System.Windows.Forms.LinkLabel();
            this.GroupBoxProxySettings = new System.Windows.Forms.GroupBox();
            this.TextBoxProxyPort = new System.Windows.Forms.TextBox();
            this.LabelProxyPort = new System.Windows.Forms.Label();
            this.TextBoxProxyPassword = new System.Windows.Forms.TextBox();
            this.TextBoxProxyUserName = new System.Windows.Forms.TextBox();
            this.LabelProxyPassword = new System.Windows.Forms.Label();
            this.LabelProxyUserName = new System.Windows.Forms.Label();
            this.TextBoxProxyServerAddress = new System.Windows.Forms.TextBox();
            this.LabelProxyServerAddress = new System.Windows.Forms.Label();
            this.RadioButtonCustomProxy = new System.Windows.Forms.RadioButton();
            this.RadioButtonAutomaticProxy = new System.Windows.Forms.RadioButton();
            this.TimerExpandCollapse = new System.Windows.Forms.Timer(this.components);
            this.PictureLogin = new System.Windows.Forms.PictureBox();
            this.LabelMoreLess = new System.Windows.Forms.Label();
            this.LabelCollapse = new System.Windows.Forms.Label();
            this.LabelMore = new System.Windows.Forms.Label();
			this.GroupLogin.SuspendLayout();
            this.GroupBoxProxySettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureLogin)).BeginInit();
			this.SuspendLayout();
			// 
			// GroupLogin
			// 
			this.GroupLogin.BackColor = System.Drawing.SystemColors.Control;
            this.GroupLogin.Controls.Add(this.CheckBoxLoginAsBusy);
			this.GroupLogin.Controls.Add(this.CheckSaveLogin);
			this.GroupLogin.Controls.Add(this.CheckAutoLogin);
			this.GroupLogin.Controls.Add(this.TextBoxPassword);
			this.GroupLogin.Controls.Add(this.TextBoxUsername);
			this.GroupLogin.Controls.Add(this.LabelPassword);
			this.GroupLogin.Controls.Add(this.LabelUserName);
			this.GroupLogin.Controls.Add(this.TextBoxCustomerID);
			this.GroupLogin.Controls.Add(this.LabelCustomerID);
			this.GroupLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GroupLogin.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.GroupLogin.Location = new System.Drawing.Point(8, 93);
			this.GroupLogin.Name = "GroupLogin";
			this.GroupLogin.Size = new System.Drawing.Size(412, 181);
			this.GroupLogin.TabIndex = 22;
			this.GroupLogin.TabStop = false;
			// 
            // CheckBoxLoginAsBusy
            // 
            this.CheckBoxLoginAsBusy.AutoSize = true;
            this.CheckBoxLoginAsBusy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxLoginAsBusy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CheckBoxLoginAsBusy.Location = new System.Drawing.Point(122, 95);
            this.CheckBoxLoginAsBusy.Name = "CheckBoxLoginAsBusy";
            this.CheckBoxLoginAsBusy.Size = new System.Drawing.Size(145, 17);
            this.CheckBoxLoginAsBusy.TabIndex = 26;
            this.CheckBoxLoginAsBusy.Text = "&Login As Busy Status";
            this.CheckBoxLoginAsBusy.UseVisualStyleBackColor = true;
            // 
			//CheckSaveLogin
			// 
			this.CheckSaveLogin.BackColor = System.Drawing.SystemColors.Control;
			this.CheckSaveLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CheckSaveLogin.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.CheckSaveLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CheckSaveLogin.Location = new System.Drawing.Point(143, 150);
			this.CheckSaveLogin.Name = "CheckSaveLogin";
			this.CheckSaveLogin.Size = new System.Drawing.Size(159, 24);
			this.CheckSaveLogin.TabIndex = 7;
			this.CheckSaveLogin.Text = "&Save login details";
            this.CheckSaveLogin.UseVisualStyleBackColor = false;
			// 
			// CheckAutoLogin
			// 
			this.CheckAutoLogin.BackColor = System.Drawing.SystemColors.Control;
			this.CheckAutoLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CheckAutoLogin.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.CheckAutoLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CheckAutoLogin.Location = new System.Drawing.Point(143, 127);
			this.CheckAutoLogin.Name = "CheckAutoLogin";
			this.CheckAutoLogin.Size = new System.Drawing.Size(121, 24);
			this.CheckAutoLogin.TabIndex = 6;
			this.CheckAutoLogin.Text = "&Auto login";
            this.CheckAutoLogin.UseVisualStyleBackColor = false;
			// 
			// TextBoxPassword
			// 
			this.TextBoxPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.TextBoxPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.TextBoxPassword.Location = new System.Drawing.Point(122, 68);
			this.TextBoxPassword.MaxLength = 20;
			this.TextBoxPassword.Name = "TextBoxPassword";
			this.TextBoxPassword.PasswordChar = '*';
			this.TextBoxPassword.Size = new System.Drawing.Size(259, 21);
			this.TextBoxPassword.TabIndex = 5;
			this.TextBoxPassword.Tag = "PassWord";
			this.TextBoxPassword.Text = "PASSWORD";
			this.TextBoxPassword.UseSystemPasswordChar = true;
			// 
			// TextBoxUsername
			// 
			this.TextBoxUsername.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.TextBoxUsername.Location = new System.Drawing.Point(122, 42);
			this.TextBoxUsername.MaxLength = 30;
			this.TextBoxUsername.Name = "TextBoxUsername";
			this.TextBoxUsername.Size = new System.Drawing.Size(259, 21);
			this.TextBoxUsername.TabIndex = 3;
			this.TextBoxUsername.Tag = "UserName";
			this.TextBoxUsername.Text = "demo.agent";
			// 
			// LabelPassword
			// 
            this.LabelPassword.AutoSize = true;
			this.LabelPassword.BackColor = System.Drawing.SystemColors.Control;
			this.LabelPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.LabelPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LabelPassword.Location = new System.Drawing.Point(47, 70);
			this.LabelPassword.Name = "LabelPassword";
			this.LabelPassword.Size = new System.Drawing.Size(66, 13);
			this.LabelPassword.TabIndex = 4;
			this.LabelPassword.Tag = "PassWord";
			this.LabelPassword.Text = "&Password:";
			// 
			// LabelUserName
			// 
            this.LabelUserName.AutoSize = true;
			this.LabelUserName.BackColor = System.Drawing.SystemColors.Control;
			this.LabelUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelUserName.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.LabelUserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LabelUserName.Location = new System.Drawing.Point(37, 44);
			this.LabelUserName.Name = "LabelUserName";
			this.LabelUserName.Size = new System.Drawing.Size(74, 13);
			this.LabelUserName.TabIndex = 2;
			this.LabelUserName.Tag = "UserName";
			this.LabelUserName.Text = "User &name:";
			// 
			// TextBoxCustomerID
			// 
			this.TextBoxCustomerID.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.TextBoxCustomerID.Location = new System.Drawing.Point(122, 16);
			this.TextBoxCustomerID.MaxLength = 6;
			this.TextBoxCustomerID.Name = "TextBoxCustomerID";
			this.TextBoxCustomerID.Size = new System.Drawing.Size(259, 21);
			this.TextBoxCustomerID.TabIndex = 1;
			this.TextBoxCustomerID.Tag = "CustomerID";
			this.TextBoxCustomerID.Text = "Z1000";
			// 
			// LabelCustomerID
			// 
            this.LabelCustomerID.AutoSize = true;
			this.LabelCustomerID.BackColor = System.Drawing.SystemColors.Control;
			this.LabelCustomerID.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelCustomerID.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.LabelCustomerID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LabelCustomerID.Location = new System.Drawing.Point(27, 18);
			this.LabelCustomerID.Name = "LabelCustomerID";
			this.LabelCustomerID.Size = new System.Drawing.Size(84, 13);
			this.LabelCustomerID.TabIndex = 0;
			this.LabelCustomerID.Tag = "CustomerID";
			this.LabelCustomerID.Text = "C&ustomer Id:";
			// 
			// ButtonLogin
			// 
			this.ButtonLogin.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonLogin.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ButtonLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ButtonLogin.Location = new System.Drawing.Point(129, 285);
			this.ButtonLogin.Name = "ButtonLogin";
			this.ButtonLogin.Size = new System.Drawing.Size(87, 25);
			this.ButtonLogin.TabIndex = 23;
			this.ButtonLogin.Text = "&Login";
            this.ButtonLogin.UseVisualStyleBackColor = false;
			this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
			// 
			// imgLst_Rotation
			// 
			this.imgLst_Rotation.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLst_Rotation.ImageStream")));
			this.imgLst_Rotation.TransparentColor = System.Drawing.Color.Transparent;
			this.imgLst_Rotation.Images.SetKeyName(0, "");
			this.imgLst_Rotation.Images.SetKeyName(1, "");
			this.imgLst_Rotation.Images.SetKeyName(2, "");
			this.imgLst_Rotation.Images.SetKeyName(3, "");
			this.imgLst_Rotation.Images.SetKeyName(4, "");
			this.imgLst_Rotation.Images.SetKeyName(5, "");
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ButtonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ButtonCancel.Location = new System.Drawing.Point(223, 285);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(87, 25);
			this.ButtonCancel.TabIndex = 24;
			this.ButtonCancel.Text = "&Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // LinkForgetPassword
            // 
            this.LinkForgetPassword.AutoSize = true;
            this.LinkForgetPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LinkForgetPassword.Location = new System.Drawing.Point(317, 290);
            this.LinkForgetPassword.Name = "LinkForgetPassword";
            this.LinkForgetPassword.Size = new System.Drawing.Size(101, 13);
            this.LinkForgetPassword.TabIndex = 25;
            this.LinkForgetPassword.TabStop = true;
            this.LinkForgetPassword.Text = "Forget Password";
            // 
            // GroupBoxProxySettings
            // 
            this.GroupBoxProxySettings.Controls.Add(TextBoxProxyPort);
            this.GroupBoxProxySettings.Controls.Add(LabelProxyPort);
            this.GroupBoxProxySettings.Controls.Add(TextBoxProxyPassword);
            this.GroupBoxProxySettings.Controls.Add(TextBoxProxyUserName);
            this.GroupBoxProxySettings.Controls.Add(LabelProxyPassword);
            this.GroupBoxProxySettings.Controls.Add(LabelProxyUserName);
            this.GroupBoxProxySettings.Controls.Add(TextBoxProxyServerAddress);
            this.GroupBoxProxySettings.Controls.Add(LabelProxyServerAddress);
            this.GroupBoxProxySettings.Controls.Add(RadioButtonCustomProxy);
            this.GroupBoxProxySettings.Controls.Add(RadioButtonAutomaticProxy);
            this.GroupBoxProxySettings.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.GroupBoxProxySettings.Location = new System.Drawing.Point(12, 357);
            this.GroupBoxProxySettings.Name = "GroupBoxProxySettings";
            this.GroupBoxProxySettings.Size = new System.Drawing.Size(406, 150);
            this.GroupBoxProxySettings.TabIndex = 26;
            this.GroupBoxProxySettings.TabStop = false;
            this.GroupBoxProxySettings.Text = "Proxy Settings";
            // 
            // TextBoxProxyPort
            // 
            this.TextBoxProxyPort.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.TextBoxProxyPort.Location = new System.Drawing.Point(339, 92);
            this.TextBoxProxyPort.MaxLength = 6;
            this.TextBoxProxyPort.Name = "TextBoxProxyPort";
            this.TextBoxProxyPort.Size = new System.Drawing.Size(59, 21);
            this.TextBoxProxyPort.TabIndex = 13;
            this.TextBoxProxyPort.Tag = "CustomerID";
            // 
            // LabelProxyPort
            // 
            this.LabelProxyPort.AutoSize = true;
            this.LabelProxyPort.BackColor = System.Drawing.SystemColors.Control;
            this.LabelProxyPort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LabelProxyPort.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelProxyPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelProxyPort.Location = new System.Drawing.Point(339, 69);
            this.LabelProxyPort.Name = "LabelProxyPort";
            this.LabelProxyPort.Size = new System.Drawing.Size(30, 13);
            this.LabelProxyPort.TabIndex = 12;
            this.LabelProxyPort.Tag = "CustomerID";
            this.LabelProxyPort.Text = "&Port";
            // 
            // TextBoxProxyPassword
            // 
            this.TextBoxProxyPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.TextBoxProxyPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TextBoxProxyPassword.Location = new System.Drawing.Point(117, 118);
            this.TextBoxProxyPassword.MaxLength = 20;
            this.TextBoxProxyPassword.Name = "TextBoxProxyPassword";
            this.TextBoxProxyPassword.PasswordChar = '*';
            this.TextBoxProxyPassword.Size = new System.Drawing.Size(216, 21);
            this.TextBoxProxyPassword.TabIndex = 11;
            this.TextBoxProxyPassword.Tag = "PassWord";
            // 
            // TextBoxProxyUserName
            // 
            this.TextBoxProxyUserName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.TextBoxProxyUserName.Location = new System.Drawing.Point(117, 92);
            this.TextBoxProxyUserName.MaxLength = 24;
            this.TextBoxProxyUserName.Name = "TextBoxProxyUserName";
            this.TextBoxProxyUserName.Size = new System.Drawing.Size(216, 21);
            this.TextBoxProxyUserName.TabIndex = 9;
            this.TextBoxProxyUserName.Tag = "UserName";
            // 
            // LabelProxyPassword
            // 
            this.LabelProxyPassword.AutoSize = true;
            this.LabelProxyPassword.BackColor = System.Drawing.SystemColors.Control;
            this.LabelProxyPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LabelProxyPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelProxyPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelProxyPassword.Location = new System.Drawing.Point(33, 120);
            this.LabelProxyPassword.Name = "LabelProxyPassword";
            this.LabelProxyPassword.Size = new System.Drawing.Size(66, 13);
            this.LabelProxyPassword.TabIndex = 10;
            this.LabelProxyPassword.Tag = "PassWord";
            this.LabelProxyPassword.Text = "&Password:";
            // 
            // LabelProxyUserName
            // 
            this.LabelProxyUserName.AutoSize = true;
            this.LabelProxyUserName.BackColor = System.Drawing.SystemColors.Control;
            this.LabelProxyUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LabelProxyUserName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelProxyUserName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelProxyUserName.Location = new System.Drawing.Point(33, 94);
            this.LabelProxyUserName.Name = "LabelProxyUserName";
            this.LabelProxyUserName.Size = new System.Drawing.Size(65, 13);
            this.LabelProxyUserName.TabIndex = 8;
            this.LabelProxyUserName.Tag = "UserName";
            this.LabelProxyUserName.Text = "Username";
            // 
            // TextBoxProxyServerAddress
            // 
            this.TextBoxProxyServerAddress.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.TextBoxProxyServerAddress.Location = new System.Drawing.Point(117, 66);
            this.TextBoxProxyServerAddress.MaxLength = 250;
            this.TextBoxProxyServerAddress.Name = "TextBoxProxyServerAddress";
            this.TextBoxProxyServerAddress.Size = new System.Drawing.Size(216, 21);
            this.TextBoxProxyServerAddress.TabIndex = 7;
            this.TextBoxProxyServerAddress.Tag = "CustomerID";
            // 
            // LabelProxyServerAddress
            // 
            this.LabelProxyServerAddress.AutoSize = true;
            this.LabelProxyServerAddress.BackColor = System.Drawing.SystemColors.Control;
            this.LabelProxyServerAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LabelProxyServerAddress.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelProxyServerAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelProxyServerAddress.Location = new System.Drawing.Point(33, 68);
            this.LabelProxyServerAddress.Name = "LabelProxyServerAddress";
            this.LabelProxyServerAddress.Size = new System.Drawing.Size(53, 13);
            this.LabelProxyServerAddress.TabIndex = 6;
            this.LabelProxyServerAddress.Tag = "CustomerID";
            this.LabelProxyServerAddress.Text = "Address";
            // 
            // RadioButtonCustomProxy
            // 
            this.RadioButtonCustomProxy.AutoSize = true;
            this.RadioButtonCustomProxy.Location = new System.Drawing.Point(33, 41);
            this.RadioButtonCustomProxy.Name = "RadioButtonCustomProxy";
            this.RadioButtonCustomProxy.Size = new System.Drawing.Size(118, 17);
            this.RadioButtonCustomProxy.TabIndex = 1;
            this.RadioButtonCustomProxy.TabStop = true;
            this.RadioButtonCustomProxy.Text = "Use this settings";
            this.RadioButtonCustomProxy.UseVisualStyleBackColor = true;
            // 
            // RadioButtonAutomaticProxy
            // 
            this.RadioButtonAutomaticProxy.AutoSize = true;
            this.RadioButtonAutomaticProxy.Location = new System.Drawing.Point(33, 19);
            this.RadioButtonAutomaticProxy.Name = "RadioButtonAutomaticProxy";
            this.RadioButtonAutomaticProxy.Size = new System.Drawing.Size(191, 17);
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
			this.PictureLogin.Image = ((System.Drawing.Image)(resources.GetObject("PictureLogin.Image")));
			this.PictureLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PictureLogin.Location = new System.Drawing.Point(8, 4);
			this.PictureLogin.Name = "PictureLogin";
			this.PictureLogin.Size = new System.Drawing.Size(414, 88);
			this.PictureLogin.TabIndex = 21;
			this.PictureLogin.TabStop = false;
			// 
            // LabelMoreLess
            // 
            this.LabelMoreLess.AutoSize = true;
            this.LabelMoreLess.BackColor = System.Drawing.SystemColors.Control;
            this.LabelMoreLess.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LabelMoreLess.Location =new System.Drawing.Point(55,332);
            this.LabelMoreLess.Name = "LabelMoreLess";
            this.LabelMoreLess.Size = new System.Drawing.Size(82, 13);
            this.LabelMoreLess.TabIndex = 28;
            this.LabelMoreLess.Text = "More Options";
            // 
            // LabelCollapse
            // 
            this.LabelCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelCollapse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCollapse.Location = new System.Drawing.Point(35, 331);
            this.LabelCollapse.Name = "LabelCollapse";
            this.LabelCollapse.Size = new System.Drawing.Size(12, 12);
            this.LabelCollapse.TabIndex = 29;
            this.LabelCollapse.Text = "˄";
            this.LabelCollapse.UseCompatibleTextRendering = true;
            // 
            // LabelMore
            // 
            this.LabelMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMore.Location = new System.Drawing.Point(35, 331);
            this.LabelMore.Name = "LabelMore";
            this.LabelMore.Size = new System.Drawing.Size(12, 12);
            this.LabelMore.TabIndex = 30;
            this.LabelMore.Text = "˅";
			// 
			// FormLoginConsole
			// 
			this.AcceptButton = this.ButtonLogin;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(433, 514);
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
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormLoginConsole";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tordalia-Login Console";
            this.Icon = Resources.logo_icon1;
			this.GroupLogin.ResumeLayout(false);
			this.GroupLogin.PerformLayout();
			this.GroupBoxProxySettings.ResumeLayout(false);
            this.GroupBoxProxySettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureLogin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

		private System.Windows.Forms.GroupBox GroupLogin;
		private System.Windows.Forms.CheckBox CheckSaveLogin;
		private System.Windows.Forms.CheckBox CheckAutoLogin;
		private System.Windows.Forms.TextBox TextBoxPassword;
		private System.Windows.Forms.TextBox TextBoxUsername;
		private System.Windows.Forms.Label LabelPassword;
		private System.Windows.Forms.Label LabelUserName;
		private System.Windows.Forms.TextBox TextBoxCustomerID;
		private System.Windows.Forms.Label LabelCustomerID;
		private System.Windows.Forms.Button ButtonLogin;
		private System.Windows.Forms.PictureBox PictureLogin;
		private System.Windows.Forms.ImageList imgLst_Rotation;
		private System.Windows.Forms.Button ButtonCancel;
		private System.Windows.Forms.LinkLabel LinkForgetPassword;
		private System.Windows.Forms.CheckBox CheckBoxLoginAsBusy;
		private System.Windows.Forms.GroupBox GroupBoxProxySettings;
		private System.Windows.Forms.TextBox TextBoxProxyPort;
		private System.Windows.Forms.Label LabelProxyPort;
		private System.Windows.Forms.TextBox TextBoxProxyPassword;
		private System.Windows.Forms.TextBox TextBoxProxyUserName;
		private System.Windows.Forms.Label LabelProxyPassword;
		private System.Windows.Forms.Label LabelProxyUserName;
		private System.Windows.Forms.TextBox TextBoxProxyServerAddress;
		private System.Windows.Forms.Label LabelProxyServerAddress;
		private System.Windows.Forms.RadioButton RadioButtonCustomProxy;
		private System.Windows.Forms.RadioButton RadioButtonAutomaticProxy;
		private System.Windows.Forms.Timer TimerExpandCollapse;
		private System.Windows.Forms.Label LabelMoreLess;
		private System.Windows.Forms.Label LabelCollapse;
		private System.Windows.Forms.Label LabelMore;
	}
}
