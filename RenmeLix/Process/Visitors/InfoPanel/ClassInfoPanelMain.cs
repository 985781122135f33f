using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    /// <summary>
    /// Dispatches the selected info-panel tab to its loader. Fast tabs render directly on the
    /// calling thread, while History, Survey, Tickets and Geomap load on a new thread each time.
    /// </summary>
    class ClassInfoPanelMain
    {
        #region Variables

        /// <summary>
        /// Set up by InitializeInfoPanelWorker. The tab switch never starts it; the DoWork method
        /// here is the only code that runs it.
        /// </summary>
        internal static BackgroundWorker gInfoPanelWorker;
        /// <summary>
        /// Holds the tab the background loaders read. Set on the UI thread just before a thread
        /// starts, and read by that thread afterwards.
        /// </summary>
        internal static InfoPanelTabPage tmpTag1;

        #endregion

        #region WorkerMethods

        internal void InitializeInfoPanelWorker()
        {
            try
            {
                gInfoPanelWorker = new BackgroundWorker();
                gInfoPanelWorker.DoWork += new DoWorkEventHandler(gInfoPanelWorker_DoWork);
                gInfoPanelWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(gInfoPanelWorker_RunWorkerCompleted);
                gInfoPanelWorker.ProgressChanged += new ProgressChangedEventHandler(gInfoPanelWorker_ProgressChanged);

                gInfoPanelWorker.WorkerReportsProgress = true;
                gInfoPanelWorker.WorkerSupportsCancellation = true;

                gInfoPanelWorker.WorkerSupportsCancellation = true;
            }
            catch (Exception er)
            {
                ClassErrorLog.ToErrorAllLog(er.Message, 40124);
            }
        }
        void gInfoPanelWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void gInfoPanelWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void gInfoPanelWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.WriteLine("gInfoPanelWorker_DoWork");
            DoInfoPanelInformation(tmpTag1);
        }

        #endregion

        #region Public Methods

        internal void InfoPanelClear()
        {
            ClassMain.G_OBJ_MAIN_WINDOW.BrowseThisPage("about:blank");
        }

        internal void InfoPanelNavigationForPing()
        {
            // Refreshes only when the Navigation tab is showing, and passes false so the
            // repeated-tab check can still apply.
            if (ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag.Equals(InfoPanelTabPage.InfoPanelNavigations))
            {
                InfoPanelSelectTab(false);
            }
        }

        /// <summary>
        /// Adds a shared stylesheet and an opening body tag in front of the fragment. The caller
        /// supplies the rest of the page.
        /// </summary>
        internal static void WriteMessage(string aHTMLs)
        {
            ClassMain.TempInfoWebBrowser.DocumentText = "<html><head> <style type=\"text/css\"> .Title {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;font-weight: bold; }.TblTitle {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; font-weight: bold;background-color:#D4D0C8; }.smallTxt {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11px; border:0px solid #D4D0C8;background-color:#F2F1EE;}.bodyTxt {font-family: Verdana, Arial, Helvetica, sans-serif;font-size: 12px;background-color:#F2F1EE;}.titleExpClo {padding:0px;border:1px solid #CCCCCC;font:15px arial;width:100%;cursor:pointer;height:15px;}.item {padding:5px;border:1px solid #CCCCCC;font:12px verdana; width:100%; }.item div { padding:10px;}.button {border:1px solid #CCCCCC;padding:5px;cursor:pointer;}.Alden {padding:5px;border:1px solid #D4D0C8;font:12px verdana;padding:10px; width:100%;} </style></head> <body> " + aHTMLs;
        }

        internal static void WriteHTMLs(string aHTMLs)
        {
            ClassMain.TempInfoWebBrowser.DocumentText = aHTMLs;
        }

        internal static void NavigateThisPage(string aURL)
        {
            ClassMain.TempInfoWebBrowser.Navigate(aURL);
        }

        /// <summary>
        /// IsSelected true stops a repeated data tab from redirecting to VisitorInformation.
        /// </summary>
        internal void InfoPanelSelectTab(bool IsSelected)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.ChangeInfoPanelTab(ClassMain.TempInfoWebBrowser);

            WriteMessage("<h2>Please Wait...</h2>");

            // Shows a placeholder message when the selected visitor is not in HashVisitors.
            if (!ClassDataContainer.HashVisitors.ContainsKey(ClassMain.ListPanelSelectedVisitorID))
            {
                WriteMessage("<h3>No/Visitor details Unavailable.</h3>");
                return;
            }

            InfoPanelTabPage llastSelectedTab = (InfoPanelTabPage)ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag;
            tmpTag1 = (InfoPanelTabPage)ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag;
            ClassMain.IsNavigating = false;
            // Selecting the same data tab twice in a row switches the view to VisitorInformation,
            // which loads it; the tab captured earlier is not loaded over it.
            if (CheckPreviousTabSelected((InfoPanelTabPage)ClassApplicationInterface.ObjTabControlInfoPanel.SelectedTab.Tag) && !IsSelected)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(InfoPanelTabPage.InfoPanelInformation);
                return;
            }

            switch (llastSelectedTab)
            {
                case InfoPanelTabPage.InfoPanelInformation:
                    WriteMessage(new ClassInformation().BrowserInformation(new ClassInformation().GetInformationData()));
                    break;
                case InfoPanelTabPage.InfoPanelNavigations:
                    WriteMessage(new ClassNavigation().NavigationInformation());
                    break;
                case InfoPanelTabPage.InfoPanelContacts:
                    new ClassContactsV2().ContactsV2();
                    break;
                case InfoPanelTabPage.InfoPanelHistory:
                    // Set just before the thread starts; every other tab leaves it false.
                    ClassMain.IsNavigating = true;
                    DoWorkThread();
                    break;
                case InfoPanelTabPage.InfoPanelSurvey:
                    DoWorkThread();
                    break;
                case InfoPanelTabPage.InfoPanelTickets:
                    DoWorkThread();
                    break;
                case InfoPanelTabPage.InfoPanelGeoMap:
                    DoWorkThread();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region GatherInformation

        static Thread t1;

        /// <summary>
        /// Each call starts a new thread and keeps it as the latest load; an earlier thread that
        /// finishes later does not write its page (InvokeData), so it cannot overwrite the panel.
        /// </summary>
        private void DoWorkThread()
        {
            t1 = new Thread(new ParameterizedThreadStart(LoadData));
            t1.Start();
        }

        private void LoadData(object obj)
        {
            InfoPanelSeverData(tmpTag1);
        }

        /// <summary>
        /// VisitorInformation, Contacts and Navigation only update LastSelectedTab. Any other tab
        /// returns true when it matches the previous value.
        /// </summary>
        private bool CheckPreviousTabSelected(InfoPanelTabPage infoPanelTabPage)
        {
            switch (infoPanelTabPage)
            {
                case InfoPanelTabPage.InfoPanelInformation:
                    LastSelectedTab = infoPanelTabPage;
                    break;
                case InfoPanelTabPage.InfoPanelContacts:
                    LastSelectedTab = infoPanelTabPage;
                    break;
                case InfoPanelTabPage.InfoPanelNavigations:
                    LastSelectedTab = infoPanelTabPage;
                    break;
                default:
                    if (infoPanelTabPage == LastSelectedTab)
                    {
                        LastSelectedTab = infoPanelTabPage;
                        return true;
                    }
                    else
                    {
                        LastSelectedTab = infoPanelTabPage;
                    }
                    break;
            }
            return false;
        }

        private void DoWork()
        {
            Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " : gInfoPanelWorker.IsBusy :" + gInfoPanelWorker.IsBusy);
            // CancelAsync only requests a stop and does not wait, so calling RunWorkerAsync right
            // after it while the worker is still busy throws InvalidOperationException.
            if (gInfoPanelWorker.IsBusy)
            {
                Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " : Called Cancel");
                gInfoPanelWorker.CancelAsync();
            }
            Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Called Run");
            gInfoPanelWorker.RunWorkerAsync();
        }

        private void DoInfoPanelInformation(InfoPanelTabPage tmpTag)
        {
            switch (tmpTag)
            {
                case InfoPanelTabPage.InfoPanelInformation:
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Information");
                    WriteMessage(new ClassInformation().BrowserInformation(new ClassInformation().GetInformationData()));
                    break;
                case InfoPanelTabPage.InfoPanelNavigations:
                    WriteMessage(new ClassNavigation().NavigationInformation());
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Navigation");
                    break;
                case InfoPanelTabPage.InfoPanelContacts:
                    new ClassContactsV2().ContactsV2();
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :ContactsV2");
                    break;
                case InfoPanelTabPage.InfoPanelHistory:
                    new ClassHistoryV2().DoVisitorHistoryV2();
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :History");
                    break;
                case InfoPanelTabPage.InfoPanelSurvey:
                    new ClassSurveyV2().SurveyV2();
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Survey");
                    break;
                case InfoPanelTabPage.InfoPanelTickets:
                    new ClassTickets().Tickets();
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Tickets");
                    break;
                case InfoPanelTabPage.InfoPanelGeoMap:
                    new ClassGeoMap().GeoMap();
                    Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :GeoMap");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on the worker thread. History and Survey return HTML that is marshalled to the UI
        /// thread, while Tickets and Geomap touch the browser themselves.
        /// </summary>
        private void InfoPanelSeverData(InfoPanelTabPage tmpTag)
        {
            InfoPanelTabPage llastSelectedTab = tmpTag;
            try
            {
                switch (llastSelectedTab)
                {
                    case InfoPanelTabPage.InfoPanelHistory:
                        InvokeData(new ClassHistoryV2().DoVisitorHistoryV2());
                        Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :History");
                        break;
                    case InfoPanelTabPage.InfoPanelSurvey:
                        InvokeData(new ClassSurveyV2().SurveyV2());
                        break;
                    case InfoPanelTabPage.InfoPanelTickets:
                        new ClassTickets().Tickets();
                        Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :Tickets");
                        break;
                    case InfoPanelTabPage.InfoPanelGeoMap:
                        new ClassGeoMap().GeoMap();
                        Console.WriteLine(DateTime.Now.ToString("hh:mm:ss") + " :GeoMap");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception er)
            {
                ClassErrorLog.ToErrorAllLog(er.Message, 42356);
            }
        }

        private delegate void ShowServerData(string aMessage);

        /// <summary>
        /// Invoke blocks this thread until the UI thread has written the page. A load that a
        /// later one has overtaken writes nothing.
        /// </summary>
        private void InvokeData(string aMessage)
        {
            if (Thread.CurrentThread != t1) return;
            ClassMain.G_OBJ_MAIN_WINDOW.Invoke(new ShowServerData(ShowServerDataTemp), new object[] { aMessage });
        }

        private void ShowServerDataTemp(string aMessage)
        {
            WriteHTMLs(aMessage);
        }
        #endregion

        internal static InfoPanelTabPage LastSelectedTab;
    }
}
