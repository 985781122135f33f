/*
 * Tabbed information panel whose pages share one WebBrowser, which is moved onto the selected page
 * and filled with styled HTML or sent to a URL. Construction builds the designer controls, tags
 * each page with an InfoPanelTabPage value by its position, can localize page captions, and then
 * removes the Tickets page. Callers find pages by those tags to select, show or hide them, but the
 * canned message and quality analyzer pages are removed and re-inserted instead of hidden. To move
 * the browser, callers detach it with GetThisTabPageControl, change the selection, then attach it
 * with ChangeTab.
 */
namespace RenmeLix.TordaliaUserControls
{

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Resources;
    using System.Drawing;
    using RenmeLix.Common;

    public class UserControlInfoPanel : UserControl
    {
        #region Declaration Section

        private System.Windows.Forms.TabPage TabPageInformation;
        /// <summary>
        /// The designer code gives this browser no parent page; it appears only once ChangeTab adds
        /// it to the selected page.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TabPage TabPageNavigation;
        private System.Windows.Forms.TabPage TabPageContacts;
        private System.Windows.Forms.TabPage TabPageHistory;
        private System.Windows.Forms.TabPage TabPageTickets;
        private System.Windows.Forms.TabPage TabPageSurvey;
        internal System.Windows.Forms.TabControl TabControlInfoPanel;
        private System.Windows.Forms.TabPage TabPageQualityAnalyzer;
        private System.Windows.Forms.TabPage TabPageCannedMessage;
        private System.Windows.Forms.TabPage TabPageGMap;
        #endregion

        #region User Code

