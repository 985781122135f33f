/*
 * A WinForms panel that stacks an operator status bar, a search and skill filter row, and an
 * operator tree, along with two context menus, a tooltip and an icon list for the host to use.
 * InitializeComponent builds and lays out every control, and AppsSettings then styles the status
 * label. The culture-aware constructor finishes by overwriting the designer texts with strings
 * from a resource manager.
 */
namespace RenmeLix.TordaliaUserControls
{
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;
    using System.Drawing;
    using RenmeLix.Common;

    /// <summary>
    /// Operator list panel. Its public controls and context menus are populated and wired up by the
    /// code that hosts it.
    /// </summary>
    public class UserControlOperatorPanel : UserControl
    {
        /// <summary>
        /// label22 is only a background strip: TextBoxSearch and ComboBoxSkill are placed at fixed
        /// points (y = 31) inside its band, which runs from y = 30 to y = 58.
        /// </summary>
        private Label label22;
        public TextBox TextBoxSearch;
        public ComboBox ComboBoxSkill;
        public TreeView TreeViewOperatorList;
        public ContextMenuStrip ContextMenuOperatorChat;
        private ToolStripMenuItem MenuItemOperatorChat;
        private ToolStripMenuItem MenuItemOfflineMessage;
        private ToolStripMenuItem MenuItemInviteConference;
        private ToolStripMenuItem MenuItemLeaveConference;
        private ToolStripMenuItem MenuItemArchive;
        public ContextMenuStrip ContextMenuOperatorStatus;
        private ToolStripMenuItem MenuItemAvailable;
        private ToolStripMenuItem MenuItemAway;
        public ImageList ImageListOperator;
        public Label LabelStatus;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        #region Live Chat V1
        #region CTR
        public UserControlOperatorPanel()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because LabelStatus is created there.
            AppsSettings();
        }
        public UserControlOperatorPanel(CultureInfo ci1, ResourceManager rsm1)
        {
            // This call sets this.Name to "UserControlOperatorPanel", and ApplyMyLanguage builds
            // every resource key from that name.
            InitializeComponent();
            AppsSettings();
            // Runs last so that localized texts replace the designer defaults.
            ApplyMyLanguage(ci1, rsm1);
        }
        #endregion
        #region Defaults
        private void AppsSettings()
        {

            // The hand cursor marks the status label as clickable, for use with the status context
            // menu.
            LabelStatus.Cursor = Cursors.Hand;
        }
        #endregion


