/*
 * Collects a sending address, recipient, copy address, subject and agent notes for emailing a chat
 * transcript, shown beside read-only transcript details. The constructor fills in those details
 * from aParams, loads and preselects the sending addresses, then applies the localized captions. A
 * caller then uses ShowEmailForm to show the form modally. The send button runs ValidateForm and
 * sets OK only when all checks pass, and ShowEmailForm then returns the trimmed field values as an
 * EmailChatData; cancel or the close box returns null. gRSM, set in the constructor, also supplies
 * ValidateForm's alert texts.
 */
namespace RenmeLix.WINDOW
{
    #region Reference

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using RenmeLix.Common;
    using TordaliaMessageBox;
    using System.Globalization;
    using System.Resources;

    #endregion Reference

    #region Class FormEmailChat

    /// This class displays the Email Transcripts
    public class FormEmailChat : Form
	{
        /// <summary>
        /// Kept so ValidateForm can look up its alert messages in the language applied to the form.
        /// </summary>
        CultureInfo gCI;
        /// <summary>
        /// ValidateForm reads every alert message through this, so it must be set before the send
        /// button can be clicked; the constructor sets it before the form can be shown.
        /// </summary>
        ResourceManager gRSM;

        /// <summary>
        /// InitializeComponent makes this a drop-down list, so only loaded items can be chosen.
        /// Sorting is also turned on, so items appear in sorted order rather than in the order the
        /// lists supply them. ShowEmailForm reads its Text, the displayed text of the selected
        /// item.
        /// </summary>
        public System.Windows.Forms.ComboBox ComboBoxFromEmail;
        private System.Windows.Forms.Label LabelTo;
        private System.Windows.Forms.Label LabelCC;
        private System.Windows.Forms.Label LabelSubject;
        private System.Windows.Forms.Label LabelAgentNotes;
        private System.Windows.Forms.Label LabelAgent;
        private System.Windows.Forms.Label LabelDate;
        private System.Windows.Forms.Label LabelParticipant;
        private System.Windows.Forms.GroupBox GroupBoxAgent;
        private System.Windows.Forms.GroupBox GroupBoxEmail;
        private System.Windows.Forms.Label LabelChatMessage;
        public System.Windows.Forms.TextBox TextBoxAgentNotes;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonSendEmail;
        public System.Windows.Forms.Label LabelAgentName;
        public System.Windows.Forms.Label LabelChatDate;
        public System.Windows.Forms.Label LabelParticipantName;
        /// <summary>
        /// InitializeComponent limits this to 75 characters; the copy and subject boxes have no
        /// MaxLength set.
        /// </summary>
        public System.Windows.Forms.TextBox TextBoxToEmail;
        public System.Windows.Forms.TextBox TextBoxCC;
        public System.Windows.Forms.TextBox TextBoxSubject;
        private System.Windows.Forms.Label LabelFrom;
        public System.Windows.Forms.RichTextBox RichTextChatMessage;


        /// <summary>
        /// Sets each caption from the resource key "&lt;form name&gt;.&lt;control name&gt;", or
        /// "&lt;form name&gt;.Text" for the title, so renaming a control also changes the key it
        /// looks up.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            // Stored again here so that a later call with other values also changes the alert
            // messages ValidateForm shows.
            this.gCI = ci1;
            this.gRSM = rsm1;

            // Name is set to "FormEmailChat" in InitializeComponent, so the title key is
            // "FormEmailChat.Text" and the LabelTo key below is "FormEmailChat.LabelTo". The
            // single-argument GetString looks in the thread's current UI culture, since ci1 is
            // stored but not passed to it. A key found in no fallback resource returns null, and
            // the control then shows empty text.
            this.Text = rsm1.GetString(this.Name + ".Text");

            // Label controls
            this.LabelTo.Text = rsm1.GetString(this.Name + "." + this.LabelTo.Name);
            this.LabelCC.Text = rsm1.GetString(this.Name + "." + this.LabelCC.Name);
            this.LabelSubject.Text = rsm1.GetString(this.Name + "." + this.LabelSubject.Name);
            this.LabelAgentNotes.Text = rsm1.GetString(this.Name + "." + this.LabelAgentNotes.Name);
            this.LabelAgent.Text = rsm1.GetString(this.Name + "." + this.LabelAgent.Name);
            this.LabelDate.Text = rsm1.GetString(this.Name + "." + this.LabelDate.Name);
            this.LabelParticipant.Text = rsm1.GetString(this.Name + "." + this.LabelParticipant.Name);