        #region controlLanguage
        /// <summary>
        /// Each caption is looked up under the control name, a dot and the page name, for example
        /// "UserControlInfoPanel.TabPageSurvey". TabPageGMap is not looked up and keeps its
        /// designer text.
        /// </summary>
        internal void ApplyMyLanguage(CultureInfo ci1, ResourceManager rsm1)
        {
            this.TabPageInformation.Text = rsm1.GetString(this.Name + "." + this.TabPageInformation.Name);
            this.TabPageNavigation.Text = rsm1.GetString(this.Name + "." + this.TabPageNavigation.Name);
            this.TabPageContacts.Text = rsm1.GetString(this.Name + "." + this.TabPageContacts.Name);
            this.TabPageHistory.Text = rsm1.GetString(this.Name + "." + this.TabPageHistory.Name);
            this.TabPageTickets.Text = rsm1.GetString(this.Name + "." + this.TabPageTickets.Name);
            this.TabPageSurvey.Text = rsm1.GetString(this.Name + "." + this.TabPageSurvey.Name);
            this.TabPageQualityAnalyzer.Text = rsm1.GetString(this.Name + "." + this.TabPageQualityAnalyzer.Name);
            this.TabPageCannedMessage.Text = rsm1.GetString(this.Name + "." + this.TabPageCannedMessage.Name);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region CTR for Initialization
        public UserControlInfoPanel()
        {
            
            InitializeComponent();
            // Tags must be set while all nine designer pages are present, so numbering follows
            // designer order and the Tickets page removed next still keeps its tag.
            AddTagForInfoTabControl();
            TSRelease();
        }
        public UserControlInfoPanel(CultureInfo ci1, ResourceManager rsm1)
        {
            
            this.InitializeComponent();
            this.AddTagForInfoTabControl();
            // This must run after InitializeComponent, because the keys use this.Name and the page
            // names that the designer code sets.
            this.ApplyMyLanguage(ci1, rsm1);

            #region TS Release 
            TSRelease();
            #endregion
        }
        #endregion
        #region TS
        private void TSRelease()
        {
            // The page keeps its tag but leaves the collection, and the tag searches below only
            // scan pages still in the control, so none of them can select or restore it.
            TabControlInfoPanel.Controls.Remove(TabPageTickets);
        }
        #endregion

        #region Functions

        /// <summary>
        /// This also forces the shared browser to fill its page. Every page is compared and the
        /// last match is selected. Each page must carry a tag, which AddTagForInfoTabControl gives
        /// all designer pages.
        /// </summary>
        private void SelectThisTab(InfoPanelTabPage aInfoPanelTabPage)
        {
            webBrowser1.Dock = DockStyle.Fill;
            foreach (TabPage TabPage1 in TabControlInfoPanel.TabPages)
            {
                if (TabPage1.Tag.Equals(aInfoPanelTabPage))
                {
                    TabControlInfoPanel.SelectedTab = TabPage1;
                }
            }
        }
        /// <summary>
        /// Shoe A particular TabPage If it is Not availing it will add.
        /// </summary>
        /// <param name="aInfoPanelTabPage"></param>
        internal void ShowThisTab(InfoPanelTabPage aInfoPanelTabPage)
        {
            // HideThisTab really removes only these two pages, so they are re-inserted at the
            // front but not selected. Showing canned message and then quality analyzer leaves
            // quality analyzer first, because each is inserted at index 0.
            switch (aInfoPanelTabPage)
            {
                case InfoPanelTabPage.InfoPanelCannedMessage:
                    if (!TabControlInfoPanel.TabPages.Contains(TabPageCannedMessage))
                    {
                        TabControlInfoPanel.TabPages.Insert(0, TabPageCannedMessage);
                    }
                    break;
                case InfoPanelTabPage.InfoPanelQualityAnalyzer:
                    if (!TabControlInfoPanel.TabPages.Contains(TabPageQualityAnalyzer))
                    {
                        TabControlInfoPanel.TabPages.Insert(0, TabPageQualityAnalyzer);
                    }
                    break;
                default:
                    // Other pages stay in the collection, so the matching one is selected and has
                    // Show called, which reverses HideThisTab's Hide.
                    foreach (TabPage TabPage1 in TabControlInfoPanel.TabPages)
                    {
                        if (TabPage1.Tag.Equals(aInfoPanelTabPage))
                        {
                            TabControlInfoPanel.SelectedTab = TabPage1;
                            TabPage1.Show();
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// It Can hide Particular TabPage
        /// </summary>
        /// <param name="aInfoPanelTabPage"></param>
        internal void HideThisTab(InfoPanelTabPage aInfoPanelTabPage)
        {
            // The two optional pages are taken out of the collection so their headers disappear.
            // Other pages are only hidden and can still be found by tag.
            switch (aInfoPanelTabPage)
            {
                case InfoPanelTabPage.InfoPanelCannedMessage:
                    TabControlInfoPanel.TabPages.Remove(TabPageCannedMessage);
                    break;
                case InfoPanelTabPage.InfoPanelQualityAnalyzer:
                    TabControlInfoPanel.TabPages.Remove(TabPageQualityAnalyzer);
                    break;
                default:
                    foreach (TabPage eachTabPage in TabControlInfoPanel.TabPages)
                    {
                        if (eachTabPage.Tag.Equals(aInfoPanelTabPage))
                        {
                            eachTabPage.Hide();
                        }
                    }
                    break;
            }



        }
        /// <summary>
        ///Used To Change one Infopanel Tabpages to another when there is no need to change its content (It can achieve by Swaping Tabpages)
        /// </summary>
        internal void ChangeTab()
        {
            // A WinForms control has a single parent, so adding the browser here moves it off its
            // previous page. Pair this with GetThisTabPageControl, which detaches it from the page
            // selected at that time.
            TabControlInfoPanel.SelectedTab.Controls.Add(webBrowser1);
        }
        private void AddTagForInfoTabControl()
        {
            // Tags start at 1 and follow the current page order, so the enum must match:
            // CannedMessage gets 1, QualityAnalyzer 2, Information 3, and so on up to GMap at 9.
            // Reordering the designer Add calls renumbers every tag.
            int TabIndex1 = 1;
            foreach (TabPage Tab1 in TabControlInfoPanel.TabPages)
            {
                Tab1.Tag = (InfoPanelTabPage)TabIndex1++;
            }
        }
        /// <param name="Htmls">Provide Html Contents</param>
        internal void BrowserNavigation(String Htmls)
        {
            // about:blank gives the browser a document to open. OpenNew(false) then starts fresh
            // content with a new history entry instead of appending to the old page.
            if (webBrowser1.Document == null)
            {
                webBrowser1.Navigate("about:blank");
            }
            webBrowser1.Document.OpenNew(false);

            // Htmls is appended right after the opening body tag, so it should be body markup. It
            // can use the Title, TblTitle, smallTxt, bodyTxt, titleExpClo, item, button and Tarlow
            // classes defined here.
            webBrowser1.Document.Write(@"<html><head> "
            + @" <style type=""text/css""> "
            + @"      .Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }"
            + @".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; }"
            + @".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}"
            + @".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE;}"
            + @".titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}"
            + @".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }"
            + @".item div { padding:10px;}"
            + @".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}"
            + @".Tarlow {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;} "
            + @"</style></head> <body> " + Htmls);
        }
        #endregion

        #region Navigation
        //IM - Navigation Start
        /// <summary>
        /// Browser Navigation Based on the URL provided
        /// </summary>
        /// <param name="aURL">Provide URL that want to navigate</param>
        internal void NavigateThisPage(String aURL)
        {
            // When no document has loaded yet, the call is silently ignored, so BrowserNavigation
            // or TEMP0 has to run first.
            if (webBrowser1.Document != null)
            {
                webBrowser1.Navigate(aURL);
            }           
        }

       

        //IM - Navigation End
        #endregion

        #region TEMP
        /// <summary>
        /// Browser Navigation Based on the URL provided
        /// </summary>
        /// <param name="aURL">Provide URL that want to navigate</param>
        internal void TEMP1(String aURL)
        {
            // This has the same guard and behavior as NavigateThisPage.
            if (webBrowser1.Document != null)
            {
                webBrowser1.Navigate(aURL);
            }
        }

        internal void TEMP3()
        {
            // This clears the browser by loading empty text as its document.
            webBrowser1.DocumentText = String.Empty;
        }

        /// <param name="Htmls">Provide Html Contents</param>
        internal void TEMP2(String Htmls)
        {
            // This writes the same header as BrowserNavigation but neither loads about:blank nor
            // calls OpenNew, so a document must already exist; TEMP0 supplies that first step.
            webBrowser1.Document.Write(@"<html><head> "
            + @" <style type=""text/css""> "
            + @"      .Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }"
            + @".TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; }"
            + @".smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}"
            + @".bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE;}"
            + @".titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}"
            + @".item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }"
            + @".item div { padding:10px;}"
            + @".button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}"
            + @".Tarlow {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;} "
            + @"</style></head> <body> " + Htmls);
        }

        internal void TEMP0()
        {
            // about:blank is loaded only when there is no document, so an existing page is kept.
            if (webBrowser1.Document == null)
            {
                webBrowser1.Navigate("about:blank");
            }            
        }
        #endregion
        /// <param name="tempWebBrowser">Sent Your WebBrowser Const</param>
        internal void ChangeTab(WebBrowser tempWebBrowser)
        {
            // This is the same move as ChangeTab(), but for a browser the caller supplies instead
            // of webBrowser1.
            TabControlInfoPanel.SelectedTab.Controls.Add(tempWebBrowser);
        }

        internal TabPage GetThisTabPageControl()
        {
            // Detaching first lets the caller change the selection and then reattach the browser
            // to the new page with ChangeTab. The page returned is the one selected before that
            // change.
            TabControlInfoPanel.SelectedTab.Controls.Remove(webBrowser1);
            return TabControlInfoPanel.SelectedTab;
            
            
        }
        internal void ShowThisTabV2(InfoPanelTabPage aInfoPanelTabPage)
        {
            // Unlike ShowThisTab, this stops at the first match, never calls Show and cannot
            // re-insert removed pages.
            foreach (TabPage TabPage1 in TabControlInfoPanel.TabPages)
            {
                if (TabPage1.Tag.Equals(aInfoPanelTabPage))
                {
                    TabControlInfoPanel.SelectedTab = TabPage1;
                    break;
                }
            }
        }
        #endregion

        #region Disposal and Designer

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when managed resources are being disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        #region Designer Code
        /// <summary>
        /// The order of the Controls.Add calls below sets the tag numbering, and ApplyMyLanguage
        /// may overwrite the captions set here. The browser is created and sized here but left
        /// without a parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabControlInfoPanel = new System.Windows.Forms.TabControl();
            this.TabPageCannedMessage = new System.Windows.Forms.TabPage();
            this.TabPageQualityAnalyzer = new System.Windows.Forms.TabPage();
            this.TabPageInformation = new System.Windows.Forms.TabPage();
            this.TabPageNavigation = new System.Windows.Forms.TabPage();
            this.TabPageContacts = new System.Windows.Forms.TabPage();
            this.TabPageHistory = new System.Windows.Forms.TabPage();
            this.TabPageTickets = new System.Windows.Forms.TabPage();
            this.TabPageSurvey = new System.Windows.Forms.TabPage();
            this.TabPageGMap = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.TabControlInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlInfoPanel
            // 
            this.TabControlInfoPanel.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.TabControlInfoPanel.Controls.Add(this.TabPageCannedMessage);
            this.TabControlInfoPanel.Controls.Add(this.TabPageQualityAnalyzer);
            this.TabControlInfoPanel.Controls.Add(this.TabPageInformation);
            this.TabControlInfoPanel.Controls.Add(this.TabPageNavigation);
            this.TabControlInfoPanel.Controls.Add(this.TabPageContacts);
            this.TabControlInfoPanel.Controls.Add(this.TabPageHistory);
            this.TabControlInfoPanel.Controls.Add(this.TabPageTickets);
            this.TabControlInfoPanel.Controls.Add(this.TabPageSurvey);
            this.TabControlInfoPanel.Controls.Add(this.TabPageGMap);
            this.TabControlInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControlInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.TabControlInfoPanel.Name = "TabControlInfoPanel";
            this.TabControlInfoPanel.SelectedIndex = 0;
            this.TabControlInfoPanel.Size = new System.Drawing.Size(698, 456);
            this.TabControlInfoPanel.TabIndex = 0;
            // 
            // TabPageCannedMessage
            // 
            this.TabPageCannedMessage.Location = new System.Drawing.Point(4, 4);
            this.TabPageCannedMessage.Name = "TabPageCannedMessage";
            this.TabPageCannedMessage.Size = new System.Drawing.Size(690, 428);
            this.TabPageCannedMessage.TabIndex = 7;
            this.TabPageCannedMessage.Text = "Canned Message";
            this.TabPageCannedMessage.UseVisualStyleBackColor = true;
            // 
            // TabPageQualityAnalyzer
            // 
            this.TabPageQualityAnalyzer.Location = new System.Drawing.Point(4, 4);
            this.TabPageQualityAnalyzer.Name = "TabPageQualityAnalyzer";
            this.TabPageQualityAnalyzer.Size = new System.Drawing.Size(690, 428);
            this.TabPageQualityAnalyzer.TabIndex = 6;
            this.TabPageQualityAnalyzer.Text = "QualityAnalyzer";
            this.TabPageQualityAnalyzer.UseVisualStyleBackColor = true;
            // 
            // TabPageInformation
            // 
            this.TabPageInformation.Location = new System.Drawing.Point(4, 4);
            this.TabPageInformation.Name = "TabPageInformation";
            this.TabPageInformation.Padding = new System.Windows.Forms.Padding(5);
            this.TabPageInformation.Size = new System.Drawing.Size(690, 428);
            this.TabPageInformation.TabIndex = 0;
            this.TabPageInformation.Text = "Information";
            this.TabPageInformation.UseVisualStyleBackColor = true;
            // 
            // TabPageNavigation
            // 
            this.TabPageNavigation.Location = new System.Drawing.Point(4, 4);
            this.TabPageNavigation.Margin = new System.Windows.Forms.Padding(10);
            this.TabPageNavigation.Name = "TabPageNavigation";
            this.TabPageNavigation.Padding = new System.Windows.Forms.Padding(4);
            this.TabPageNavigation.Size = new System.Drawing.Size(690, 428);
            this.TabPageNavigation.TabIndex = 1;
            this.TabPageNavigation.Text = "Navigation";
            this.TabPageNavigation.UseVisualStyleBackColor = true;
            // 
            // TabPageContacts
            // 
            this.TabPageContacts.Location = new System.Drawing.Point(4, 4);
            this.TabPageContacts.Name = "TabPageContacts";
            this.TabPageContacts.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageContacts.Size = new System.Drawing.Size(690, 428);
            this.TabPageContacts.TabIndex = 2;
            this.TabPageContacts.Text = "Contacts";
            this.TabPageContacts.UseVisualStyleBackColor = true;
            // 
            // TabPageHistory
            // 
            this.TabPageHistory.Location = new System.Drawing.Point(4, 4);
            this.TabPageHistory.Name = "TabPageHistory";
            this.TabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageHistory.Size = new System.Drawing.Size(690, 428);
            this.TabPageHistory.TabIndex = 3;
            this.TabPageHistory.Text = "History";
            this.TabPageHistory.UseVisualStyleBackColor = true;
            // 
            // TabPageTickets
            // 
            this.TabPageTickets.Location = new System.Drawing.Point(4, 4);
            this.TabPageTickets.Name = "TabPageTickets";
            this.TabPageTickets.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageTickets.Size = new System.Drawing.Size(690, 428);
            this.TabPageTickets.TabIndex = 4;
            this.TabPageTickets.Text = "Tickets";
            this.TabPageTickets.UseVisualStyleBackColor = true;

            // 
            // TabPageSurvey
            // 
            this.TabPageSurvey.BackColor = System.Drawing.SystemColors.Window;
            this.TabPageSurvey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageSurvey.Location = new System.Drawing.Point(4, 4);
            this.TabPageSurvey.Name = "TabPageSurvey";
            this.TabPageSurvey.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageSurvey.Size = new System.Drawing.Size(690, 428);
            this.TabPageSurvey.TabIndex = 5;
            this.TabPageSurvey.Text = "Survey";
            // 
            // TabPageGMap
            // 
            this.TabPageGMap.Location = new System.Drawing.Point(4, 4);
            this.TabPageGMap.Name = "TabPageGMap";
            this.TabPageGMap.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageGMap.Size = new System.Drawing.Size(690, 428);
            this.TabPageGMap.TabIndex = 8;
            this.TabPageGMap.Text = "Geo Map";
            this.TabPageGMap.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(5, 5);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(680, 418);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            // 
            // UserControlInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.TabControlInfoPanel);
            this.Name = "UserControlInfoPanel";
            this.Size = new System.Drawing.Size(698, 456);
            this.TabControlInfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