        #region FormSettings
        /// <summary>
        /// The components container owns both context menus, the image list and the tooltip, so
        /// disposing it releases all of them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Docking works in reverse order of addition. LabelStatus is added last, so it docks first
        /// at y = 2, label22 docks below it at y = 30, and the tree fills the rest. All chat menu
        /// items start disabled, and the two conference items start hidden. The Tag strings and the
        /// image keys at indexes 0 to 7 are left for outside code to read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlOperatorPanel));
            this.LabelStatus = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.TextBoxSearch = new System.Windows.Forms.TextBox();
            this.ComboBoxSkill = new System.Windows.Forms.ComboBox();
            this.TreeViewOperatorList = new System.Windows.Forms.TreeView();
            this.ContextMenuOperatorChat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemOperatorChat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemOfflineMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemInviteConference = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLeaveConference = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemArchive = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuOperatorStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAway = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageListOperator = new System.Windows.Forms.ImageList(this.components);
             this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ContextMenuOperatorChat.SuspendLayout();
            this.ContextMenuOperatorStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelStatus
            // 
            this.LabelStatus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStatus.Location = new System.Drawing.Point(2, 2);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(404, 28);
            this.LabelStatus.TabIndex = 3;
            this.LabelStatus.Text = "Agent Joo7 (Online)";
            this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(2, 30);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(2);
            this.label22.Size = new System.Drawing.Size(404, 28);
            this.label22.TabIndex = 4;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxSearch
            // 
            this.TextBoxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxSearch.Location = new System.Drawing.Point(3, 31);
            this.TextBoxSearch.Name = "TextBoxSearch";
            this.TextBoxSearch.Size = new System.Drawing.Size(107, 20);
            this.TextBoxSearch.TabIndex = 8;
            // 
            // ComboBoxSkill
            // 
            this.ComboBoxSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSkill.FormattingEnabled = true;
            this.ComboBoxSkill.Location = new System.Drawing.Point(116, 31);
            this.ComboBoxSkill.Name = "ComboBoxSkill";
            this.ComboBoxSkill.Size = new System.Drawing.Size(98, 21);
            this.ComboBoxSkill.TabIndex = 7;
            // 
            // TreeViewOperatorList
            // 
            this.TreeViewOperatorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewOperatorList.HideSelection = false;
            this.TreeViewOperatorList.Location = new System.Drawing.Point(2, 58);
            this.TreeViewOperatorList.Name = "TreeViewOperatorList";
            this.TreeViewOperatorList.ShowLines = false;
            this.TreeViewOperatorList.ShowPlusMinus = false;
            this.TreeViewOperatorList.ShowRootLines = false;
            this.TreeViewOperatorList.Size = new System.Drawing.Size(404, 240);
            this.TreeViewOperatorList.TabIndex = 9;
            // 
            // ContextMenuOperatorChat
            // 
            this.ContextMenuOperatorChat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemOperatorChat,
            this.MenuItemOfflineMessage,
            this.MenuItemInviteConference,
            this.MenuItemLeaveConference,
            this.MenuItemArchive});
            this.ContextMenuOperatorChat.Name = "ContextMenuOperator";
            this.ContextMenuOperatorChat.Size = new System.Drawing.Size(169, 114);
            // 
            // MenuItemOperatorChat
            // 
            this.MenuItemOperatorChat.Enabled = false;
            this.MenuItemOperatorChat.Name = "MenuItemOperatorChat";
            this.MenuItemOperatorChat.Size = new System.Drawing.Size(168, 22);
            this.MenuItemOperatorChat.Tag = "1";
            this.MenuItemOperatorChat.Text = "Operator Chat";
            // 
            // MenuItemOfflineMessage
            // 
            this.MenuItemOfflineMessage.Enabled = false;
            this.MenuItemOfflineMessage.Name = "MenuItemOfflineMessage";
            this.MenuItemOfflineMessage.Size = new System.Drawing.Size(168, 22);
            this.MenuItemOfflineMessage.Tag = "2";
            this.MenuItemOfflineMessage.Text = "Offline Messages";
            // 
            // MenuItemInviteConference
            // 
            this.MenuItemInviteConference.Enabled = false;
            this.MenuItemInviteConference.Name = "MenuItemInviteConference";
            this.MenuItemInviteConference.Size = new System.Drawing.Size(168, 22);
            this.MenuItemInviteConference.Tag = "3";
            this.MenuItemInviteConference.Text = "Invite Conference";
            this.MenuItemInviteConference.Visible = false;
            // 
            // MenuItemLeaveConference
            // 
            this.MenuItemLeaveConference.Enabled = false;
            this.MenuItemLeaveConference.Name = "MenuItemLeaveConference";
            this.MenuItemLeaveConference.Size = new System.Drawing.Size(168, 22);
            this.MenuItemLeaveConference.Tag = "4";
            this.MenuItemLeaveConference.Text = "Leave Conference";
            this.MenuItemLeaveConference.Visible = false;
            // 
            // MenuItemArchive
            // 
            this.MenuItemArchive.Enabled = false;
            this.MenuItemArchive.Name = "MenuItemArchive";
            this.MenuItemArchive.Size = new System.Drawing.Size(168, 22);
            this.MenuItemArchive.Tag = "5";
            this.MenuItemArchive.Text = "Message Archive";
            // 
            // ContextMenuOperatorStatus
            // 
            this.ContextMenuOperatorStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemAvailable,
            this.MenuItemAway});
            this.ContextMenuOperatorStatus.Name = "ContextMenuOperatorStatus";
            this.ContextMenuOperatorStatus.Size = new System.Drawing.Size(123, 48);
            // 
            // MenuItemAvailable
            // 
            this.MenuItemAvailable.Name = "MenuItemAvailable";
            this.MenuItemAvailable.Size = new System.Drawing.Size(122, 22);
            this.MenuItemAvailable.Tag = "1";
            this.MenuItemAvailable.Text = "Available";
            // 
            // MenuItemAway
            // 
            this.MenuItemAway.Name = "MenuItemAway";
            this.MenuItemAway.Size = new System.Drawing.Size(122, 22);
            this.MenuItemAway.Tag = "3";
            this.MenuItemAway.Text = "Away";
            // 
            // ImageListOperator
            // 
            this.ImageListOperator.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListOperator.ImageStream")));
            this.ImageListOperator.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListOperator.Images.SetKeyName(0, "offline-icon.png");
            this.ImageListOperator.Images.SetKeyName(1, "online-icon.png");
            this.ImageListOperator.Images.SetKeyName(2, "away-icon.png");
            this.ImageListOperator.Images.SetKeyName(3, "busy-icon.png");
            this.ImageListOperator.Images.SetKeyName(4, "chat-icon.png");
            this.ImageListOperator.Images.SetKeyName(5, "IconConferecne");
            this.ImageListOperator.Images.SetKeyName(6, "IconPlus");
            this.ImageListOperator.Images.SetKeyName(7, "IconMinus");
            // 
            // UserControlOperatorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.TreeViewOperatorList);
            this.Controls.Add(this.TextBoxSearch);
            this.Controls.Add(this.ComboBoxSkill);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.LabelStatus);
            this.Name = "UserControlOperatorPanel";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(408, 300);
            
            this.ContextMenuOperatorChat.ResumeLayout(false);
            this.ContextMenuOperatorStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region controlLanguage
        /// <summary>
        /// Keys follow "ControlName.ItemName"; a missing key sets the text to null and blanks that
        /// item.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            // For example, MenuItemAway reads the key "UserControlOperatorPanel.MenuItemAway".
            // ContextMenuOperatorChat's Name is "ContextMenuOperator", so its key ends with that
            // name instead.
            ComboBoxSkill.Text = rsm1.GetString(this.Name + "." + this.ComboBoxSkill.Name, ci1);
            TreeViewOperatorList.Text = rsm1.GetString(this.Name + "." + this.TreeViewOperatorList.Name, ci1);
            ContextMenuOperatorChat.Text = rsm1.GetString(this.Name + "." + this.ContextMenuOperatorChat.Name, ci1);
            MenuItemOperatorChat.Text = rsm1.GetString(this.Name + "." + this.MenuItemOperatorChat.Name, ci1);
            MenuItemOfflineMessage.Text = rsm1.GetString(this.Name + "." + this.MenuItemOfflineMessage.Name, ci1);
            MenuItemInviteConference.Text = rsm1.GetString(this.Name + "." + this.MenuItemInviteConference.Name, ci1);
            MenuItemLeaveConference.Text = rsm1.GetString(this.Name + "." + this.MenuItemLeaveConference.Name, ci1);
            MenuItemArchive.Text = rsm1.GetString(this.Name + "." + this.MenuItemArchive.Name, ci1);
            ContextMenuOperatorStatus.Text = rsm1.GetString(this.Name + "." + this.ContextMenuOperatorStatus.Name, ci1);
            MenuItemAvailable.Text = rsm1.GetString(this.Name + "." + this.MenuItemAvailable.Name, ci1);
            MenuItemAway.Text = rsm1.GetString(this.Name + "." + this.MenuItemAway.Name, ci1);
            // This replaces the designer's sample status text.
            LabelStatus.Text = rsm1.GetString(this.Name + "." + this.LabelStatus.Name, ci1);
        }
        #endregion
        #endregion
    }
}
