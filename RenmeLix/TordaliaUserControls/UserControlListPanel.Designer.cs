namespace RenmeLix.TordaliaUserControls
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;

    using Common;



	/// <summary> 
	/// Summary description for UserControlListPanel.
	/// </summary>
	public class UserControlListPanel : System.Windows.Forms.UserControl
	{
		internal System.Windows.Forms.DataGridView VisitorChatTicketList;
		private ToolStripMenuItem  InviteChatToolStripMenuItem;
		private ToolStripMenuItem  AcceptChatToolStripMenuItem;
		private ToolStripMenuItem  EndChatToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator1;
		private ToolStripMenuItem  DeclineChatToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator2;
		private ToolStripMenuItem  BlockVisitorsToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator3;
		private ToolStripMenuItem  ForwardChatToolStripMenuItem;
		private ToolStripMenuItem  CancelForwardingToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator4;
		private ToolStripMenuItem  InviteConferenceToolStripMenuItem;
		private ToolStripMenuItem  LeaveConferenceToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator5;
		private ToolStripMenuItem  MonitorChatToolStripMenuItem;
		private ToolStripMenuItem  EndMonitoringToolStripMenuItem;
		private ToolStripSeparator  ToolStripSeparator6;
		private ToolStripMenuItem  QueuePullToolStripMenuItem;
		 internal System.Windows.Forms.ContextMenuStrip ContextMenuVisitorPanel;
		internal System.Windows.Forms.ImageList imageList1;
		private ToolStripMenuItem  EndConferenceToolStripMenuItem;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// Language Support
		internal void ApplyMyLanguage(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
		{
			InviteChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + InviteChatToolStripMenuItem.Name );
			AcceptChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + AcceptChatToolStripMenuItem.Name );
			EndChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + EndChatToolStripMenuItem.Name );
			DeclineChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + DeclineChatToolStripMenuItem.Name );
			BlockVisitorsToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + BlockVisitorsToolStripMenuItem.Name );
			ForwardChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + ForwardChatToolStripMenuItem.Name );
			CancelForwardingToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + CancelForwardingToolStripMenuItem.Name );
			InviteConferenceToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + InviteConferenceToolStripMenuItem.Name );
			LeaveConferenceToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + LeaveConferenceToolStripMenuItem.Name );
			MonitorChatToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + MonitorChatToolStripMenuItem.Name );
			EndMonitoringToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + EndMonitoringToolStripMenuItem.Name );
			QueuePullToolStripMenuItem.Text = rsm1.GetString( this.Name + "." + QueuePullToolStripMenuItem.Name );
		}

		public UserControlListPanel()
		{
			InitializeComponent();
			SetTag();
		}

		// Language Support
		public UserControlListPanel(System.Globalization.CultureInfo ci1, System.Resources.ResourceManager rsm1)
		{
			InitializeComponent();
			SetTag();
			ApplyMyLanguage(ci1, rsm1);
		}

		private void VisitorChatTicketList_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void SetTag()
		{
			InviteChatToolStripMenuItem.Tag = ContextMenuListPanel.InviteChat;
			AcceptChatToolStripMenuItem.Tag = ContextMenuListPanel.AcceptChat;
			EndChatToolStripMenuItem.Tag = ContextMenuListPanel.ChatEnd;
			DeclineChatToolStripMenuItem.Tag = ContextMenuListPanel.DeclineChat;
			BlockVisitorsToolStripMenuItem.Tag = ContextMenuListPanel.BlockVisitor;
			ForwardChatToolStripMenuItem.Tag = ContextMenuListPanel.ForwardChat;
			CancelForwardingToolStripMenuItem.Tag = ContextMenuListPanel.ForwardCancel;
			InviteConferenceToolStripMenuItem.Tag = ContextMenuListPanel.ConferenceInvite;
			LeaveConferenceToolStripMenuItem.Tag = ContextMenuListPanel.ConferenceLeave;
			EndConferenceToolStripMenuItem.Tag = ContextMenuListPanel.ConferenceEnd;
			MonitorChatToolStripMenuItem.Tag = ContextMenuListPanel.MonitorChat;
			EndMonitoringToolStripMenuItem.Tag = ContextMenuListPanel.MonitorEnd;
			QueuePullToolStripMenuItem.Tag = ContextMenuListPanel.QueuePull;

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlListPanel));
            this.VisitorChatTicketList = new System.Windows.Forms.DataGridView();
            this.ContextMenuVisitorPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InviteChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcceptChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeclineChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BlockVisitorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ForwardChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelForwardingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.InviteConferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndConferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LeaveConferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MonitorChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.QueuePullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.VisitorChatTicketList)).BeginInit();
            this.ContextMenuVisitorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // VisitorChatTicketList
            // 
            this.VisitorChatTicketList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.VisitorChatTicketList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.VisitorChatTicketList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VisitorChatTicketList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitorChatTicketList.Location = new System.Drawing.Point(0, 0);
            this.VisitorChatTicketList.Name = "VisitorChatTicketList";
            this.VisitorChatTicketList.Size = new System.Drawing.Size(719, 367);
            this.VisitorChatTicketList.TabIndex = 3;
            // 
            // ContextMenuVisitorPanel
            // 
            this.ContextMenuVisitorPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InviteChatToolStripMenuItem,
            this.AcceptChatToolStripMenuItem,
            this.EndChatToolStripMenuItem,
            this.ToolStripSeparator1,
            this.DeclineChatToolStripMenuItem,
            this.ToolStripSeparator2,
            this.BlockVisitorsToolStripMenuItem,
            this.ToolStripSeparator3,
            this.ForwardChatToolStripMenuItem,
            this.CancelForwardingToolStripMenuItem,
            this.ToolStripSeparator4,
            this.InviteConferenceToolStripMenuItem,
            this.EndConferenceToolStripMenuItem,
            this.LeaveConferenceToolStripMenuItem,
            this.ToolStripSeparator5,
            this.MonitorChatToolStripMenuItem,
            this.EndMonitoringToolStripMenuItem,
            this.ToolStripSeparator6,
            this.QueuePullToolStripMenuItem});
            this.ContextMenuVisitorPanel.Name = "contextMenuStrip1";
            this.ContextMenuVisitorPanel.Size = new System.Drawing.Size(174, 326);
            // 
            // InviteChatToolStripMenuItem
            // 
            this.InviteChatToolStripMenuItem.Name = "InviteChatToolStripMenuItem";
            this.InviteChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.InviteChatToolStripMenuItem.Tag = "0";
            this.InviteChatToolStripMenuItem.Text = "Invite chat";
            // 
            // AcceptChatToolStripMenuItem
            // 
            this.AcceptChatToolStripMenuItem.Name = "AcceptChatToolStripMenuItem";
            this.AcceptChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.AcceptChatToolStripMenuItem.Tag = "1";
            this.AcceptChatToolStripMenuItem.Text = "Accept Chat";
            // 
            // EndChatToolStripMenuItem
            // 
            this.EndChatToolStripMenuItem.Name = "EndChatToolStripMenuItem";
            this.EndChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.EndChatToolStripMenuItem.Tag = "2";
            this.EndChatToolStripMenuItem.Text = "End chat";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            // 
            // DeclineChatToolStripMenuItem
            // 
            this.DeclineChatToolStripMenuItem.Name = "DeclineChatToolStripMenuItem";
            this.DeclineChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.DeclineChatToolStripMenuItem.Tag = "3";
            this.DeclineChatToolStripMenuItem.Text = "Decline Chat";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(170, 6);
            // 
            // BlockVisitorsToolStripMenuItem
            // 
            this.BlockVisitorsToolStripMenuItem.Name = "BlockVisitorsToolStripMenuItem";
            this.BlockVisitorsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.BlockVisitorsToolStripMenuItem.Tag = "4";
            this.BlockVisitorsToolStripMenuItem.Text = "Block Visitors";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(170, 6);
            // 
            // ForwardChatToolStripMenuItem
            // 
            this.ForwardChatToolStripMenuItem.Name = "ForwardChatToolStripMenuItem";
            this.ForwardChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.ForwardChatToolStripMenuItem.Tag = "5";
            this.ForwardChatToolStripMenuItem.Text = "Forward chat";
            // 
            // CancelForwardingToolStripMenuItem
            // 
            this.CancelForwardingToolStripMenuItem.Name = "CancelForwardingToolStripMenuItem";
            this.CancelForwardingToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.CancelForwardingToolStripMenuItem.Tag = "6";
            this.CancelForwardingToolStripMenuItem.Text = "Cancel Forwarding";
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(170, 6);
            // 
            // InviteConferenceToolStripMenuItem
            // 
            this.InviteConferenceToolStripMenuItem.Name = "InviteConferenceToolStripMenuItem";
            this.InviteConferenceToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.InviteConferenceToolStripMenuItem.Tag = "7";
            this.InviteConferenceToolStripMenuItem.Text = "Invite conference";
            // 
            // EndConferenceToolStripMenuItem
            // 
            this.EndConferenceToolStripMenuItem.Name = "EndConferenceToolStripMenuItem";
            this.EndConferenceToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.EndConferenceToolStripMenuItem.Text = "End conference";
            // 
            // LeaveConferenceToolStripMenuItem
            // 
            this.LeaveConferenceToolStripMenuItem.Name = "LeaveConferenceToolStripMenuItem";
            this.LeaveConferenceToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.LeaveConferenceToolStripMenuItem.Tag = "8";
            this.LeaveConferenceToolStripMenuItem.Text = "Leave conference";
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(170, 6);
            // 
            // MonitorChatToolStripMenuItem
            // 
            this.MonitorChatToolStripMenuItem.Name = "MonitorChatToolStripMenuItem";
            this.MonitorChatToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.MonitorChatToolStripMenuItem.Tag = "9";
            this.MonitorChatToolStripMenuItem.Text = "Monitor Chat";
            // 
            // EndMonitoringToolStripMenuItem
            // 
            this.EndMonitoringToolStripMenuItem.Name = "EndMonitoringToolStripMenuItem";
            this.EndMonitoringToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.EndMonitoringToolStripMenuItem.Tag = "10";
            this.EndMonitoringToolStripMenuItem.Text = "End Monitoring";
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(170, 6);
            // 
            // QueuePullToolStripMenuItem
            // 
            this.QueuePullToolStripMenuItem.Name = "QueuePullToolStripMenuItem";
            this.QueuePullToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.QueuePullToolStripMenuItem.Tag = "12";
            this.QueuePullToolStripMenuItem.Text = "Queue Pull";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Chatting");
            this.imageList1.Images.SetKeyName(1, "admin-notes-icon.png");
            this.imageList1.Images.SetKeyName(2, "ticket-indicator-icon.png");
            this.imageList1.Images.SetKeyName(3, "history-icon.png");
            this.imageList1.Images.SetKeyName(4, "chat-icon.png");
            this.imageList1.Images.SetKeyName(5, "red-chat-icon.png");
            this.imageList1.Images.SetKeyName(6, "0");
            // 
            // UserControlListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.VisitorChatTicketList);
            this.Name = "UserControlListPanel";
            this.Size = new System.Drawing.Size(719, 367);
            ((System.ComponentModel.ISupportInitialize)(this.VisitorChatTicketList)).EndInit();
            this.ContextMenuVisitorPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