            // Group Box controls
            this.GroupBoxAgent.Text = rsm1.GetString(this.Name + "." + this.GroupBoxAgent.Name);
            this.GroupBoxEmail.Text = rsm1.GetString(this.Name + "." + this.GroupBoxEmail.Name);
            this.LabelChatMessage.Text = rsm1.GetString(this.Name + "." + this.LabelChatMessage.Name);

            this.ButtonCancel.Text = rsm1.GetString(this.Name + "." + this.ButtonCancel.Name);
            this.ButtonSendEmail.Text = rsm1.GetString(this.Name + "." + this.ButtonSendEmail.Name);

            this.LabelFrom.Text = rsm1.GetString(this.Name + "." + this.LabelFrom.Name);
        }
        // Component Declaration
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplies the combo loading and address format checks used by this form.
        /// </summary>
        private ClassForCommonFunctions ObjCommon = null;

        private ArrayList MySkill = new ArrayList();

        // Constructor
        /// <summary>
        /// This display Email Transcripts Form
        /// </summary>
        /// <param name="aSkillIDs">List of Skill ID</param>
        /// <param name="aSkillEmails">List of Skill Email</param>
        /// <param name="aParams">List of info for initialize fields (message, agent name, etc)</param>
        public FormEmailChat(List<short> aSkillIDs, List<string> aSkillEmails, string[] aParams , CultureInfo aci1, ResourceManager arsm1)
		{
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            InitializeComponent();
			ObjCommon = new ClassForCommonFunctions();

            gCI = aci1;
            gRSM = arsm1;

			// aParams must hold at least five entries in this order: message, agent name,
			// participant name, chat date and the default sending address.
			RichTextChatMessage.Text = aParams[0];
			LabelAgentName.Text = aParams[1];
			LabelParticipantName.Text = aParams[2];
			LabelChatDate.Text = aParams[3];

			// This modifies the caller's list, which afterwards holds aParams[4] at index 0 so
			// that address is loaded into the drop-down.
			aSkillEmails.Insert(0, aParams[4]);
            // Any exception from loading or selecting is thrown again and leaves the constructor.
            // No form is returned, and ApplyMyLanguage is not reached.
            try
            {
				ObjCommon.AddDropDownDefaultValue(ComboBoxFromEmail,"--Select--");
				ObjCommon.LoadSkillsToComboBox(aSkillIDs, aSkillEmails, ComboBoxFromEmail);

				// Gives the drop-down the initial focus when the form is shown.
				this.ActiveControl = ComboBoxFromEmail;

				Console.WriteLine("PARAM:" + aParams[4]);
				ComboBoxFromEmail.SelectedText = aParams[4];
				Console.WriteLine("COMBO: "+ ComboBoxFromEmail.SelectedText);

				// Selects the first item whose Text equals aParams[4]; if none matches, the
				// selection is left as the loading calls set it.
				foreach (ComboBoxItem item in ComboBoxFromEmail.Items)
				{
					// string.Equals is ordinal and case-sensitive, so an item "ABC" does not match
					// a parameter "abc" and the selection stays as it was. Every item must be a
					// ComboBoxItem, because foreach casts each one.
					if(item.Text.Equals(aParams[4]))
					{
						// The break keeps the first match, so when texts repeat, the earliest one
						// in sorted order is selected.
						ComboBoxFromEmail.SelectedItem = item;
						break;
					}
				}
                                 
            }
            catch (Exception e)
            {
                throw e;
            }

            // Runs last so the resource strings replace the designer captions set in
            // InitializeComponent.
            ApplyMyLanguage(this.gCI, this.gRSM);

        }

