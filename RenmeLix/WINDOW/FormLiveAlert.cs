using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.ServerCommunication;

namespace RenmeLix.WINDOW
{
    /// <summary>
    /// Lists the live alerts received from the server. "Mark as Read" tells the server that the
    /// operator has read them (the request url is handed in by the caller) and then removes them
    /// from the list the caller keeps.
    /// </summary>
    public partial class FormLiveAlert : Form
    {
        private List<ClassLiveAlert1> gAlerts;
        private int gPartnerID;
        private int gOperatorID;
        private string gDeleteUrl;

        public FormLiveAlert()
        {
            InitializeComponent();
            InitializeEvents();
        }

        private void InitializeEvents()
        {
            ListViewAlerts.SelectedIndexChanged += new EventHandler(ListViewAlerts_SelectedIndexChanged);
            ButtonMarkRead.Click += new EventHandler(ButtonMarkRead_Click);
            ButtonClose.Click += new EventHandler(ButtonClose_Click);
        }

        /// <summary>
        /// Fills the list, newest alert first. aDeleteUrl is the request path (relative to the
        /// server base path) that marks this operator's alerts as read.
        /// </summary>
        public void LoadAlertData(List<ClassLiveAlert1> aAlerts, int aPartnerID, int aOperatorID, string aDeleteUrl)
        {
            gAlerts = aAlerts;
            gPartnerID = aPartnerID;
            gOperatorID = aOperatorID;
            gDeleteUrl = aDeleteUrl;

            ListViewAlerts.Items.Clear();
            for (int i = aAlerts.Count - 1; i >= 0; i--)
            {
                ClassLiveAlert1 lAlert = aAlerts[i];
                ListViewItem lItem = new ListViewItem(new string[] { lAlert.added_on, lAlert.agentName, lAlert.alert_title, lAlert.message });
                lItem.Tag = lAlert;
                ListViewAlerts.Items.Add(lItem);
            }
            if (ListViewAlerts.Items.Count > 0)
            {
                ListViewAlerts.Items[0].Selected = true;
            }
            ButtonMarkRead.Enabled = ListViewAlerts.Items.Count > 0;
        }

        void ListViewAlerts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListViewAlerts.SelectedItems.Count > 0)
            {
                ClassLiveAlert1 lAlert = (ClassLiveAlert1)ListViewAlerts.SelectedItems[0].Tag;
                RichTextBoxMessage.Text = lAlert.alert_title + Environment.NewLine + lAlert.message;
            }
            else
            {
                RichTextBoxMessage.Clear();
            }
        }

        void ButtonMarkRead_Click(object sender, EventArgs e)
        {
            try
            {
                new ClassServerCommuniation().DownloadData(ServerAddress.ServerBasePath + gDeleteUrl + "{\"partner_id\":" + gPartnerID + ",\"operator_id\":" + gOperatorID + "}");
            }
            catch (Exception ex)
            {
                MessageBox.Show("The alerts could not be marked as read.\n" + ex.Message);
                return;
            }

            gAlerts.Clear();
            ListViewAlerts.Items.Clear();
            RichTextBoxMessage.Clear();
            ButtonMarkRead.Enabled = false;
        }

        void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
