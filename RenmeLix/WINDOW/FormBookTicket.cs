/*
 * Shows a dialog that books a ticket from a chat, using values the caller passes in an ordered
 * dictionary. The constructor builds the controls, reads the starting skill id and sets all
 * visible texts from the resource manager. On load it fills the status and priority lists, shows
 * the chat message and only then wires the skill handler. Submit checks the email and sends the
 * ids, the trimmed texts and the selected combo values to ClassCommon.ObjChat.BookTicket. A
 * positive result replaces the panel with the success label.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using RenmeLix.Common;
using TordaliaMessageBox;

namespace RenmeLix.WINDOW
{
    public class FormBookTicket : Form
    {
        
        #region --Declaration para--


        private ClassForCommonFunctions ObjCommon = null;
        private CultureInfo gCI;
        ResourceManager gRSM;

        ArrayList MySkill = new ArrayList();
        Hashtable HTCategory;

        #region --Status types--
        /// <summary>
        /// These numbers become the item values of the status and priority lists, and submit reads
        /// them back from the selected ComboBoxItem.
        /// </summary>
        private int StatusOpen = 1;
        private int StatusClose = 2;
        #endregion
        #region --Priority types--
        private int PriorityNormal = 1;
        private int PriorityHigh = 2;
        #endregion
        #region --Skills--
        /// <summary>
        /// Starts from FormParams["skill_id"] and is replaced whenever the user picks another
        /// skill. Its current value is sent to BookTicket.
        /// </summary>
        public int SkillId = 0;
        #endregion
        /// <summary>
        /// Keys read here are skill_id, chat_message, operator_id, partner_id, visitor_id and
        /// chat_id. A missing key yields null, which Convert.ToInt32 turns into 0.
        /// </summary>
        OrderedDictionary FormParams = new OrderedDictionary();
        /// <summary>
        /// The returned id is appended with no separator, so a result of 57 shows "...Ticket id57".
        /// </summary>
        string SuccessMessage = "Ticket has been booked successfully - Ticket id";

        #endregion

        #region --Controls--
        private IContainer components = null;
        private Panel PanelBookTicket;
        private Button ButtonCancel;
        private Label LabelEmail;
        public TextBox TextBoxEmail;
        public Label LabelVisitorName;
        private Label LabelVisitor;
        public Label LabelChatMessage;
        public TextBox TextBoxAgentNotes;
        private Label LabelAgentNotes;
        public ComboBox ComboBoxStatus;
        private Label LabelStatus;
        public ComboBox ComboBoxAssignto;
        private Label LabelAssignto;
        public ComboBox ComboBoxPriority;
        private Label LabelPriority;
        public ComboBox ComboBoxCategory;
        private Label LabelCategory;
        private Label LabelIssue;
        public TextBox TextBoxIssue;
        public ComboBox ComboBoxSkill;
        private Label LabelDepartment;
        public Label LabelSuccess;
        public Button ButtonSubmit;
        public RichTextBox RichTextChatMessage;
        #endregion

        #region --Constructor--
        public FormBookTicket(ArrayList aMySkill, Hashtable aHTCategory, OrderedDictionary ObjDictionary, CultureInfo ci1, ResourceManager rsm1)
        {
            InitializeComponent();
            LabelSuccess.Visible = false;
            ObjCommon = new ClassForCommonFunctions();
            HTCategory = new Hashtable();
            MySkill = aMySkill;
            HTCategory = aHTCategory;
            FormParams = ObjDictionary;            
            // A missing "skill_id" gives 0, and a non-numeric string throws FormatException out of
            // the constructor.
            SkillId=Convert.ToInt32(FormParams["skill_id"]);
            // This must follow InitializeComponent, because it writes to the controls created
            // there.
            ApplyMyLanguage(ci1, rsm1);
        }
        #endregion

        #region --Custom Language To Forms--
        /// <summary>
        /// Each key is the form Name, a dot and the control Name, such as
        /// "FormBookTicket.LabelEmail"; the title uses "FormBookTicket.Text". The stored manager is
        /// used later by ValidateForm for its alert texts.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            this.gCI = ci1;
            this.gRSM = rsm1;
            //Change control to display in user selected language 
            this.Text = rsm1.GetString(this.Name + ".Text");            
            ButtonCancel.Text = rsm1.GetString(this.Name + "." + ButtonCancel.Name);
            LabelEmail.Text = rsm1.GetString(this.Name + "." + LabelEmail.Name);
            LabelVisitorName.Text = rsm1.GetString(this.Name + "." + LabelVisitorName.Name);
            LabelVisitor.Text = rsm1.GetString(this.Name + "." + LabelVisitor.Name);
            LabelChatMessage.Text = rsm1.GetString(this.Name + "." + LabelChatMessage.Name);
            LabelAgentNotes.Text = rsm1.GetString(this.Name + "." + LabelAgentNotes.Name);
            LabelStatus.Text = rsm1.GetString(this.Name + "." + LabelStatus.Name);
            LabelAssignto.Text = rsm1.GetString(this.Name + "." + LabelAssignto.Name);
            LabelPriority.Text = rsm1.GetString(this.Name + "." + LabelPriority.Name);
            LabelCategory.Text = rsm1.GetString(this.Name + "." + LabelCategory.Name);
            LabelIssue.Text = rsm1.GetString(this.Name + "." + LabelIssue.Name);
            LabelDepartment.Text = rsm1.GetString(this.Name + "." + LabelDepartment.Name);
            // This text is overwritten with SuccessMessage and the ticket id after a successful
            // booking.
            LabelSuccess.Text = rsm1.GetString(this.Name + "." + LabelSuccess.Name);
            ButtonSubmit.Text = rsm1.GetString(this.Name + "." + ButtonSubmit.Name);
        }
        #endregion

        #region --Controls Events--

        private void ComboBoxSkill_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If the selected item is not a ComboBoxItem, the `as` cast gives null and reading
                // Value throws.
                SkillId = Convert.ToInt32((this.ComboBoxSkill.SelectedItem as ComboBoxItem).Value);
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// This is called only from the Load handler, so skill changes made before the form loads
        /// do not update SkillId.
        /// </summary>
        private void SetEvents()
        {
            ComboBoxSkill.SelectedIndexChanged += new EventHandler(ComboBoxSkill_SelectedIndexChanged);
        }
        #endregion

        #region --Form Load--
        private void FormBookTicket_Load(object sender, EventArgs e)
        {
            try
            {
                // The "--Select--" entries are passed in before FiillDropDownStatus adds the real
                // options.
                ObjCommon.AddDropDownDefaultValue(ComboBoxStatus, "--Select--");                
                ObjCommon.AddDropDownDefaultValue(ComboBoxPriority, "--Select--");

                FiillDropDownStatus();
                // If "chat_message" is missing, ToString on null throws and the load fails.
                RichTextChatMessage.Text = FormParams["chat_message"].ToString();
                SetEvents();
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        
        /// <summary>
        /// Each option is added only when its key exists in ClassCommon.ReadResourceHash. The
        /// numeric constant is used as the item value and the resource text as the label. If no key
        /// exists, the list keeps only the default entry.
        /// </summary>
        private void FiillDropDownStatus()
        {
            try
            {                
                if (ClassCommon.ReadResourceHash.Contains("TicketStatusOpen"))
                    ObjCommon.AddToDropDownList(StatusOpen, ClassCommon.ReadResourceHash["TicketStatusOpen"].ToString(), ComboBoxStatus);
                if (ClassCommon.ReadResourceHash.Contains("TicketStatusClose"))
                    ObjCommon.AddToDropDownList(StatusClose, ClassCommon.ReadResourceHash["TicketStatusClose"].ToString(), ComboBoxStatus);

                if (ClassCommon.ReadResourceHash.Contains("TicketPriorityNormal"))
                    ObjCommon.AddToDropDownList(PriorityNormal, ClassCommon.ReadResourceHash["TicketPriorityNormal"].ToString(), ComboBoxPriority);
                if (ClassCommon.ReadResourceHash.Contains("TicketPriorityHigh"))
                    ObjCommon.AddToDropDownList(PriorityHigh, ClassCommon.ReadResourceHash["TicketPriorityHigh"].ToString(), ComboBoxPriority);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The empty check comes first, so an address of only spaces gets the EmptyEmail alert, not
        /// InvalidEmail. On either failure the email box takes focus and submit sends nothing.
        /// </summary>
        public bool ValidateForm()
        {
            if (TextBoxEmail.Text.Trim().Equals(string.Empty))
            {
                ClassMessageBox.ShowOkError(gRSM.GetString("ALERT.EMAIL.EmptyEmail"), "Tordalia");
                TextBoxEmail.Focus();
                return false;
            }
            else if (!ObjCommon.IsValidEmail(TextBoxEmail.Text))
            {
                ClassMessageBox.ShowOkError(gRSM.GetString("ALERT.EMAIL.InvalidEmail"), "Tordalia");
                TextBoxEmail.Focus();
                return false;
            }
            return true;
        }
        #endregion                
        #region--Button Save and Cancel--
        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    // All four combo boxes need a selected ComboBoxItem here; with no selection,
                    // the cast gives null and the call throws before booking.
                    Int32 result = ClassCommon.ObjChat.BookTicket(Convert.ToInt32(FormParams["operator_id"]), Convert.ToInt32(FormParams["partner_id"]),
                                                          Convert.ToInt64(FormParams["visitor_id"]), SkillId, Convert.ToInt32(FormParams["chat_id"]),
                                                          TextBoxEmail.Text.Trim(), TextBoxAgentNotes.Text.Trim(), TextBoxIssue.Text.Trim(),
                                                          Convert.ToInt32((this.ComboBoxStatus.SelectedItem as ComboBoxItem).Value), Convert.ToInt32((this.ComboBoxCategory.SelectedItem as ComboBoxItem).Value),
                                                          Convert.ToInt32((this.ComboBoxPriority.SelectedItem as ComboBoxItem).Value), Convert.ToInt32((this.ComboBoxAssignto.SelectedItem as ComboBoxItem).Value));
                    // A positive result is taken as the new ticket id. Zero or less keeps the
                    // panel open for another try and shows no message.
                    if (result > 0)
                    {
                        // LabelSuccess is a direct child of the form, not of the panel, so it
                        // stays visible after the panel is hidden.
                        PanelBookTicket.Visible = false;
                        LabelSuccess.Text = SuccessMessage + result;
                        LabelSuccess.Visible = true;
                    }
                    else
                    {
                        LabelSuccess.Visible = false;
                        PanelBookTicket.Visible = true;
                    }
                }
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
            
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region --Designer--
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel holds every input control, and LabelSuccess sits above it at the top of the
        /// form. Load and both button handlers are wired here, while the skill handler is wired
        /// later in SetEvents.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelSuccess = new Label();
            this.PanelBookTicket = new Panel();
            this.RichTextChatMessage = new RichTextBox();
            this.ButtonCancel = new Button();
            this.ButtonSubmit = new Button();
            this.LabelEmail = new Label();
            this.TextBoxEmail = new TextBox();
            this.LabelVisitorName = new Label();
            this.LabelVisitor = new Label();
            this.LabelChatMessage = new Label();
            this.TextBoxAgentNotes = new TextBox();
            this.LabelAgentNotes = new Label();
            this.ComboBoxStatus = new ComboBox();
            this.LabelStatus = new Label();
            this.ComboBoxAssignto = new ComboBox();
            this.LabelAssignto = new Label();
            this.ComboBoxPriority = new ComboBox();
            this.LabelPriority = new Label();
            this.ComboBoxCategory = new ComboBox();
            this.LabelCategory = new Label();
            this.LabelIssue = new Label();
            this.TextBoxIssue = new TextBox();
            this.ComboBoxSkill = new ComboBox();
            this.LabelDepartment = new Label();
            this.PanelBookTicket.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelSuccess
            // 
            this.LabelSuccess.AutoSize = true;
            this.LabelSuccess.BackColor = SystemColors.ActiveCaptionText;
            this.LabelSuccess.Font = new Font("Verdana", 8.25F, FontStyle.Bold | FontStyle.Italic);
            this.LabelSuccess.Location = new Point(12, 9);
            this.LabelSuccess.Name = "LabelSuccess";
            this.LabelSuccess.Size = new Size(57, 13);
            this.LabelSuccess.TabIndex = 26;
            this.LabelSuccess.Text = "Success";
            // 
            // PanelBookTicket
            // 
            this.PanelBookTicket.Controls.Add(this.RichTextChatMessage);
            this.PanelBookTicket.Controls.Add(this.ButtonCancel);
            this.PanelBookTicket.Controls.Add(this.ButtonSubmit);
            this.PanelBookTicket.Controls.Add(this.LabelEmail);
            this.PanelBookTicket.Controls.Add(this.TextBoxEmail);
            this.PanelBookTicket.Controls.Add(this.LabelVisitorName);
            this.PanelBookTicket.Controls.Add(this.LabelVisitor);
            this.PanelBookTicket.Controls.Add(this.LabelChatMessage);
            this.PanelBookTicket.Controls.Add(this.TextBoxAgentNotes);
            this.PanelBookTicket.Controls.Add(this.LabelAgentNotes);
            this.PanelBookTicket.Controls.Add(this.ComboBoxStatus);
            this.PanelBookTicket.Controls.Add(this.LabelStatus);
            this.PanelBookTicket.Controls.Add(this.ComboBoxAssignto);
            this.PanelBookTicket.Controls.Add(this.LabelAssignto);
            this.PanelBookTicket.Controls.Add(this.ComboBoxPriority);
            this.PanelBookTicket.Controls.Add(this.LabelPriority);
            this.PanelBookTicket.Controls.Add(this.ComboBoxCategory);
            this.PanelBookTicket.Controls.Add(this.LabelCategory);
            this.PanelBookTicket.Controls.Add(this.LabelIssue);
            this.PanelBookTicket.Controls.Add(this.TextBoxIssue);
            this.PanelBookTicket.Controls.Add(this.ComboBoxSkill);
            this.PanelBookTicket.Controls.Add(this.LabelDepartment);
            this.PanelBookTicket.Location = new Point(12, 30);
            this.PanelBookTicket.Name = "PanelBookTicket";
            this.PanelBookTicket.Size = new Size(476, 475);
            this.PanelBookTicket.TabIndex = 29;
            // 
            // RichTextChatMessage
            // 
            this.RichTextChatMessage.Location = new Point(16, 358);
            this.RichTextChatMessage.Name = "RichTextChatMessage";
            this.RichTextChatMessage.ReadOnly = true;
            this.RichTextChatMessage.Size = new Size(362, 70);
            this.RichTextChatMessage.TabIndex = 52;
            this.RichTextChatMessage.Text = "";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new Font("Verdana", 8.25F);
            this.ButtonCancel.Location = new Point(132, 434);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(86, 23);
            this.ButtonCancel.TabIndex = 50;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonSubmit
            // 
            this.ButtonSubmit.Font = new Font("Verdana", 8.25F);
            this.ButtonSubmit.Location = new Point(16, 434);
            this.ButtonSubmit.Name = "ButtonSubmit";
            this.ButtonSubmit.Size = new Size(95, 23);
            this.ButtonSubmit.TabIndex = 49;
            this.ButtonSubmit.Text = "Book Ticket";
            this.ButtonSubmit.UseVisualStyleBackColor = true;
            this.ButtonSubmit.Click += new EventHandler(this.ButtonSubmit_Click);
            // 
            // LabelEmail
            // 
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Font = new Font("Verdana", 8.25F);
            this.LabelEmail.Location = new Point(13, 38);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new Size(78, 13);
            this.LabelEmail.TabIndex = 48;
            this.LabelEmail.Text = "Visitor Email";
            // 
            // TextBoxEmail
            // 
            this.TextBoxEmail.Font = new Font("Verdana", 8.25F);
            this.TextBoxEmail.Location = new Point(139, 38);
            this.TextBoxEmail.MaxLength = 75;
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Size = new Size(297, 21);
            this.TextBoxEmail.TabIndex = 47;
            // 
            // LabelVisitorName
            // 
            this.LabelVisitorName.AutoSize = true;
            this.LabelVisitorName.Font = new Font("Verdana", 8.25F);
            this.LabelVisitorName.Location = new Point(140, 11);
            this.LabelVisitorName.Name = "LabelVisitorName";
            this.LabelVisitorName.Size = new Size(80, 13);
            this.LabelVisitorName.TabIndex = 46;
            this.LabelVisitorName.Text = "Visitor Name";
            // 
            // LabelVisitor
            // 
            this.LabelVisitor.AutoSize = true;
            this.LabelVisitor.Font = new Font("Verdana", 8.25F);
            this.LabelVisitor.Location = new Point(13, 11);
            this.LabelVisitor.Name = "LabelVisitor";
            this.LabelVisitor.Size = new Size(80, 13);
            this.LabelVisitor.TabIndex = 45;
            this.LabelVisitor.Text = "Visitor Name";
            // 
            // LabelChatMessage
            // 
            this.LabelChatMessage.AutoSize = true;
            this.LabelChatMessage.Font = new Font("Verdana", 8.25F);
            this.LabelChatMessage.Location = new Point(13, 342);
            this.LabelChatMessage.Name = "LabelChatMessage";
            this.LabelChatMessage.Size = new Size(93, 13);
            this.LabelChatMessage.TabIndex = 43;
            this.LabelChatMessage.Text = "Chat Messages";
            // 
            // TextBoxAgentNotes
            // 
            this.TextBoxAgentNotes.Location = new Point(16, 258);
            this.TextBoxAgentNotes.Multiline = true;
            this.TextBoxAgentNotes.Name = "TextBoxAgentNotes";
            this.TextBoxAgentNotes.Size = new Size(362, 70);
            this.TextBoxAgentNotes.TabIndex = 42;
            // 
            // LabelAgentNotes
            // 
            this.LabelAgentNotes.AutoSize = true;
            this.LabelAgentNotes.Font = new Font("Verdana", 8.25F);
            this.LabelAgentNotes.Location = new Point(13, 242);
            this.LabelAgentNotes.Name = "LabelAgentNotes";
            this.LabelAgentNotes.Size = new Size(280, 13);
            this.LabelAgentNotes.TabIndex = 41;
            this.LabelAgentNotes.Text = "Agent Notes will be added as Internal message ";
            // 
            // ComboBoxStatus
            // 
            this.ComboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxStatus.Font = new Font("Verdana", 8.25F);
            this.ComboBoxStatus.FormattingEnabled = true;
            this.ComboBoxStatus.Location = new Point(139, 200);
            this.ComboBoxStatus.Name = "ComboBoxStatus";
            this.ComboBoxStatus.Size = new Size(230, 21);
            this.ComboBoxStatus.TabIndex = 39;
            // 
            // LabelStatus
            // 
            this.LabelStatus.AutoSize = true;
            this.LabelStatus.Font = new Font("Verdana", 8.25F);
            this.LabelStatus.Location = new Point(13, 203);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new Size(81, 13);
            this.LabelStatus.TabIndex = 40;
            this.LabelStatus.Text = "Ticket Status";
            // 
            // ComboBoxAssignto
            // 
            this.ComboBoxAssignto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxAssignto.Font = new Font("Verdana", 8.25F);
            this.ComboBoxAssignto.FormattingEnabled = true;
            this.ComboBoxAssignto.Location = new Point(139, 173);
            this.ComboBoxAssignto.Name = "ComboBoxAssignto";
            this.ComboBoxAssignto.Size = new Size(230, 21);
            this.ComboBoxAssignto.Sorted = true;
            this.ComboBoxAssignto.TabIndex = 37;
            // 
            // LabelAssignto
            // 
            this.LabelAssignto.AutoSize = true;
            this.LabelAssignto.Font = new Font("Verdana", 8.25F);
            this.LabelAssignto.Location = new Point(13, 176);
            this.LabelAssignto.Name = "LabelAssignto";
            this.LabelAssignto.Size = new Size(62, 13);
            this.LabelAssignto.TabIndex = 38;
            this.LabelAssignto.Text = "Assign To";
            // 
            // ComboBoxPriority
            // 
            this.ComboBoxPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxPriority.Font = new Font("Verdana", 8.25F);
            this.ComboBoxPriority.FormattingEnabled = true;
            this.ComboBoxPriority.Location = new Point(139, 146);
            this.ComboBoxPriority.Name = "ComboBoxPriority";
            this.ComboBoxPriority.Size = new Size(230, 21);
            this.ComboBoxPriority.TabIndex = 35;
            // 
            // LabelPriority
            // 
            this.LabelPriority.AutoSize = true;
            this.LabelPriority.Font = new Font("Verdana", 8.25F);
            this.LabelPriority.Location = new Point(13, 149);
            this.LabelPriority.Name = "LabelPriority";
            this.LabelPriority.Size = new Size(48, 13);
            this.LabelPriority.TabIndex = 36;
            this.LabelPriority.Text = "Priority";
            // 
            // ComboBoxCategory
            // 
            this.ComboBoxCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxCategory.Font = new Font("Verdana", 8.25F);
            this.ComboBoxCategory.FormattingEnabled = true;
            this.ComboBoxCategory.Location = new Point(139, 119);
            this.ComboBoxCategory.Name = "ComboBoxCategory";
            this.ComboBoxCategory.Size = new Size(230, 21);
            this.ComboBoxCategory.TabIndex = 33;
            // 
            // LabelCategory
            // 
            this.LabelCategory.AutoSize = true;
            this.LabelCategory.Font = new Font("Verdana", 8.25F);
            this.LabelCategory.Location = new Point(13, 122);
            this.LabelCategory.Name = "LabelCategory";
            this.LabelCategory.Size = new Size(60, 13);
            this.LabelCategory.TabIndex = 34;
            this.LabelCategory.Text = "Category";
            // 
            // LabelIssue
            // 
            this.LabelIssue.AutoSize = true;
            this.LabelIssue.Font = new Font("Verdana", 8.25F);
            this.LabelIssue.Location = new Point(13, 65);
            this.LabelIssue.Name = "LabelIssue";
            this.LabelIssue.Size = new Size(66, 13);
            this.LabelIssue.TabIndex = 32;
            this.LabelIssue.Text = "Issue Title";
            // 
            // TextBoxIssue
            // 
            this.TextBoxIssue.Font = new Font("Verdana", 8.25F);
            this.TextBoxIssue.Location = new Point(139, 65);
            this.TextBoxIssue.MaxLength = 75;
            this.TextBoxIssue.Name = "TextBoxIssue";
            this.TextBoxIssue.Size = new Size(297, 21);
            this.TextBoxIssue.TabIndex = 31;
            // 
            // ComboBoxSkill
            // 
            this.ComboBoxSkill.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxSkill.Font = new Font("Verdana", 8.25F);
            this.ComboBoxSkill.FormattingEnabled = true;
            this.ComboBoxSkill.Location = new Point(139, 92);
            this.ComboBoxSkill.Name = "ComboBoxSkill";
            this.ComboBoxSkill.Size = new Size(230, 21);
            this.ComboBoxSkill.Sorted = true;
            this.ComboBoxSkill.TabIndex = 29;
            // 
            // LabelDepartment
            // 
            this.LabelDepartment.AutoSize = true;
            this.LabelDepartment.Font = new Font("Verdana", 8.25F);
            this.LabelDepartment.Location = new Point(13, 95);
            this.LabelDepartment.Name = "LabelDepartment";
            this.LabelDepartment.Size = new Size(75, 13);
            this.LabelDepartment.TabIndex = 30;
            this.LabelDepartment.Text = "Department";
            // 
            // FormBookTicket
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 517);
            this.Controls.Add(this.LabelSuccess);
            this.Controls.Add(this.PanelBookTicket);
            this.Icon = RenmeLix.Properties.Resources.logo_icon1;
            this.MaximizeBox = false;
            this.Name = "FormBookTicket";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Book Ticket";
            this.Load += new EventHandler(this.FormBookTicket_Load);
            this.PanelBookTicket.ResumeLayout(false);
            this.PanelBookTicket.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
