/*
 * Drives a DataGridView list of visitors. It builds the grid's columns from the shared definitions
 * in ClassVisitorListColumnDetails, and it adds, moves, updates and removes rows matched on the
 * value in their first cell. It also keeps the chat panel, context menu and toolbar buttons in
 * step with the selected row. The constructor must run first, then Main_, which builds the columns
 * and the wait-time timer when Process.ClassMain.IsLoginData is true and otherwise re-applies the
 * column definitions to existing columns. Row-editing methods detach the SelectionChanged handler
 * while they work, so their inserts and moves do not run the selection logic. A timer repaints the
 * wait_time cells of visitors in two ClassDataContainer wait lists and stops once both lists are
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.Visitors.InfoPanel;
using RenmeLix.Process.Visitors;

namespace RenmeLix
{
    /// <summary>
    /// Holds one grid supplied by the caller, plus the context menu and toolbar state that depend
    /// on it. The timer, TempVisitorID, dtT and IsSelectionEnabled are static and shared by every
    /// instance.
    /// </summary>
    class ClassListPanel
    {
        #region Common Inclusions

        /// <summary>
        /// Static, so each run of InitializeTimer replaces the timer held here. The field is only
        /// assigned in InitializeTimer, and TimerStart, TimerStop and UpdateTimer all rely on that
        /// having run.
        /// </summary>
        internal static System.Windows.Forms.Timer TimerWaitTime;
        /// <summary>
        /// Tracks whether TimerWaitTime is running, so TimerStart and TimerStop act only on a real
        /// change of state. InitializeTimer sets it to true.
        /// </summary>
        private bool IsTimerStopped;
        /// <summary>
        /// Stamped with the current time when InitializeTimer runs.
        /// </summary>
        private DateTime DTWaitTimeMgr;
        private bool IsNeedToContinue;

        #endregion
        #region Global Variables

        /// <summary>
        /// The grid passed to the constructor. Every method in this class reads or changes it, so
        /// the constructor assigns it before anything else.
        /// </summary>
        private DataGridView DataGridViewListPanel;
        /// <summary>
        /// Centred cell style built in the constructor and given to each column made by
        /// CreateReadOnlyTextColumn. It must exist before any column is created.
        /// </summary>
        private DataGridViewCellStyle ListPanelAlignment;
        private VisitorStatusText gObjVisitorStatusText;
        /// <summary>
        /// Set by InitializeContextMenuSettings. The mouse and key handlers toggle its Enabled flag
        /// to decide whether the menu may open for the row under the pointer.
        /// </summary>
        private ContextMenuStrip ContextMenuListPanel;
        /// <summary>
        /// Name of the column whose null value marks a row as holding no data.
        /// CreateListPanelColumns sets it to StatusID, and the mouse handlers ignore clicks on rows
        /// where this cell is null.
        /// </summary>
        private string KeyColumnName = string.Empty;
        /// <summary>
        /// Cleared while UpdateRowValuesTemp moves a row and set back to true in that method's
        /// finally block, so it is false only during such a move.
        /// </summary>
        internal static bool IsSelectionEnabled = false;
        /// <summary>
        /// Visitor whose rich text the chat panel currently shows; CheckRichText files the panel's
        /// text under this key before switching. It starts at -1, so the first switch files the
        /// panel's initial text under -1.
        /// </summary>
        internal static int TempVisitorID = -1;
        /// <summary>
        /// Time of the most recent TimerStart that actually started the timer, or of the last tick.
        /// </summary>
        internal static DateTime dtT = DateTime.Now;
        /// <summary>
        /// Chooses the column set in CreateListPanelColumns: 1 builds visitor columns, 2 recent
        /// chat columns, 3 ticket columns.
        /// </summary>
        internal short SelectedList;
        /// <summary>
        /// Enabled only while the grid reports a sorted column; see DataGridViewListPanel_Sorted.
        /// It must be supplied through SetToolStripDefaultSortingButton before the grid is first
        /// sorted.
        /// </summary>
        private ToolStripButton ToolStripDefaultSortingButton;
        /// <summary>
        /// Order handed to RowComparer by StatusSorting. tmpTicketSortOrder plays the same part for
        /// RowComparerForTickets in TicketSorting.
        /// </summary>
        private SortOrder tmpSortOrder;
        private SortOrder tmpTicketSortOrder;

        #endregion 
        #region Event Actions For DataGridView

        private void DataGridViewListPanel_Sorted(object sender, EventArgs e)
        {
            // SortedColumn is null when the grid was sorted with a comparer, as StatusSorting and
            // TicketSorting do, so the default-sorting button is enabled only after a sort by a
            // column.
            if (DataGridViewListPanel.SortedColumn == null)
            {
                ToolStripDefaultSortingButton.Enabled = false;
                return;
            }
            ToolStripDefaultSortingButton.Enabled = true;
        }

        private void DataGridViewListPanel_MouseDownV2(object sender, MouseEventArgs e)
        {
            // Decides whether the context menu may open. Clicks outside the rows or on rows with
            // an empty key cell leave the menu as it was. A click on a row other than the selected
            // one disables it, and any other click enables it. Errors, such as a KeyColumnName
            // that names no column, are logged instead of thrown.
            try
            {
                // HitTest reports a row index of -1 for the column header and for the empty area
                // below the last row.
                if (DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex < 0)
                {
                    return;
                }

                if (DataGridViewListPanel.Rows[DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex].Cells[KeyColumnName].Value == null)
                {
                    return;
                }

                // With MultiSelect off there is at most one selected row, so SelectedRows[0] is
                // the current selection. A click on any other row therefore gets no menu.
                if (DataGridViewListPanel.SelectedRows.Count > 0 && DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex != DataGridViewListPanel.SelectedRows[0].Index)
                {
                    ContextMenuListPanel.Enabled = false;
                    return;
                }

                ContextMenuListPanel.Enabled = true;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("DataGridViewListPanel_MouseDownV2:" + ex.Message, 435703);
            }
        }
        
        /// <summary>
        /// The static form lets callers without an instance pass any grid. Both
        /// ForSelectedThisVisitor overloads go to ClassSelectedVisitor.SelectedVisitor, while
        /// ForSelectedThisVisitorModuleUI calls SelectedVisitorButtonMenuItems instead.
        /// </summary>
        internal static void ForSelectedThisVisitor(DataGridView aDataGridViewListPanel)
        {
            Process.UserInterfaces.ClassSelectedVisitor.SelectedVisitor(aDataGridViewListPanel);
        }

        internal void ForSelectedThisVisitor()
        {
            Process.UserInterfaces.ClassSelectedVisitor.SelectedVisitor(DataGridViewListPanel);
        }

        internal void ForSelectedThisVisitorModuleUI()
        {
            Process.UserInterfaces.ClassSelectedVisitor.SelectedVisitorButtonMenuItems(DataGridViewListPanel);
        }

        private void DataGridViewListPanel_MouseDownV1(object sender, MouseEventArgs e)
        {
            // Applies the same row checks as MouseDownV2. It then reads cell 0 as the visitor ID
            // and the KeyColumnName cell as the status text for SetSelectedVisitor.
            if (DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex < 0)
            {
                return;
            }

            if (DataGridViewListPanel.Rows[DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex].Cells[KeyColumnName].Value == null)
            {
                return;
            }

            // Convert.ToInt32 turns a null cell 0 into 0 and throws FormatException for
            // non-numeric text, which this handler does not catch.
            SetSelectedVisitor(Convert.ToInt32(DataGridViewListPanel.Rows[DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex].Cells[0].Value), DataGridViewListPanel.Rows[DataGridViewListPanel.HitTest(e.X, e.Y).RowIndex].Cells[KeyColumnName].Value.ToString());
        }

        private void DataGridViewListPanel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked column's name decides the action in GoToForContentClick.
            GoToForContentClick(e);
        }

        private void DataGridViewListPanel_SelectionChanged(object sender, EventArgs e)
        {
            // Runs the shared selection handling on each selection change. Row-editing methods
            // remove this handler first, so their own inserts and moves do not trigger it.
            ForSelectedThisVisitor(DataGridViewListPanel);
        }

        private void DataGridViewListPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is marked handled so the grid does not act on it further. Any other key
            // re-enables the context menu that a click on an unselected row may have disabled.
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                return;
            }
            ContextMenuListPanel.Enabled = true;
        }

        #endregion
        #region Common Functions

        internal void ForSelectedVisitorStatus(string aFunctionName)
        {
            // Reads the selected row by position: cell 0 as the visitor ID and cell 1 as the
            // status. It returns quietly when nothing is selected or the status cell is empty, and
            // it logs aFunctionName so the log shows which caller asked.
            if (DataGridViewListPanel.SelectedRows.Count < 1)
            {
                return;
            }

            if (DataGridViewListPanel.SelectedRows[0].Cells[1].Value == null)
            {
                return;
            }

            ClassErrorLog.ToInformationAllLog("ForSelectedVisitorStatus : " + aFunctionName, 50134);
            SetSelectedVisitor(Convert.ToInt32(DataGridViewListPanel.SelectedRows[0].Cells[0].Value), DataGridViewListPanel.SelectedRows[0].Cells[1].Value.ToString());
        }

        private void SetSelectedVisitor(int aVisitorID, string aStatusValue)
        {
            // StepID collects a trace of the branches taken, and the finally block logs it whether
            // the method returns early, completes or fails. Example: re-selecting visitor 42 with
            // no status change logs SetSelectedVisitor:,RET1:42.
            string StepID = string.Empty;
            try
            {
                // The chat panel's text is swapped before the visitor is looked up, so the panel
                // switches even for an ID missing from HashVisitors.
                CheckRichText(aVisitorID);
                StepID = "SetSelectedVisitor:";
                if (!ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                {
                    StepID += ",No-Visitor:";
                    return;
                }

                visitor_list tmpVisitor = ((visitor_list)ClassDataContainer.HashVisitors[aVisitorID]);
                // Re-selecting the visitor already marked as selected is skipped unless its status
                // has changed since. Because the change flag is cleared below, the next identical
                // selection is skipped again.
                if (!tmpVisitor.IsVisitorStatusChange && Process.ClassMain.ListPanelSelectedVisitorID == aVisitorID)
                {
                    StepID += ",RET1:" + Process.ClassMain.ListPanelSelectedVisitorID;
                    return;
                }
                
                tmpVisitor.IsVisitorStatusChange = false;

                // The global ID must be stored before DoActionSelectedForVisitorStatus, which
                // loads messages for Process.ClassMain.ListPanelSelectedVisitorID rather than for
                // its argument. gSelectedOperatorID is reset to -1 on every selection change.
                Process.ClassMain.ListPanelSelectedVisitorID = aVisitorID;
                Process.ClassMain.gSelectedOperatorID = -1;

                DoActionSelectedForVisitorStatus(tmpVisitor);

                Process.UserInterfaces.ClassEnableDisableItems objButtonMenus = new Process.UserInterfaces.ClassEnableDisableItems();
                // A monitored visitor sets the message-share check from its own flag and takes its
                // button state from VisitorStatusOnList. Otherwise the status text passed in from
                // the grid row decides the buttons.
                if (tmpVisitor.IsMonitoring)
                {
                    Process.ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Checked = tmpVisitor.IsMonitorMessageShare;
                    objButtonMenus.ButtonAndMenusForVisitorStatus(tmpVisitor.VisitorStatusOnList, 1);
                    StepID += ",MONI:";
                }
                else
                {
                    objButtonMenus.ButtonAndMenusForVisitorStatus(aStatusValue, 1);
                    StepID += ",CHATTING:";
                }
                StepID += ",InfoPanel:";
                // The info panel tab is refreshed last, after the chat panel and buttons have been
                // switched to the new visitor.
                new Process.Visitors.InfoPanel.ClassInfoPanelMain().InfoPanelSelectTab(false);

                ClassErrorLog.ToInformationAllLog("DataGridViewListPanel Focus : " + DataGridViewListPanel.Focused, 50136);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 501095);
            }
            finally
            {
                ClassErrorLog.ToInformationAllLog(StepID, 50135);
            }
        }

        private void ClickedContentForSelectedVisitors()
        {

        }

        private void QualityAnalyzer()
        {
            // Each call builds a fresh instance and applies its UI settings; GoToForContentClick
            // reaches this and AgentComments through the visitor_status column.
            new Process.Chats.ClassQualityAnalyzer().UISettings();
        }

        private void AgentComments()
        {
            new Process.Chats.ClassAgentComments().UISettings();
        }

        private void CheckRichText(int aVisitorIDNew)
        {
            // Keeps one rich text per visitor in ClassDataContainer.HashRichTextBox. The panel's
            // current RTF is stored under TempVisitorID, the panel is cleared and loaded with the
            // new visitor's stored RTF if there is one, and then TempVisitorID moves to the new
            // ID. Example: showing 5, then selecting 7, files the panel's text under 5 and shows
            // 7's saved text or an empty panel. Failures are logged at information level.
            try
            {
                // No swap happens for -1, while Process.ClassMain.IsLoginData is true, or when the
                // visitor is already shown.
                if (aVisitorIDNew == -1)
                {
                    return;
                }

                if (Process.ClassMain.IsLoginData)
                {
                    return;
                }

                if (aVisitorIDNew == TempVisitorID)
                {
                    return;
                }

                string tmpRTFPrev = string.Empty;
                // Captured before Clear, since clearing would lose the text that must be filed
                // under the previous visitor.
                tmpRTFPrev = Process.ClassApplicationInterface.gObjChatPanelRichTextBox.Rtf;
                Process.ClassApplicationInterface.gObjChatPanelRichTextBox.Clear();
                if (ClassDataContainer.HashRichTextBox.ContainsKey(aVisitorIDNew))
                {
                    Process.ClassApplicationInterface.gObjChatPanelRichTextBox.Rtf = ClassDataContainer.HashRichTextBox[aVisitorIDNew];
                }

                // Stored under the old key whether or not that key existed, so the dictionary
                // holds at most one entry per visitor ID.
                if (ClassDataContainer.HashRichTextBox.ContainsKey(TempVisitorID))
                {
                    ClassDataContainer.HashRichTextBox[TempVisitorID] = tmpRTFPrev;
                }
                else
                {
                    ClassDataContainer.HashRichTextBox.Add(TempVisitorID, tmpRTFPrev);
                }

                TempVisitorID = aVisitorIDNew;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToInformationAllLog("CheckRichText:" + ex.Message, 50137);
            }
        }

        internal void DoActionSelectedForVisitorStatus(visitor_list aVisitor)
        {
            // Chooses what the chat panel shows from two status fields. Numeric visitor_status
            // values 7, 8, 9 and 11 go to SelectThisVisitorRequestQuery; every other value, 10
            // included, falls through to the text code in VisitorStatusOnList. Exceptions are
            // logged, not thrown.
            try
            {
                switch (aVisitor.visitor_status)
                {
                    case 7:
                    case 8:
                    case 9:
                    case 11:
                        ClassErrorLog.ToInformationAllLog("REQ-QRY-A:", 50138);
                        Process.Chats.ClassVisitorChatMain.SelectThisVisitorRequestQuery(aVisitor);
                        break;
                    case 10:
                    default:
                        // One group of codes clears the chat panel, and a second group loads the
                        // selected visitor's messages. Any other code also clears the panel under
                        // a different log tag, including null, which a string switch sends to
                        // default.
                        switch (aVisitor.VisitorStatusOnList)
                        {
                            case "Q":
                            case "J":
                            case "I":
                            case "K":
                            case "L":
                            case "M":
                            case "X":
                            case "zg":
                            case "R":
                            case "S":
                            case "T":
                            case "U":
                            case "V":
                            case "Y":
                            case "W":
                            case "Z":
                            case "ZA":
                            case "za":
                            case "zb":
                            case "zc":
                            case "zd":
                            case "ze":
                            case "zf":
                            case "zh":
                                Process.Chats.ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-1");
                                break;

                            case "D":
                            case "E":
                            case "G":
                            case "F":
                            case "zi":
                            case "H":
                            case "N":
                            case "O":
                                // Uses the global selected ID, so callers must store it first, as
                                // SetSelectedVisitor does.
                                Process.Chats.ClassVisitorChatMain.SelectedThisVisitorMessage(Process.ClassMain.ListPanelSelectedVisitorID);
                                break;
                            //NONE
                            default:
                                Process.Chats.ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-2");
                                break;
                        }
                    break;
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40154);
            }
        }
        #region Row Columns

        private void CreateListPanelColumns()
        {
            // With SelectedList set to 1 here, the switch takes the visitor branch: KeyColumnName
            // becomes StatusID and the visitor columns are built.
            SelectedList = 1;
            switch (SelectedList)
            {
                case 1:
                    KeyColumnName = "StatusID"; //Key Column Name to ignore the empty data rows
                    CreateVisitorListColumns(); 
                    break;
                case 2:
                    KeyColumnName = "ChatID"; //Key Column Name to ignore the empty data rows
                    RecentChatList();
                    break;
                case 3:
                    KeyColumnName = "TicketID"; //Key Column Name to ignore the empty data rows
                    Tickets();
                    break;
                default:
                    break;
            }
        }

        private void RecentChatList()
        {
            CreateRecentChatColumns();
        }

        private void Tickets()
        {
            CreateTicketColumns();
        }

        /// <summary>
        /// Widget Dashboard.
        /// </summary>
        private void CreateVisitorListColumns()
        {
            // Adds one grid column per definition, in list order, so a column's index equals its
            // position in ColumnsOnlineVisitors. Other methods read cell 0 as the row key and cell
            // 1 as the status, so the list must begin with VisitorID and StatusID, as
            // InitializeSystemColumns adds them. A definition whose type has no case here adds no
            // column.
            foreach(ColumnDetails tmpColumnDetails in ClassVisitorListColumnDetails.ColumnsOnlineVisitors)
            {
                switch(tmpColumnDetails.ColumnType)
                {
                    case ColumnType.Hidden:
                        CreateHiddenTextColumn(tmpColumnDetails.ColumnName, tmpColumnDetails.ColumnText);
                        break;
                    case ColumnType.Number:
                        CreateReadOnlyNumberColumn(tmpColumnDetails.ColumnName, tmpColumnDetails.ColumnText);
                        break;
                    case ColumnType.Text:
                        CreateReadOnlyTextColumn(tmpColumnDetails.ColumnName, tmpColumnDetails.ColumnText);
                        break;
                    case ColumnType.Image:
                        CreateImageColumn(tmpColumnDetails.ColumnName, tmpColumnDetails.ColumnText);
                        break;
                    case ColumnType.Link:
                        CreateLinkColumn(tmpColumnDetails.ColumnName, tmpColumnDetails.ColumnText);
                        break;
                }
            }
        }

        internal void UpdateVisitorColumns()
        {
            // Re-applies ColumnsOnlineVisitors to columns that already exist. DisplayIndex follows
            // each definition's position, hidden definitions are left as they are but still take a
            // position, missing visible ones are created as read-only text, and grid columns
            // absent from the list are hidden. Example: with the three hidden system definitions
            // first, the fourth definition gets DisplayIndex 3.
            List<string> tmpColumn = new List<string>();
            int DisplayIndex = - 1;
            foreach(ColumnDetails tmpColumnDetails in ClassVisitorListColumnDetails.ColumnsOnlineVisitors)
            {
                DisplayIndex++;
                tmpColumn.Add(tmpColumnDetails.ColumnName);
                switch(tmpColumnDetails.ColumnType)
                {
                    case ColumnType.Hidden:
                        break;
                    default:
                        if (DataGridViewListPanel.Columns.Contains(tmpColumnDetails.ColumnName))
                        {
                            DataGridViewListPanel.Columns[tmpColumnDetails.ColumnName].HeaderText=tmpColumnDetails.ColumnText;
                            DataGridViewListPanel.Columns[tmpColumnDetails.ColumnName].DisplayIndex=DisplayIndex;
                        }
                        else
                        {
                            // Columns.Add appends the new column, so it takes the last display
                            // position rather than the computed DisplayIndex.
                            CreateReadOnlyTextColumn(tmpColumnDetails.ColumnName,tmpColumnDetails.ColumnText);
                        }
                        break;
                }
            }


            // The collected names include hidden definitions, so only columns with no definition
            // at all are hidden here.
            foreach (DataGridViewColumn dgvc in DataGridViewListPanel.Columns)
            {
                if (!tmpColumn.Contains(dgvc.Name))
                {
                    DataGridViewListPanel.Columns[dgvc.Name].Visible = false;
                }
            }
        }

        internal void CreateVisitorListColumnsV1()
        {
            // Picks the column type from the name lists instead of ColumnType. The checks run in
            // the order number, link, hidden, image, so a name in several lists gets the first
            // matching type, and a name in none becomes read-only text.
            foreach (ColumnDetails tmpColDetail in ClassVisitorListColumnDetails.ColumnsOnlineVisitors)
            {
                if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsNumberFormat.Contains(tmpColDetail.ColumnName))
                {
                    CreateReadOnlyNumberColumn(tmpColDetail.ColumnName, tmpColDetail.ColumnText);
                }
                else if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsLinkFormat.Contains(tmpColDetail.ColumnName))
                {
                    CreateLinkColumn(tmpColDetail.ColumnName, tmpColDetail.ColumnText);
                }
                else if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsHidden.Contains(tmpColDetail.ColumnName))
                {
                    CreateHiddenTextColumn(tmpColDetail.ColumnName, tmpColDetail.ColumnText);
                }
                else if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsImageFormat.Contains(tmpColDetail.ColumnName))
                {
                    CreateImageColumn(tmpColDetail.ColumnName, tmpColDetail.ColumnText);
                }
                else
                {
                    CreateReadOnlyTextColumn(tmpColDetail.ColumnName, tmpColDetail.ColumnText);
                }
            }
        }

        internal void CreateRecentChatColumns()
        {
            // The hidden VisitorID column comes first, so cell 0 holds the row key. The same array
            // serves as both names and header texts.
            CreateHiddenTextColumn("VisitorID", "VisitorID");
            CreateMultiTextColumns(ClassVisitorListColumnDetails.ColumnsRecentChat, ClassVisitorListColumnDetails.ColumnsRecentChat);
        }

        internal void CreateTicketColumns()
        {
            // MyTicketID comes first as the hidden key in cell 0, then the editable Check box in
            // cell 1, then one column per ticket name, with the listed numeric ones right-aligned.
            CreateHiddenTextColumn("MyTicketID", "MyTicketID");
            CreateCheckBoxColumn("Check", "Check");
            foreach (string tmpColDetail in ClassVisitorListColumnDetails.ColumnsTickets)
            {
                if (ClassVisitorListColumnDetails.ColumnsTicketsNumberFormat.Contains(tmpColDetail))
                {
                    CreateReadOnlyNumberColumn(tmpColDetail, tmpColDetail);
                }
                else
                {
                    CreateReadOnlyTextColumn(tmpColDetail, tmpColDetail);
                }
            }
        }

        internal void CreateNewColumn(string aColumnName, string aColumnText, string aAfterColumn)
        {
            // aAfterColumn must name an existing column; the new column takes that column's index,
            // as described at InsertNewColumn.
            InsertNewColumn(aColumnName, aColumnText, aAfterColumn);
        }

        #endregion
        #region Row Column Formats

        private void CreateMultiTextColumns(string[] aColumnName, string[] aColumnText)
        {
            // The two arrays are read in step, so aColumnText must be at least as long as
            // aColumnName.
            for (int Cnt = 0; Cnt < aColumnName.Length; Cnt++)
            {
                CreateReadOnlyTextColumn(aColumnName[Cnt], aColumnText[Cnt]);
            }
        }

        private void CreateReadOnlyTextColumn(string aColumnName, string aColumnText)
        {
            DataGridViewTextBoxColumn tmpDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            // Padding is set on the grid's row style, not the column, so each text column created
            // re-applies the same one-pixel padding to all rows.
            DataGridViewListPanel.RowsDefaultCellStyle.Padding = new Padding(1);
            tmpDataGridViewTextBoxColumn.Name = aColumnName;
            tmpDataGridViewTextBoxColumn.HeaderText = aColumnText; 
            tmpDataGridViewTextBoxColumn.DefaultCellStyle = ListPanelAlignment;
            // A string ValueType makes UpdateRowValuesTemp compare this column's values as text
            // when it is the sorted column.
            tmpDataGridViewTextBoxColumn.ValueType = typeof(string);
            tmpDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tmpDataGridViewTextBoxColumn.ReadOnly = true;
            tmpDataGridViewTextBoxColumn.Visible = true;
            tmpDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            DataGridViewListPanel.Columns.Add(tmpDataGridViewTextBoxColumn);
        }

        private void CreateReadOnlyNumberColumn(string aColumnName, string aColumnText)
        {
            DataGridViewTextBoxColumn tmpDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tmpDataGridViewTextBoxColumn.Name = aColumnName;
            tmpDataGridViewTextBoxColumn.HeaderText = aColumnText;
            DataGridViewCellStyle tmpDataGridViewCellStyle = new DataGridViewCellStyle();
            tmpDataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            tmpDataGridViewTextBoxColumn.DefaultCellStyle = tmpDataGridViewCellStyle;
            // An int ValueType makes UpdateRowValuesTemp compare this column as integers, which
            // needs its cells to hold Int32 values. Each number column gets its own right-aligned
            // style.
            tmpDataGridViewTextBoxColumn.ValueType = typeof(int);
            tmpDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tmpDataGridViewTextBoxColumn.ReadOnly = true;
            tmpDataGridViewTextBoxColumn.Visible = true;
            DataGridViewListPanel.Columns.Add(tmpDataGridViewTextBoxColumn);
        }

        private void CreateHiddenTextColumn(string aColumnName, string aColumnText)
        {
            DataGridViewTextBoxColumn tmpDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tmpDataGridViewTextBoxColumn.Name = aColumnName;
            tmpDataGridViewTextBoxColumn.HeaderText = aColumnText;
            tmpDataGridViewTextBoxColumn.ValueType = typeof(string);
            tmpDataGridViewTextBoxColumn.DefaultCellStyle = ClassVisitorListColumnDetails.VisitorPanelAlignment;
            tmpDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tmpDataGridViewTextBoxColumn.ReadOnly = true;
            // Hidden columns still hold values, so keys such as VisitorID and StatusID stay
            // readable by index and by name.
            tmpDataGridViewTextBoxColumn.Visible = false;
            DataGridViewListPanel.Columns.Add(tmpDataGridViewTextBoxColumn);
        }

        private void CreateCheckBoxColumn(string aColumnName, string aColumnText)
        {
            DataGridViewCheckBoxColumn tmpDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            tmpDataGridViewCheckBoxColumn.Name = aColumnName;
            tmpDataGridViewCheckBoxColumn.HeaderText = aColumnText;
            tmpDataGridViewCheckBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Left editable, with TrueValue true, so a ticket row can be ticked in place.
            tmpDataGridViewCheckBoxColumn.ReadOnly = false;
            tmpDataGridViewCheckBoxColumn.Visible = true;
            tmpDataGridViewCheckBoxColumn.TrueValue = true;
            DataGridViewListPanel.Columns.Add(tmpDataGridViewCheckBoxColumn);
        }

        private void CreateLinkColumn(string aColumnName, string aColumnText)
        {
            DataGridViewLinkColumn tmpDataGridViewLinkColumn = new DataGridViewLinkColumn();
            tmpDataGridViewLinkColumn.Name = aColumnName;
            tmpDataGridViewLinkColumn.HeaderText = aColumnText;
            tmpDataGridViewLinkColumn.DefaultCellStyle = ClassVisitorListColumnDetails.VisitorPanelAlignment;
            tmpDataGridViewLinkColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Clicks on link content raise CellContentClick, which GoToForContentClick routes by
            // this column's name.
            tmpDataGridViewLinkColumn.ReadOnly = true;
            tmpDataGridViewLinkColumn.Visible = true;
            DataGridViewListPanel.Columns.Add(tmpDataGridViewLinkColumn);
        }

        private void InsertNewColumn(string aColumnName, string aColumnText, string aColumnNameAfter)
        {
            DataGridViewTextBoxColumn tmpDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tmpDataGridViewTextBoxColumn.Name = aColumnName;
            tmpDataGridViewTextBoxColumn.HeaderText = aColumnText; 
            tmpDataGridViewTextBoxColumn.DefaultCellStyle = ClassVisitorListColumnDetails.VisitorPanelAlignment;
            tmpDataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tmpDataGridViewTextBoxColumn.ValueType = typeof(string);
            tmpDataGridViewTextBoxColumn.ReadOnly = true;
            tmpDataGridViewTextBoxColumn.Visible = true;
            // The name indexer on Columns yields null for an unknown name, so aColumnNameAfter
            // must exist. The new column takes that column's index, moving it and every later
            // column one place right. Inserting at index 0 or 1 would shift the key and status
            // cells that other methods read by position.
            DataGridViewListPanel.Columns.Insert(DataGridViewListPanel.Columns[aColumnNameAfter].Index, tmpDataGridViewTextBoxColumn);
        }

        private void CreateImageColumn(string aColumnName, string aColumnText)
        {
            DataGridViewImageColumn tmpDataGridViewImageColumn = new DataGridViewImageColumn();
            tmpDataGridViewImageColumn.Name = aColumnName;
            tmpDataGridViewImageColumn.HeaderText = aColumnText;
            tmpDataGridViewImageColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tmpDataGridViewImageColumn.ReadOnly = false;
            tmpDataGridViewImageColumn.Visible = true;
            // Fixed 30-pixel width for the image cells.
            tmpDataGridViewImageColumn.Width = 30;
            // A null NullValue makes empty cells show nothing instead of the image column's
            // default placeholder image.
            tmpDataGridViewImageColumn.DefaultCellStyle.NullValue = null;

            DataGridViewListPanel.Columns.Add(tmpDataGridViewImageColumn);
        }

        /// <summary>
        /// Alows you to Change the Reorder, Position and Selection of Column
        /// </summary>
        /// <param name="aColumnName">Column Name</param>
        /// <param name="aPosition">Column Position in DataGrid View</param>
        /// <param name="IsEnabled">True or False - to Enable or Disable the Column,</param>
        internal void ReOrderColumns(string aColumnName, int aPosition, bool IsEnabled)
        {
            // Unknown names are ignored. aPosition must lie within the column count, and setting
            // DisplayIndex shifts the display positions of the other columns.
            if (DataGridViewListPanel.Columns.Contains(aColumnName))
            {
                DataGridViewListPanel.Columns[aColumnName].Visible = IsEnabled;
                DataGridViewListPanel.Columns[aColumnName].DisplayIndex = aPosition;
            }
        }
        #endregion
        #endregion
        #region Action Functions

        #region Action Functions - Action Functions List Panel Context Menu
        
        private void InitializeContextMenuSettings(ContextMenuStrip aContextMenuListPanel)
        {
            // The field is stored before DisableAllContextMenuItems runs, because that method
            // walks ContextMenuListPanel. The menu is also published through
            // ClassApplicationInterface.ObjListPanelMenuItem.
            ContextMenuListPanel = aContextMenuListPanel;
            DataGridViewListPanel.ContextMenuStrip = aContextMenuListPanel;
            DisableAllContextMenuItems();
            Process.ClassApplicationInterface.ObjListPanelMenuItem = aContextMenuListPanel;
        }

        internal void RemoveContextMenu()
        {
            // Only the grid loses the menu. The field keeps it, so the mouse and key handlers
            // still toggle its Enabled flag.
            DataGridViewListPanel.ContextMenuStrip = null;
        }

        private void DisableAllContextMenuItems()
        {
            //ContextMenuAll To Disable Enable

            foreach (ToolStripMenuItem tmpMenuItem in ContextMenuListPanel.Items.OfType<ToolStripMenuItem>())
            {
                // OfType skips separators and other non-menu entries, so only ToolStripMenuItem
                // items are disabled.
                tmpMenuItem.Enabled = false;
            }

            //Toolbar Above to Disable Enable

            for (int i = 0; i < Process.ClassApplicationInterface.ObjToolBarTop.Items.Count; i++)
            {
                // Only items whose exact type is ToolStripButton and that carry a Tag take part.
                // Invite, Accept and Decline are disabled and every other tagged button is
                // enabled. Tag.Equals compares against the ToolBarMainButton value itself, so a
                // tag holding the same name as text does not match here.
                if (typeof(System.Windows.Forms.ToolStripButton).Equals(Process.ClassApplicationInterface.ObjToolBarTop.Items[i].GetType()) && Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null)
                {
                    if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(ToolBarMainButton.Invite))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                    else if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(ToolBarMainButton.Accept))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                    else if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.Equals(ToolBarMainButton.Decline))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                    else
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = true;
                    }
                }
            }
        }

        private void DisableInviteAcceptDeclineButtons()
        {
            for (int i = 0; i < Process.ClassApplicationInterface.ObjToolBarTop.Items.Count; i++)
            {
                if (typeof(System.Windows.Forms.ToolStripButton).Equals(Process.ClassApplicationInterface.ObjToolBarTop.Items[i].GetType()) && Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag != null)
                {
                    // Tags are compared as text, so a tag holding the ToolBarMainButton value or
                    // its name both match. Unlike DisableAllContextMenuItems, buttons with other
                    // tags are left untouched.
                    if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.ToString().Equals(ToolBarMainButton.Invite.ToString()))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                    else if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.ToString().Equals(ToolBarMainButton.Accept.ToString()))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                    else if (Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Tag.ToString().Equals(ToolBarMainButton.Decline.ToString()))
                    {
                        Process.ClassApplicationInterface.ObjToolBarTop.Items[i].Enabled = false;
                    }
                }
            }
        }
        #endregion

        #region Action Functions - Timer Functions
        private void InitializeTimer()
        {
            TimerWaitTime = new System.Windows.Forms.Timer();
            // 18000 ms gives one tick every 18 seconds.
            TimerWaitTime.Interval = 18000;
            // Setting Enabled and then calling Stop leaves the timer stopped with IsTimerStopped
            // true, so the first TimerStart really starts it.
            TimerWaitTime.Enabled = true;
            TimerWaitTime.Stop();
            TimerWaitTime.Tick += new EventHandler(TimerWaitTime_Tick);
            DTWaitTimeMgr = DateTime.Now;
            IsTimerStopped = true;
        }

        internal void TimerStart()
        {
            // The flag makes repeated starts harmless: dtT is stamped only when the timer goes
            // from stopped to running.
            if (IsTimerStopped)
            {
                dtT = System.DateTime.Now;
                TimerWaitTime.Start();
                IsTimerStopped = false;
            }
        }

        internal void TimerStop()
        {
            // Mirrors TimerStart; UpdateTimer calls it once both wait lists are empty.
            if (!IsTimerStopped)
            {
                TimerWaitTime.Stop();
                IsTimerStopped = true;
            }
        }

        private void TimerWaitTime_Tick(object sender, EventArgs e)
        {
            UpdateTimer();
        }

        private void UpdateTimer()
        {
            // The first pass walks WaitTimeIndicatorRequestedVisitorList with request wait times
            // and request colours. The second walks WaitTimeIndicatorQueryWaitingList with message
            // wait times and chat colours. Each pass paints a wait_time cell only for visitors
            // that have a row and a positive wait once the local-to-server offset is added.
            dtT = System.DateTime.Now;

            visitor_list tmpVisitor;
            int tmpRowID;
            TimeSpan tmpTS;

            foreach (int tmpVisitorID in ClassDataContainer.WaitTimeIndicatorRequestedVisitorList)
            {
                tmpVisitor = VisitorData.GetThisVisitor(tmpVisitorID);
                // IsAvailable matches cell 0, while GetRowIDForThisVisitor matches the VisitorID
                // column, so the two agree only while VisitorID is the first column.
                if (Process.ClassMain.G_OBJ_LISTPANEL.IsAvailable(tmpVisitorID))
                {

                    tmpRowID = Process.ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(tmpVisitorID);
                    tmpTS = Process.Visitors.ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(tmpVisitor);
                    // Example: a raw wait of 50 seconds with TimeDifferenceLocalAndServer at -20
                    // gives 30, so the cell shows 0:0:30. The raw span is passed to
                    // GetRequestColor because that method adds the offset itself.
                    if (tmpTS.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > 0)
                    {
                        BackColorChange(tmpRowID, GetRequestColor(tmpTS));
                        DataGridViewListPanel["wait_time", tmpRowID].Value = GetFormatedWaitTime(tmpTS.Add(TimeSpan.FromSeconds(Process.ClassMain.TimeDifferenceLocalAndServer)));
                    }
                }
            }

            int tmpRowIDForUnAnsweredChat;
            TimeSpan tmpTSUnAnsweredChat;
            foreach (int tmpVisitorID in ClassDataContainer.WaitTimeIndicatorQueryWaitingList)
            {
                if (Process.ClassMain.G_OBJ_LISTPANEL.IsAvailable(tmpVisitorID))
                {

                    tmpRowIDForUnAnsweredChat = Process.ClassMain.G_OBJ_LISTPANEL.GetRowIDForThisVisitor(tmpVisitorID);
                    tmpTSUnAnsweredChat = (TimeSpan)Process.Visitors.ClassProcessVisitorIndicator.GetMessageWaitTimeIndication(tmpVisitorID);
                    if (tmpTSUnAnsweredChat.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > 0)
                    {
                        DataGridViewListPanel["wait_time", tmpRowIDForUnAnsweredChat].Value = GetFormatedWaitTime(tmpTSUnAnsweredChat.Add(TimeSpan.FromSeconds(Process.ClassMain.TimeDifferenceLocalAndServer)));
                        BackColorChange(tmpRowIDForUnAnsweredChat, GetChatColor(tmpTSUnAnsweredChat));
                    }
                }
            }


            // Checked after painting, so the last values stay visible. TimerStart must be called
            // again when a visitor joins either list, since nothing here restarts the timer.
            if (ClassDataContainer.WaitTimeIndicatorRequestedVisitorList.Count < 1 && ClassDataContainer.WaitTimeIndicatorQueryWaitingList.Count < 1)
            {
                TimerStop();
            }
        }

        internal string GetFormatedWaitTime(TimeSpan aTS)
        {
            // No zero padding and no days: 1 hour 5 minutes 7 seconds gives 1:5:7, and 25 hours
            // gives 1:0:0 because Hours drops whole days.
            return aTS.Hours.ToString() + ":" + aTS.Minutes.ToString() + ":" + aTS.Seconds.ToString();
        }

        internal void BackColorChange(int aRowNumber, Color aBackColor)
        {
            // Colours the cell's own style, so the colour stays with that cell until it is changed
            // again. The grid must have a wait_time column.
            DataGridViewListPanel["wait_time", aRowNumber].Style.BackColor = aBackColor;
        }

        internal TimeSpan GetRequestTimeDifference(int aVisitorID)
        {
            // Takes a visitor ID, while UpdateTimer passes the visitor object to the same
            // indicator.
            return (TimeSpan)Process.Visitors.ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(aVisitorID);
        }

        internal Color GetRequestColor(TimeSpan tsA)
        {
            // Levels are tested highest first, with a strict greater-than on the offset-adjusted
            // seconds. Example: with level 1 at 60 and level 2 at 120, an adjusted 90 gives the
            // level 1 colour, exactly 120 also gives level 1, and 30 gives the grid background.
            if (tsA.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel2)
            {
                return ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel2;
            }
            else if (tsA.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel1)
            {
                return ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel1;
            }
            else
            {
                return DataGridViewListPanel.BackgroundColor;
            }
        }

        internal Color GetDefaultColor()
        {
            // The grid background, set to Window in InitialListPanelSettings, serves as the
            // no-alert colour.
            return DataGridViewListPanel.BackgroundColor;
        }

        internal Color GetChatColor(TimeSpan aTS)
        {
            // Same scheme as GetRequestColor with levels 3 and 4, used for message waits.
            if (aTS.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel4)
            {
                return ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel4;
            }
            else if (aTS.TotalSeconds + Process.ClassMain.TimeDifferenceLocalAndServer > ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel3)
            {
                return ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel3;
            }
            else
            {
                return DataGridViewListPanel.BackgroundColor;
            }
        }
        #endregion

        #region Action Functions

        /// <summary>
        /// Constructor - When Start Application
        /// </summary>
        public ClassListPanel(DataGridView aDataGridViewListPanel, ContextMenuStrip aContextMenuListPanel, VisitorStatusText aVisitorStatusText)
        {
            // Order matters: the grid is stored first because every later step uses it, the
            // centred style exists before any column could be made, and the context menu is
            // attached before the events are wired. No columns are created here; Main_ does that.
            DataGridViewListPanel = aDataGridViewListPanel; 
            ListPanelAlignment = new DataGridViewCellStyle();
            ListPanelAlignment.Alignment = DataGridViewContentAlignment.MiddleCenter;

            InitialListPanelSettings();
            InitializeContextMenuSettings(aContextMenuListPanel);
            gObjVisitorStatusText = aVisitorStatusText;
            DataGridEvents();
        }

        /// <summary>
        /// Before Login Data - Initial State
        /// </summary>
        internal void Main_()
        {
            // When IsLoginData is true, the columns and timer are built from scratch; otherwise
            // existing columns are brought in line with the definitions, which assumes they were
            // created earlier. InitializeTimer runs only on the first branch, so the timer methods
            // depend on that branch having run once.
            if (!Process.ClassMain.IsLoginData)
            {
                UpdateVisitorColumns();
            }
            else
            {
                CreateListPanelColumns();
                InitializeTimer();
            }
        }

        /// <summary>
        /// Initialize the List Panel Settings; DataGridView Layout Settings
        /// </summary>
        private void InitialListPanelSettings()
        {
            DataGridViewListPanel.BackgroundColor = SystemColors.Window;
            // FullRowSelect with MultiSelect off keeps at most one selected row, which the code
            // reading SelectedRows[0] relies on.
            DataGridViewListPanel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewListPanel.RowHeadersVisible = false;
            DataGridViewListPanel.RowHeadersWidth = 50;
            // No new-row placeholder is shown, so every row is a data row. The key lookups call
            // Equals on cell 0 and would fail on a placeholder's empty cell.
            DataGridViewListPanel.AllowUserToAddRows = false;
            DataGridViewListPanel.AllowUserToResizeRows = false;
            DataGridViewListPanel.AllowUserToResizeColumns = true;
            DataGridViewListPanel.DefaultCellStyle.Font = ClassVisitorListColumnDetails.VisitorChatTicketPanelFont; ;
            DataGridViewListPanel.ColumnHeadersHeight = 30;
            DataGridViewListPanel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //https://msdn.microsoft.com/en-us/library/system.windows.forms.datagridviewcolumnheadersheightsizemode.aspx
            DataGridViewListPanel.ColumnHeadersDefaultCellStyle.Font = ClassVisitorListColumnDetails.VisitorChatTicketPanelColumnFont; 
            DataGridViewListPanel.MultiSelect = false;
            DataGridViewListPanel.ScrollBars = ScrollBars.Both;
        }

        /// <summary>
        /// List Panel - Events Section
        /// </summary>
        private void DataGridEvents()
        {
            // Each constructor call attaches this set once. SelectionChanged is the handler that
            // row-editing methods remove and re-add around their work.
            DataGridViewListPanel.CellContentClick += new DataGridViewCellEventHandler(DataGridViewListPanel_CellContentClick);
            DataGridViewListPanel.MouseDown += new MouseEventHandler(DataGridViewListPanel_MouseDownV2);
            DataGridViewListPanel.Sorted += new EventHandler(DataGridViewListPanel_Sorted);
            DataGridViewListPanel.KeyDown += new KeyEventHandler(DataGridViewListPanel_KeyDown);
            DataGridViewListPanel.SelectionChanged += new EventHandler(DataGridViewListPanel_SelectionChanged);
        }

        internal void SetToolStripDefaultSortingButton(ToolStripButton aToolStriButton)
        {
            // Must be called before the grid is first sorted, because DataGridViewListPanel_Sorted
            // uses this button.
            ToolStripDefaultSortingButton = aToolStriButton;
        }
        #endregion
        #region Data Row Arrangements

        #region Columns

        internal static void InitializeSystemColumns()
        {
            // Static and appended to the shared list, so it must run before other definitions are
            // added. VisitorID then lands at index 0 and StatusID at index 1, the cells read by
            // position throughout the class, and updated_on is needed by AddRowWithSortingTemp.
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "VisitorID", ColumnText = "VisitorID", ColumnType = ColumnType.Hidden });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "StatusID", ColumnText = "StatusID", ColumnType = ColumnType.Hidden });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "updated_on", ColumnText = "updated_on", ColumnType = ColumnType.Hidden });
        }

        private void TemporarySystemColumns()
        {
            // Appends fixed definitions after whatever the list already holds; the first four
            // become image columns.
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "N", ColumnText = "N", ColumnType = ColumnType.Image });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "H", ColumnText = "H", ColumnType = ColumnType.Image });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "!", ColumnText = "!", ColumnType = ColumnType.Image });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "T", ColumnText = "T", ColumnType = ColumnType.Image });
            
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "City", ColumnText = "City", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Region", ColumnText = "Region", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Country", ColumnText = "Country", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Status", ColumnText = "Status", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "AgentName", ColumnText = "AgentName", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "InTime", ColumnText = "InTime", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Department", ColumnText = "Department", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "VisitorName", ColumnText = "VisitorName", ColumnType = ColumnType.Text });

            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Chat ID", ColumnText = "Chat ID", ColumnType = ColumnType.Number });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "WaitTime", ColumnText = "WaitTime", ColumnType = ColumnType.Text });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "Viewed", ColumnText = "Viewed", ColumnType = ColumnType.Number });
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails { ColumnName = "C Page", ColumnText = "C Page", ColumnType = ColumnType.Link });
        }

        private void TempTest()
        {
        }
        #endregion

        #region Add Update And Delete - Rows
        internal void AddRowWithSortingTemp(System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            try
            {
                // Removing with a new delegate works because delegate equality compares target and
                // method. The finally block re-adds the handler even after the early return below.
                DataGridViewListPanel.SelectionChanged -= new System.EventHandler(DataGridViewListPanel_SelectionChanged);

                if (DataGridViewListPanel.Columns.Count < 1)
                {
                    return;
                }

                // The dictionary must hold StatusID and a DateTime under updated_on. A missing key
                // or another type throws, the error is logged, and no row is added.
                int tmpRowIndex = GetVisitorIDForRowID(aObjDictionary["StatusID"].ToString(), (DateTime)aObjDictionary["updated_on"]);
                DataGridViewListPanel.Rows.Insert(tmpRowIndex, SetToObjectValuesForRow(aObjDictionary));

                // The first row is selected by hand and the selection code is called directly,
                // because the SelectionChanged handler is detached at this point.
                if (DataGridViewListPanel.Rows.Count == 1)
                {
                    DataGridViewListPanel.Rows[0].Selected = true;
                    ForSelectedThisVisitor(DataGridViewListPanel);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToInformationAllLog(ex.Message, 50141);
            }
            finally
            {
                DataGridViewListPanel.IsAccessible = true;
                DataGridViewListPanel.SelectionChanged += new System.EventHandler(DataGridViewListPanel_SelectionChanged);
            }
        }

        internal void AddRow(System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            // Appends at the end without re-sorting. The array follows column index order, as
            // built by SetToObjectValuesForRow.
            DataGridViewListPanel.Rows.Add(SetToObjectValuesForRow(aObjDictionary));
        }

        internal void AddRowWithSorting(System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            // Appends, then re-sorts the whole grid through SortingListPanel.
            DataGridViewListPanel.Rows.Add(SetToObjectValuesForRow(aObjDictionary));
            SortingListPanel();
        }

        internal void AddRowForTickets(System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            DataGridViewListPanel.Rows.Add(SetToObjectValuesForRow(aObjDictionary));
            SortingListPanelForTickets();
        }

        private void SortingListPanel()
        {
            // A user column sort is re-applied in its current direction, with no direction treated
            // as ascending. Without a sorted column, the rows go through StatusSorting's comparer.
            if (DataGridViewListPanel.SortedColumn != null)
            {
                if (DataGridViewListPanel.SortOrder == SortOrder.Ascending)
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Ascending);
                }
                else if (DataGridViewListPanel.SortOrder == SortOrder.Descending)
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Descending);
                }
                else
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Ascending);
                }
            }
            else
            {
                StatusSorting();
            }
        }

        private void SortingListPanelForTickets()
        {
            // Same as SortingListPanel, with TicketSorting as the fallback.
            if (DataGridViewListPanel.SortedColumn != null)
            {
                if (DataGridViewListPanel.SortOrder == SortOrder.Ascending)
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Ascending);
                }
                else if (DataGridViewListPanel.SortOrder == SortOrder.Descending)
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Descending);
                }
                else
                {
                    DataGridViewListPanel.Sort(DataGridViewListPanel.SortedColumn, ListSortDirection.Ascending);
                }
            }
            else
            {
                TicketSorting();
            }
        }

        /// <summary>
        /// Updates the row whose cell 0 equals aKeyValue and moves it to its place in the current
        /// order. The values are written, the row is copied and removed, and it is reinserted
        /// before the first row whose sort value is greater. Selection events are off throughout,
        /// and the row's selected state is restored after the move.
        /// </summary>
        internal bool UpdateRowValuesTemp(object aKeyValue, System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            try
            {
                DataGridViewListPanel.SelectionChanged -= new System.EventHandler(DataGridViewListPanel_SelectionChanged);
                IsSelectionEnabled = false;

                // Without a sorted column the position key falls back to StatusID further down,
                // and values are compared as text.
                string tmpColumnName = DataGridViewListPanel.SortedColumn == null ? "" : DataGridViewListPanel.SortedColumn.Name;
                Type tmpColumnType = DataGridViewListPanel.SortedColumn == null ? typeof(string) : DataGridViewListPanel.SortedColumn.ValueType;
                object[] tmpRowObject = null;
                System.Collections.IDictionaryEnumerator enumerator;
                bool IsSelectedRow = false;
                bool IsDirectInsert = false;

                foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
                {
                    // Cell 0 of every row checked must be non-null and of the same type as
                    // aKeyValue; a boxed 5 does not equal the string "5".
                    if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                    {
                        if (ObjDataGridViewRow.Selected)
                        {
                            IsSelectedRow = true;
                        }

                        enumerator = aObjDictionary.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            // Dictionary keys without a matching column are skipped.
                            if (DataGridViewListPanel.Columns[enumerator.Key.ToString()] != null)
                            {
                                ObjDataGridViewRow.Cells[enumerator.Key.ToString()].Value = enumerator.Value;
                            }
                        }

                        if (tmpColumnName == string.Empty)
                        {
                            // If the dictionary lacks StatusID, the row keeps its place with its
                            // new values.
                            if (aObjDictionary["StatusID"]==null)
                            {
                                IsDirectInsert = true;
                            }
                            tmpColumnName = "StatusID";
                        }

                        if (IsDirectInsert)
                        {
                            break;
                        }

                        // The snapshot is taken after the new values are written, so the
                        // reinserted row carries them.
                        tmpRowObject = SetToObjectValuesForRow(ObjDataGridViewRow);
                        DataGridViewListPanel.Rows.Remove(ObjDataGridViewRow);
                        break;
                    }
                }

                // No row was captured, either because no row holds the key or because the row
                // was updated in place, so there is nothing to move.
                if (tmpRowObject == null)
                {
                    return false;
                }

                // A missing sort value skips the scan and appends the row at the end. Column types
                // other than string and int also append.
                object tmpValue = aObjDictionary[tmpColumnName];
                int tmpRowIndex = 0;
                bool IsInserted = false;

                if (tmpValue != null)
                {
                    if (tmpColumnType == typeof(string))
                    {
                        string tmpColumnValue = tmpValue.ToString();

                        for (tmpRowIndex = 0; tmpRowIndex < DataGridViewListPanel.Rows.Count; tmpRowIndex++)
                        {
                            if (DataGridViewListPanel[tmpColumnName, tmpRowIndex].Value != null)
                            {
                                // Culture-aware string comparison puts the row before the first
                                // row it sorts ahead of. Example: StatusID B against remaining
                                // rows A, A, C stops at index 2.
                                if (tmpColumnValue.CompareTo(DataGridViewListPanel[tmpColumnName, tmpRowIndex].Value.ToString()) == -1)
                                {
                                    IsInserted = true;
                                    break;
                                }
                            }
                        }
                    }
                    else if (tmpColumnType == typeof(int))
                    {
                        int tmpColumnValue = Convert.ToInt32(tmpValue.ToString());
                        for (tmpRowIndex = 0; tmpRowIndex < DataGridViewListPanel.Rows.Count; tmpRowIndex++)
                        {
                            if (DataGridViewListPanel[tmpColumnName, tmpRowIndex].Value != null)
                            {
                                // int.CompareTo(object) throws ArgumentException unless the cell
                                // holds a boxed Int32.
                                if (tmpColumnValue.CompareTo(DataGridViewListPanel[tmpColumnName, tmpRowIndex].Value) == -1)
                                {
                                    IsInserted = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // No later row was found, so the row is appended at the end. The index returned by
                // Add is the index the appended row receives, so it is used to re-select it.
                if (!IsInserted || DataGridViewListPanel.Rows.Count < 1)
                {
                    if (!IsDirectInsert)
                    {
                        if (tmpRowObject.Length < 1)
                        {
                            return false;
                        }
                        tmpRowIndex = DataGridViewListPanel.Rows.Add(tmpRowObject);
                        if (IsSelectedRow)
                        {
                            DataGridViewListPanel.Rows[tmpRowIndex].Selected = IsSelectedRow;
                        }
                    }
                }
                else
                {
                    if (!IsDirectInsert)
                    {
                        // Insert places the row at the index of the first greater row and pushes
                        // that row down one place.
                        DataGridViewListPanel.Rows.Insert(tmpRowIndex, tmpRowObject);
                        if (IsSelectedRow)
                        {
                            DataGridViewListPanel.Rows[tmpRowIndex].Selected = IsSelectedRow;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToInformationAllLog(ex.Message, 50139);
            }
            finally
            {
                DataGridViewListPanel.IsAccessible = true;
                DataGridViewListPanel.SelectionChanged += new System.EventHandler(DataGridViewListPanel_SelectionChanged);
                IsSelectionEnabled = true;
            }
            return false;
        }

        internal bool UpdateRowValuesWithoutSort(object aKeyValue, System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            try
            {
                // Writes the dictionary values into the first row whose cell 0 matches and leaves
                // the order unchanged. Unknown keys are skipped, and the result is false either
                // way.
                DataGridViewListPanel.SelectionChanged -= new System.EventHandler(DataGridViewListPanel_SelectionChanged);
                foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
                {
                    if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                    {
                        System.Collections.IDictionaryEnumerator enumerator = aObjDictionary.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            if (DataGridViewListPanel.Columns[enumerator.Key.ToString()] != null)
                            {
                                ObjDataGridViewRow.Cells[enumerator.Key.ToString()].Value = enumerator.Value;
                            }
                        }
                        
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToInformationAllLog(ex.Message, 50140);
            }
            finally
            {
                DataGridViewListPanel.IsAccessible = true;
                DataGridViewListPanel.SelectionChanged += new System.EventHandler(DataGridViewListPanel_SelectionChanged);
            }
            return false;
        }

        private void CopyDataRowCells1(DataGridViewRow aSourceRow, DataGridViewRow aDestinationRow)
        {
            aDestinationRow.Cells.Clear();
            foreach (DataGridViewCell ObjSourceCell in aSourceRow.Cells)
            {
                DataGridViewCell ObjDestinationCell = ObjSourceCell as DataGridViewCell;
                aDestinationRow.Cells.Add(ObjDestinationCell);
            }
        }

        private DataGridViewRow CopyDataRowCells(object[] aSourceRow)
        {
            DataGridViewRow tmpDataGridViewRow = new DataGridViewRow();
            int Cnt;
            for (Cnt = 0; Cnt < aSourceRow.Length; Cnt++)
            {
                tmpDataGridViewRow.Cells.Add(aSourceRow[Cnt] as DataGridViewCell);
            }
            return tmpDataGridViewRow;
        }

        internal bool UpdateRowValues(object aKeyValue, System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            // Writes the values into the first matching row, then re-sorts through
            // SortingListPanel; returns true when a row matched and false otherwise.
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                {
                    foreach (object ObjKeyValue in aObjDictionary.Keys)
                    {
                        if (DataGridViewListPanel.Columns[ObjKeyValue.ToString()] != null)
                        {
                            ObjDataGridViewRow.Cells[ObjKeyValue.ToString()].Value = aObjDictionary[ObjKeyValue];
                        }
                    }
                    SortingListPanel();
                    return true;
                }
            }
            return false;
        }

        internal bool UpdateRowValuesForTickets(object aKeyValue, System.Collections.Specialized.OrderedDictionary aObjDictionary)
        {
            // Ticket form: after a match it always re-sorts with TicketSorting, even while a user
            // column sort is active.
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                {
                    foreach (object ObjKeyValue in aObjDictionary.Keys)
                    {
                        if (DataGridViewListPanel.Columns[ObjKeyValue.ToString()] != null)
                        {
                            ObjDataGridViewRow.Cells[ObjKeyValue.ToString()].Value = aObjDictionary[ObjKeyValue];
                        }
                    }
                    TicketSorting();
                    return true;
                }
            }
            return false;
        }

        internal bool UpdateRowSingleValue(string aColumnName, object aKeyID, object aValue)
        {
            // Cells[aColumnName] throws when the grid has no such column. Returns false when no
            // row's cell 0 matches.
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyID))
                {
                    ObjDataGridViewRow.Cells[aColumnName].Value = aValue;
                    return true;
                }
            }
            return false; 
        }

        internal bool UpdateRowSingleValueWithSorting(string aColumnName, object aKeyID, object aValue)
        {
            // Same lookup as UpdateRowSingleValue: the first row whose cell 0 matches gets the
            // value.
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyID))
                {
                    ObjDataGridViewRow.Cells[aColumnName].Value = aValue;
                    return true;
                }
            }
            return false; 
        }

        internal bool DeleteRow(object aKeyValue)
        {
            Console.WriteLine("i/p: " + aKeyValue);
            // Removing a row changes the collection being enumerated, so the method returns right
            // after RemoveAt instead of continuing the loop. Each row checked is written to the
            // console.
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                Console.WriteLine("CHK : " + ObjDataGridViewRow.Cells[0].Value);
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                {
                    DataGridViewListPanel.Rows.RemoveAt(ObjDataGridViewRow.Index);
                    Console.WriteLine("RES : OK :" + ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue));
                    return true;
                }
            }
            return false;
        }

        internal void UnSelect()
        {
            // With MultiSelect off, clearing the first selected row leaves none selected.
            if(DataGridViewListPanel.SelectedRows.Count>0)
            {
                DataGridViewListPanel.SelectedRows[0].Selected = false;
            }
        }

        private void UpdateRowValues(string aColumnName, object aValue)
        {
        }

        private void InsertRow(int aRowID, object aRowValue)
        {
        }

        private object SelectedRowValue()
        {
            return DateTime.Now;
        }

        private void ChangeBackColor(string aColumnName, int aRowID, Color aBackColor)
        {
            
        }

        private void TimerData()
        {
        }

        private void Alignments()
        {
        }
        #endregion
        #region Common
        private object[] SetToObjectValuesForRow(DataGridViewRow aRowValue)
        {
            // Snapshot used by UpdateRowValuesTemp. Null cells stay null; Int32, TimeSpan, string
            // and Bitmap values keep their type; any other value, such as a DateTime, is stored as
            // its ToString text.
            object[] tmpRowObjects = new object[aRowValue.Cells.Count];
            for (int Cnt = 0; Cnt < aRowValue.Cells.Count; Cnt++)
            {
                if (aRowValue.Cells[Cnt].Value != null)
                {
                    tmpRowObjects[Cnt] = aRowValue.Cells[Cnt].Value.ToString();
                    switch (aRowValue.Cells[Cnt].Value.GetType().Name)
                    {
                        case "Int32":
                            tmpRowObjects[Cnt] = aRowValue.Cells[Cnt].Value == null ? aRowValue.Cells[Cnt].Value : (int)aRowValue.Cells[Cnt].Value;
                            break;
                        case "TimeSpan":
                            tmpRowObjects[Cnt] = aRowValue.Cells[Cnt].Value == null ? aRowValue.Cells[Cnt].Value : (TimeSpan)aRowValue.Cells[Cnt].Value;
                            break;
                        case "String":
                            tmpRowObjects[Cnt] = aRowValue.Cells[Cnt].Value == null ? string.Empty : aRowValue.Cells[Cnt].Value.ToString();
                            break;
                        case "Bitmap":
                            tmpRowObjects[Cnt] = aRowValue.Cells[Cnt].Value;
                            break;
                        default:
                        break;
                    }
                    
                }
            }
            return tmpRowObjects;
        }

        private object[] SetToObjectValuesForRow(System.Collections.Specialized.OrderedDictionary aOrderedDictionary)
        {
            // Values are laid out by column index, not display order, because Rows.Add and
            // Rows.Insert fill cells by index. Missing keys read as null, so absent columns stay
            // empty and extra keys are ignored. Example: columns VisitorID, StatusID, updated_on,
            // City with entries VisitorID 5 and City Oslo give 5, null, null, Oslo.
            object[] tmpRowObjects = new object[DataGridViewListPanel.Columns.Count];
            for (int Cnt = 0; Cnt < DataGridViewListPanel.Columns.Count; Cnt++)
            {
                if (aOrderedDictionary[DataGridViewListPanel.Columns[Cnt].Name] != null)
                {
                    tmpRowObjects[Cnt] = aOrderedDictionary[DataGridViewListPanel.Columns[Cnt].Name];
                }
            }
            return tmpRowObjects;
        }

        private void GoToForContentClick(DataGridViewCellEventArgs e)
        {
            // Acts on the clicked column's name. The visitor_status branch reads the status from
            // the selected row, so it needs a selected row, while current_page reads the URL from
            // the clicked row; a null value in either cell throws.
            switch (DataGridViewListPanel.Columns[e.ColumnIndex].Name)
            {
                case "visitor_status":
                    switch (DataGridViewListPanel.SelectedRows[0].Cells[1].Value.ToString())
                    {
                        case "N":
                            AgentComments();
                            break;
                        case "F":
                            QualityAnalyzer();
                            break;
                        default:
                            break;
                    }
                    break;
                case "notes":
                    GoToNotes();
                    break;
                case "history":
                    GoToHistory();
                    break;
                case "previlage_visitor":
                    GoToPrivilege();
                    break;
                case "is_ticket":
                    GoToTickets();
                    break;
                case "current_page":
                    GoToOpenURL(DataGridViewListPanel["current_page", e.RowIndex].Value.ToString());
                    break;
                default:
                    break;
            }
        }

        private void GoToOpenURL(string aURL)
        {
            // Passes the cell text to GetBrowser.OpenBrowserLinks unchanged.
            GetBrowser.OpenBrowserLinks(aURL);
        }
        private void GoToTickets()
        {
            Process.ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(InfoPanelTabPage.InfoPanelTickets);
        }

        private void GoToPrivilege()
        {
            Process.ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(InfoPanelTabPage.Privilege);
        }

        private void GoToHistory()
        {
            Process.ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(InfoPanelTabPage.InfoPanelHistory);
        }

        private void GoToNotes()
        {
            // The notes column opens the InfoPanelContacts tab.
            Process.ClassMain.G_OBJ_MAIN_WINDOW.ShowThisInfoTab(InfoPanelTabPage.InfoPanelContacts); 
        }

        private int GetVisitorIDForRowIDTemp(string aStatusID, DateTime aUpdatedOn)
        {
            // Index of the last row with the same StatusID and an updated_on no later than
            // aUpdatedOn. Max throws InvalidOperationException when no row qualifies, and Equals
            // needs the StatusID cells to hold strings to match.
            if (DataGridViewListPanel.Rows.Count < 1)
            {
                return 0;
            }
            return DataGridViewListPanel.Rows
                        .Cast<DataGridViewRow>()
                        .Where(r => r.Cells["StatusID"].Value.Equals(aStatusID) && ((DateTime)r.Cells["updated_on"].Value) <= aUpdatedOn)
                        .Select (r => r.Index).Max();
        }

        /// <summary>
        /// Returns the insertion index that keeps rows grouped by StatusID text and, within a
        /// status, ordered by updated_on. The index is one past the last row whose status sorts
        /// before aStatusID, or whose status matches with an earlier time. Example: rows A 10:00, B
        /// 09:00, B 11:00, C and a new B at 10:00 give 2.
        /// </summary>
        private int GetVisitorIDForRowID(string aStatusID, DateTime aUpdatedOn)
        {
            int RowCount = 0;
            int Cnt = 0;

            try
            {
                DateTime tmpDateTimeHide = aUpdatedOn;

                for (Cnt = 0; Cnt < DataGridViewListPanel.Rows.Count; Cnt++)
                {
                    // Status is read by position from column 1. The scan covers every row, and the
                    // last qualifying row wins.
                    if (DataGridViewListPanel[1, Cnt].Value != null)
                    {
                        if (DataGridViewListPanel[1, Cnt].Value.ToString().CompareTo(aStatusID) == 0)
                        {
                            // DateTime.CompareTo(object) returns 1 for a null cell, so an empty
                            // updated_on counts as earlier. A non-DateTime value throws
                            // ArgumentException, and the catch leaves the index found so far as
                            // the result.
                            if (tmpDateTimeHide.CompareTo(DataGridViewListPanel["updated_on", Cnt].Value) == 1)
                            {
                                RowCount = DataGridViewListPanel[1, Cnt].RowIndex + 1;
                            }
                        }
                        else if (DataGridViewListPanel[1, Cnt].Value.ToString().CompareTo(aStatusID) == -1)
                        {
                            RowCount = DataGridViewListPanel[1, Cnt].RowIndex + 1;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Logs the updated_on value of the row that failed, next to the parameter.
                ClassErrorLog.ToErrorAllLog("DG Val : "+DataGridViewListPanel["updated_on", Cnt].Value + " , Param : " + aUpdatedOn + " ERR-MSG : " + ex.Message, 40155);
            }

            return RowCount;
        }

        /// <summary>
        /// clear the List Panel Content
        /// </summary>
        internal void ClearAllData()
        {
            // Only rows are removed; the columns stay.
            DataGridViewListPanel.Rows.Clear();
        }

        internal void SelectThisRow(object aKeyValue)
        {
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                // Selects the first row whose cell 0 matches. With MultiSelect off this replaces
                // the previous selection, and because the handler is attached, it runs the
                // selection logic.
                if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                {
                    ObjDataGridViewRow.Selected = true;
                    break;
                }
            }
            
        }

        internal bool IsAvailable(object aKeyValue)
        {
            // Any exception, such as one from a null key cell, is reported as false.
            try
            {
                foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
                {
                    if (ObjDataGridViewRow.Cells[0].Value.Equals(aKeyValue))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal int GetRowIDForThisVisitor(object aKeyValue)
        {
            foreach (DataGridViewRow ObjDataGridViewRow in DataGridViewListPanel.Rows)
            {
                // Matches the VisitorID column by name. Returning 0 for no match looks the same as
                // the first row, so callers check IsAvailable first, as UpdateTimer does.
                if (ObjDataGridViewRow.Cells["VisitorID"].Value.Equals(aKeyValue))
                {
                    return ObjDataGridViewRow.Index;
                }
            }
            return 0;
        }
        #endregion Alignment

        #endregion
        #endregion

        /// <summary>
        /// Sorts the rows in ascending order with the status row comparer
        /// </summary>
        public void StatusSorting()
        {
            if (tmpSortOrder == SortOrder.Ascending)
            {
                tmpSortOrder = SortOrder.Descending;
            }
            else
            {
                tmpSortOrder = SortOrder.Ascending;
            }
            tmpSortOrder = SortOrder.Ascending;
            // RowComparer decides the order of every row. AddRowWithSorting and UpdateRowValues
            // therefore re-sort the whole list whenever they fall back here.
            DataGridViewListPanel.Sort(new RowComparer(tmpSortOrder));
        }

        /// <summary>
        /// Sorts the rows in ascending order with the ticket row comparer
        /// </summary>
        public void TicketSorting()
        {
            if (tmpTicketSortOrder == SortOrder.Ascending)
            {
                tmpTicketSortOrder = SortOrder.Descending;
            }
            else
            {
                tmpTicketSortOrder = SortOrder.Ascending;
            }
            tmpTicketSortOrder = SortOrder.Ascending;
            // UpdateRowValuesForTickets calls this directly, and SortingListPanelForTickets calls
            // it when no column sort is active.
            DataGridViewListPanel.Sort(new RowComparerForTickets(tmpTicketSortOrder));
        }
    }
}