        #region Controls Events
        /// <summary>
        /// This method calls whenever user clicks cancel button. It disposes The Form
        /// </summary>
        /// <param name="sender">send parameter</param>
        /// <param name="e">event parameter</param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way makes ShowDialog return Cancel, so ShowEmailForm
            // returns null.
            this.Close();
        }

        /// <summary>
        /// This method calls whenever form loads
        /// </summary>
        /// <param name="sender">send parameter</param>
        /// <param name="e">event parameter</param>
        private void FormEmailChat_Load(object sender, EventArgs e)
        {
        }

        #endregion

		/// <summary>
		/// The form is left open when validation fails; only a valid form sets OK.
		/// </summary>
		private void ButtonSendEmail_Click(object sender, EventArgs e)
		{
			// When ValidateForm returns false it has already shown its message and moved focus, so
			// nothing more is done here.
			if (ValidateForm())
			{
				// Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
				DialogResult = DialogResult.OK;
			}
		}
		/// <summary>
		/// Shows the form modally and returns the trimmed entries, or null when the dialog ends
		/// with anything other than OK, such as Cancel or the close box.
		/// </summary>
		internal EmailChatData ShowEmailForm()
		{
			// ShowDialog blocks until the form closes. A form shown this way is hidden, not
			// disposed, when it closes, so its controls can still be read below.
			if (ShowDialog() == DialogResult.OK)
			{
				// FromAddress is the combo's displayed text, not the selected item's Value.
				// BodyMessage is the read-only transcript taken from aParams[0].
				return new EmailChatData
						   { 
								FromAddress = ComboBoxFromEmail.Text.Trim(),
								ToAddress = TextBoxToEmail.Text.Trim(),
								CCAddress = TextBoxCC.Text.Trim(),
								Subject =  TextBoxSubject.Text.Trim(),
								AgentNote = TextBoxAgentNotes.Text.Trim(),
								BodyMessage = RichTextChatMessage.Text.Trim()	
							};
			}
			return null;
		}

		/// <summary>
		/// Checks run in order: sending address, recipient, copy, then subject. The first failure
		/// shows its message, moves focus to that field and stops.
		/// </summary>
		private bool ValidateForm()
		{
			// The selected item must be a non-null ComboBoxItem, because its Value is read without
			// a check.
			ComboBoxItem lFromAddress = (ComboBoxItem)ComboBoxFromEmail.SelectedItem;
			// A selected item whose Value equals 0 is treated as no sending address chosen.
			if (lFromAddress.Value.Equals(0))
			{
                // The same message key is used for a missing sending address and for a missing
                // recipient.
                ClassMessageBox.ShowOkError(this.gRSM.GetString("ALERT.EMAIL.EmptyEmail"), "Tordalia");
				ComboBoxFromEmail.Focus();
				return false;
			}
			if (TextBoxToEmail.Text.Trim().Equals(string.Empty))
			{
                ClassMessageBox.ShowOkError(this.gRSM.GetString("ALERT.EMAIL.EmptyEmail"), "Tordalia");
				TextBoxToEmail.Focus();
				return false;
			}
			// The trimmed text is only tested for emptiness; the untrimmed text is what is passed
			// for format checking.
			if (!ObjCommon.IsValidEmail(TextBoxToEmail.Text))
			{
                ClassMessageBox.ShowOkError(this.gRSM.GetString("ALERT.EMAIL.InvalidEmail"), "Tordalia");
				TextBoxToEmail.Focus();
				return false;
			}
			// The copy address is optional and is only checked for format when it is not blank.
			if ((!TextBoxCC.Text.Trim().Equals(string.Empty) && (!ObjCommon.IsValidEmail(TextBoxCC.Text))))
			{
                ClassMessageBox.ShowOkError(this.gRSM.GetString("ALERT.EMAIL.InvalidEmail"), "Tordalia");
				TextBoxCC.Focus();
				return false;
			}
			// A blank or whitespace-only subject is rejected; agent notes may be empty.
			if (TextBoxSubject.Text.Trim().Equals(string.Empty))
			{
                ClassMessageBox.ShowOkError(this.gRSM.GetString("ALERT.EMAIL.EmptySubject"), "Tordalia");
				TextBoxSubject.Focus();
				return false;
			}
			// Agent notes and the message body are not checked.
			return true;
		}
        #region DISPOSE
        /// <summary>
        /// This method disposes the form
        /// </summary>
        /// <param name="disposing">true or false</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// This method initializes the form components
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenmeLix.WINDOW.FormEmailChat));
			this.ComboBoxFromEmail = new System.Windows.Forms.ComboBox();
			this.LabelTo = new System.Windows.Forms.Label();
			this.TextBoxToEmail = new System.Windows.Forms.TextBox();
			this.TextBoxCC = new System.Windows.Forms.TextBox();
			this.LabelCC = new System.Windows.Forms.Label();
			this.TextBoxSubject = new System.Windows.Forms.TextBox();
			this.LabelSubject = new System.Windows.Forms.Label();
			this.LabelAgentNotes = new System.Windows.Forms.Label();
			this.LabelAgent = new System.Windows.Forms.Label();
			this.LabelDate = new System.Windows.Forms.Label();
			this.LabelParticipant = new System.Windows.Forms.Label();
			this.GroupBoxAgent = new System.Windows.Forms.GroupBox();
			this.LabelChatDate = new System.Windows.Forms.Label();
			this.LabelParticipantName = new System.Windows.Forms.Label();
			this.LabelAgentName = new System.Windows.Forms.Label();
			this.GroupBoxEmail = new System.Windows.Forms.GroupBox();
			this.TextBoxAgentNotes = new System.Windows.Forms.TextBox();
			this.LabelFrom = new System.Windows.Forms.Label();
			this.LabelChatMessage = new System.Windows.Forms.Label();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonSendEmail = new System.Windows.Forms.Button();
			this.RichTextChatMessage = new System.Windows.Forms.RichTextBox();
			this.GroupBoxAgent.SuspendLayout();
			this.GroupBoxEmail.SuspendLayout();
			this.SuspendLayout();
			// 
			// ComboBoxFromEmail
			// 
			this.ComboBoxFromEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxFromEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComboBoxFromEmail.FormattingEnabled = true;
			this.ComboBoxFromEmail.Location = new System.Drawing.Point(116, 19);
			this.ComboBoxFromEmail.Name = "ComboBoxFromEmail";
			this.ComboBoxFromEmail.Size = new System.Drawing.Size(297, 21);
			this.ComboBoxFromEmail.Sorted = true;
			this.ComboBoxFromEmail.TabIndex = 0;
			// 
			// LabelTo
			// 
			this.LabelTo.AutoSize = true;
			this.LabelTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTo.Location = new System.Drawing.Point(9, 47);
			this.LabelTo.Name = "LabelTo";
			this.LabelTo.Size = new System.Drawing.Size(70, 13);
			this.LabelTo.TabIndex = 6;
			this.LabelTo.Text = "To Address";
			// 
			// TextBoxToEmail
			// 
			this.TextBoxToEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxToEmail.Location = new System.Drawing.Point(116, 47);
			this.TextBoxToEmail.MaxLength = 75;
			this.TextBoxToEmail.Name = "TextBoxToEmail";
			this.TextBoxToEmail.Size = new System.Drawing.Size(297, 21);
			this.TextBoxToEmail.TabIndex = 2;
			// 
			// TextBoxCC
			// 
			this.TextBoxCC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxCC.Location = new System.Drawing.Point(116, 74);
			this.TextBoxCC.Name = "TextBoxCC";
			this.TextBoxCC.Size = new System.Drawing.Size(297, 21);
			this.TextBoxCC.TabIndex = 3;
			// 
			// LabelCC
			// 
			this.LabelCC.AutoSize = true;
			this.LabelCC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCC.Location = new System.Drawing.Point(9, 77);
			this.LabelCC.Name = "LabelCC";
			this.LabelCC.Size = new System.Drawing.Size(75, 13);
			this.LabelCC.TabIndex = 8;
			this.LabelCC.Text = "CC Address";
			// 
			// TextBoxSubject
			// 
			this.TextBoxSubject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxSubject.Location = new System.Drawing.Point(116, 101);
			this.TextBoxSubject.Name = "TextBoxSubject";
			this.TextBoxSubject.Size = new System.Drawing.Size(297, 21);
			this.TextBoxSubject.TabIndex = 4;
			// 
			// LabelSubject
			// 
			this.LabelSubject.AutoSize = true;
			this.LabelSubject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSubject.Location = new System.Drawing.Point(9, 101);
			this.LabelSubject.Name = "LabelSubject";
			this.LabelSubject.Size = new System.Drawing.Size(50, 13);
			this.LabelSubject.TabIndex = 11;
			this.LabelSubject.Text = "Subject";
			// 
			// LabelAgentNotes
			// 
			this.LabelAgentNotes.AutoSize = true;
			this.LabelAgentNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAgentNotes.Location = new System.Drawing.Point(12, 135);
			this.LabelAgentNotes.Name = "LabelAgentNotes";
			this.LabelAgentNotes.Size = new System.Drawing.Size(76, 13);
			this.LabelAgentNotes.TabIndex = 12;
			this.LabelAgentNotes.Text = "Agent Notes";
			// 
			// LabelAgent
			// 
			this.LabelAgent.AutoSize = true;
			this.LabelAgent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAgent.Location = new System.Drawing.Point(7, 16);
			this.LabelAgent.Name = "LabelAgent";
			this.LabelAgent.Size = new System.Drawing.Size(77, 13);
			this.LabelAgent.TabIndex = 14;
			this.LabelAgent.Text = "Agent Name";
			// 
			// LabelDate
			// 
			this.LabelDate.AutoSize = true;
			this.LabelDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDate.Location = new System.Drawing.Point(7, 60);
			this.LabelDate.Name = "LabelDate";
			this.LabelDate.Size = new System.Drawing.Size(69, 13);
			this.LabelDate.TabIndex = 16;
			this.LabelDate.Text = "Chat Date ";
			// 
			// LabelParticipant
			// 
			this.LabelParticipant.AutoSize = true;
			this.LabelParticipant.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelParticipant.Location = new System.Drawing.Point(7, 38);
			this.LabelParticipant.Name = "LabelParticipant";
			this.LabelParticipant.Size = new System.Drawing.Size(104, 13);
			this.LabelParticipant.TabIndex = 15;
			this.LabelParticipant.Text = "Participant Name";
			// 
			// GroupBoxAgent
			// 
			this.GroupBoxAgent.Controls.Add(this.LabelChatDate);
			this.GroupBoxAgent.Controls.Add(this.LabelParticipantName);
			this.GroupBoxAgent.Controls.Add(this.LabelAgentName);
			this.GroupBoxAgent.Controls.Add(this.LabelParticipant);
			this.GroupBoxAgent.Controls.Add(this.LabelDate);
			this.GroupBoxAgent.Controls.Add(this.LabelAgent);
			this.GroupBoxAgent.Location = new System.Drawing.Point(11, 259);
			this.GroupBoxAgent.Name = "GroupBoxAgent";
			this.GroupBoxAgent.Size = new System.Drawing.Size(422, 100);
			this.GroupBoxAgent.TabIndex = 18;
			this.GroupBoxAgent.TabStop = false;
			// 
			// LabelChatDate
			// 
			this.LabelChatDate.AutoSize = true;
			this.LabelChatDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelChatDate.Location = new System.Drawing.Point(143, 60);
			this.LabelChatDate.Name = "LabelChatDate";
			this.LabelChatDate.Size = new System.Drawing.Size(65, 13);
			this.LabelChatDate.TabIndex = 19;
			this.LabelChatDate.Text = "Chat Date";
			// 
			// LabelParticipantName
			// 
			this.LabelParticipantName.AutoSize = true;
			this.LabelParticipantName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelParticipantName.Location = new System.Drawing.Point(143, 38);
			this.LabelParticipantName.Name = "LabelParticipantName";
			this.LabelParticipantName.Size = new System.Drawing.Size(67, 13);
			this.LabelParticipantName.TabIndex = 18;
			this.LabelParticipantName.Text = "Participant";
			// 
			// LabelAgentName
			// 
			this.LabelAgentName.AutoSize = true;
			this.LabelAgentName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAgentName.Location = new System.Drawing.Point(143, 16);
			this.LabelAgentName.Name = "LabelAgentName";
			this.LabelAgentName.Size = new System.Drawing.Size(77, 13);
			this.LabelAgentName.TabIndex = 17;
			this.LabelAgentName.Text = "Agent Name";
			// 
			// GroupBoxEmail
			// 
			this.GroupBoxEmail.Controls.Add(this.TextBoxAgentNotes);
			this.GroupBoxEmail.Controls.Add(this.LabelAgentNotes);
			this.GroupBoxEmail.Controls.Add(this.ComboBoxFromEmail);
			this.GroupBoxEmail.Controls.Add(this.LabelSubject);
			this.GroupBoxEmail.Controls.Add(this.LabelFrom);
			this.GroupBoxEmail.Controls.Add(this.TextBoxSubject);
			this.GroupBoxEmail.Controls.Add(this.LabelTo);
			this.GroupBoxEmail.Controls.Add(this.TextBoxCC);
			this.GroupBoxEmail.Controls.Add(this.TextBoxToEmail);
			this.GroupBoxEmail.Controls.Add(this.LabelCC);
			this.GroupBoxEmail.Location = new System.Drawing.Point(11, 7);
			this.GroupBoxEmail.Name = "GroupBoxEmail";
			this.GroupBoxEmail.Size = new System.Drawing.Size(425, 233);
			this.GroupBoxEmail.TabIndex = 19;
			this.GroupBoxEmail.TabStop = false;
			// 
			// TextBoxAgentNotes
			// 
			this.TextBoxAgentNotes.Location = new System.Drawing.Point(12, 162);
			this.TextBoxAgentNotes.Multiline = true;
			this.TextBoxAgentNotes.Name = "TextBoxAgentNotes";
			this.TextBoxAgentNotes.Size = new System.Drawing.Size(401, 65);
			this.TextBoxAgentNotes.TabIndex = 5;
			// 
			// LabelFrom
			// 
			this.LabelFrom.AutoSize = true;
			this.LabelFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFrom.Location = new System.Drawing.Point(9, 19);
			this.LabelFrom.Name = "LabelFrom";
			this.LabelFrom.Size = new System.Drawing.Size(86, 13);
			this.LabelFrom.TabIndex = 4;
			this.LabelFrom.Text = "From Address";
			// 
			// LabelChatMessage
			// 
			this.LabelChatMessage.AutoSize = true;
			this.LabelChatMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelChatMessage.Location = new System.Drawing.Point(12, 243);
			this.LabelChatMessage.Name = "LabelChatMessage";
			this.LabelChatMessage.Size = new System.Drawing.Size(93, 13);
			this.LabelChatMessage.TabIndex = 20;
			this.LabelChatMessage.Text = "Chat Messages";
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonCancel.Location = new System.Drawing.Point(127, 450);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(86, 23);
			this.ButtonCancel.TabIndex = 8;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// ButtonSendEmail
			// 
			this.ButtonSendEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ButtonSendEmail.Location = new System.Drawing.Point(11, 450);
			this.ButtonSendEmail.Name = "ButtonSendEmail";
			this.ButtonSendEmail.Size = new System.Drawing.Size(95, 23);
			this.ButtonSendEmail.TabIndex = 7;
			this.ButtonSendEmail.Text = "Send Email";
			this.ButtonSendEmail.UseVisualStyleBackColor = true;
			this.ButtonSendEmail.Click += new System.EventHandler(this.ButtonSendEmail_Click);
			// 
			// RichTextChatMessage
			// 
			this.RichTextChatMessage.Location = new System.Drawing.Point(11, 374);
			this.RichTextChatMessage.Name = "RichTextChatMessage";
			this.RichTextChatMessage.ReadOnly = true;
			this.RichTextChatMessage.Size = new System.Drawing.Size(422, 70);
			this.RichTextChatMessage.TabIndex = 53;
			this.RichTextChatMessage.Text = "";
			// 
			// FormEmailChat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(453, 485);
			this.Controls.Add(this.RichTextChatMessage);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonSendEmail);
			this.Controls.Add(this.LabelChatMessage);
			this.Controls.Add(this.GroupBoxAgent);
			this.Controls.Add(this.GroupBoxEmail);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEmailChat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = global::RenmeLix.Properties.Resources.logo_icon1;
			this.Text = "Email Chat Transcripts";
			this.Load += new System.EventHandler(this.FormEmailChat_Load);
			this.GroupBoxAgent.ResumeLayout(false);
			this.GroupBoxAgent.PerformLayout();
			this.GroupBoxEmail.ResumeLayout(false);
			this.GroupBoxEmail.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

       }
        #endregion
	}

    #endregion #region Class
}
