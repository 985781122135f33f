/*
 * Handles a row selection in the visitor list panel. It takes the visitor id from the first cell
 * of the first selected row and swaps the shared chat rich text box to that visitor's cached RTF.
 * It then records the id in ClassMain.ListPanelSelectedVisitorID and uses the visitor's numeric
 * status, then its list-status code, to decide whether to clear the chat panel, start a request
 * query or show the chat. Buttons, menus and the info panel tab are updated last. TempVisitorID
 * ties CheckRichText calls together by remembering whose text the box currently shows.
 */
using System;
using RenmeLix.Data;
using RenmeLix.Process.Visitors.InfoPanel;
using RenmeLix.Process.Chats;
using System.Windows.Forms;

namespace RenmeLix.Process.UserInterfaces
{
    class ClassSelectedVisitor
    {
        /// <summary>
        /// Id of the visitor whose chat text the rich text box currently holds. It starts at -1, so
        /// the first swap stores the box's existing contents under key -1.
        /// </summary>
        internal static int TempVisitorID = -1;

        internal static void SelectedVisitor()
        {
        }

        internal static void SelectedVisitor(DataGridView aDataGridViewListPanel)
        {
            {
                // With no selection, the selected id is reset to -1 and buttons are set as for the
                // "zh" list status before the panel is cleared.
                if (aDataGridViewListPanel.SelectedRows.Count < 1)
                {
                    ClassMain.ListPanelSelectedVisitorID = -1;
                    new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("zh", 1);
                    ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-2");
                    new ClassInfoPanelMain().InfoPanelSelectTab(false);
                    return;
                }

                // A null id cell returns early and leaves the previous selection state and panel
                // untouched.
                if (aDataGridViewListPanel.SelectedRows[0].Cells[0].Value == null)
                {
                    return;
                }

                int vid = Convert.ToInt32(aDataGridViewListPanel.SelectedRows[0].Cells[0].Value);
                // Runs before the HashVisitors check, so the panel text is swapped even for an id
                // that the visitor table no longer holds.
                CheckRichText(vid);
                if (!ClassDataContainer.HashVisitors.ContainsKey(vid))
                {
                    return;
                }

                Data.Visitors.visitor_list TempVisitor = ClassDataContainer.HashVisitors[vid];
                bool IsSelectedVisitor = false;
                try
                {
                    // True when the same visitor is selected again. ChatMessageForSelectedVisitor
                    // then skips reloading the chat, and the finally block keeps the current info
                    // tab.
                    if (ClassMain.ListPanelSelectedVisitorID == TempVisitor.visitor_id)
                    {
                        IsSelectedVisitor = true;
                    }
                    else
                    {
                        IsSelectedVisitor = false;
                    }
                    ClassMain.ListPanelSelectedVisitorID = TempVisitor.visitor_id;
                    // Numeric statuses 7, 8, 9 and 11 go to the request query whatever the
                    // list-status code is. Only other statuses are routed by the code string.
                    switch (TempVisitor.visitor_status)
                    {
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            ClassErrorLog.ToInformationAllLog("REQ-QRY-A:", 50138);
                            ClassVisitorChatMain.SelectThisVisitorRequestQuery(TempVisitor);
                            break;
                        default:
                            switch (TempVisitor.VisitorStatusOnList)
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
                                    ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-1");
                                    break;
                                case "D":
                                case "E":
                                case "G":
                                case "zi":
                                case "H":
                                case "N":
                                case "O":
                                    ChatMessageForSelectedVisitor(TempVisitor, IsSelectedVisitor);
                                    break;
                                case "F":
                                    // For a monitored visitor, the monitor checkbox is synced to
                                    // that visitor's share setting before the chat is shown.
                                    if (TempVisitor.IsMonitoring)
                                    {
                                        ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Checked = TempVisitor.IsMonitorMessageShare;
                                    }
                                    ChatMessageForSelectedVisitor(TempVisitor, IsSelectedVisitor);
                                    break;
                                default:
                                    ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-2");
                                    break;
                            }
                            break;
                    }
                }
                catch (Exception Ex)
                {
                    ClassErrorLog.ToErrorAllLog(Ex.Message, 40154);
                }
                finally
                {
                    // Runs even when the switch throws, so buttons and menus always follow the
                    // visitor's list status once a visitor has been found.
                    new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus(TempVisitor.VisitorStatusOnList, 1);
                    if (!IsSelectedVisitor)
                        new ClassInfoPanelMain().InfoPanelSelectTab(false);
                }
            }
        }

        /// <summary>
        /// Does nothing on reselection. Otherwise it clears the panel and then loads the chat for
        /// the newly selected visitor.
        /// </summary>
        private static void ChatMessageForSelectedVisitor(Data.Visitors.visitor_list TempVisitor, bool IsSelectedVisitor)
        {
            if (IsSelectedVisitor)
            {
                return;
            }
            ClassChatCommon.ClearMessageInChatPanel("DoActionSelectedForVisitorStatus-2");
            ClassVisitorChatMain.DoForChatting(TempVisitor.visitor_id);
        }

        /// <summary>
        /// Saves the box's current RTF under the previous TempVisitorID and loads the new visitor's
        /// cached RTF, or leaves the box empty if none is cached. For example, switching from
        /// visitor 5 to 8 stores the box text under 5 and shows 8's saved text. It skips the swap
        /// for -1, during login data loading, or when the id is unchanged.
        /// </summary>
        private static void CheckRichText(int aVisitorIDNew)
        {
            try
            {
                if (aVisitorIDNew == -1)
                {
                    return;
                }

                if (ClassMain.IsLoginData)
                {
                    return;
                }

                if (aVisitorIDNew == TempVisitorID)
                {
                    return;
                }

                string aRTF = string.Empty;
                // Captured before Clear, which would otherwise discard the outgoing visitor's
                // text.
                aRTF = ClassApplicationInterface.gObjChatPanelRichTextBox.Rtf;

                ClassApplicationInterface.gObjChatPanelRichTextBox.Clear();

                if (ClassDataContainer.HashRichTextBox.ContainsKey(aVisitorIDNew))
                {
                    ClassApplicationInterface.gObjChatPanelRichTextBox.Rtf = ClassDataContainer.HashRichTextBox[aVisitorIDNew];
                }

                // Overwrites or adds the entry, so each visitor id keeps exactly one cached RTF.
                if (ClassDataContainer.HashRichTextBox.ContainsKey(TempVisitorID))
                {
                    ClassDataContainer.HashRichTextBox[TempVisitorID] = aRTF;
                }
                else
                {
                    ClassDataContainer.HashRichTextBox.Add(TempVisitorID, aRTF);
                }

                // Updated last. An exception earlier leaves the old id in place, and the next call
                // retries the swap.
                TempVisitorID = aVisitorIDNew;
            }
            catch (Exception Ex)
            {
                ClassErrorLog.ToInformationAllLog("CheckRichText:" + Ex.Message, 50137);
            }
        }

        /// <summary>
        /// Repeats the selection lookup but only refreshes buttons and menus. Unlike
        /// SelectedVisitor, an empty selection leaves all state unchanged.
        /// </summary>
        internal static void SelectedVisitorButtonMenuItems(DataGridView aDataGridViewListPanel)
        {
            try
            {
                if (aDataGridViewListPanel.SelectedRows.Count < 1)
                {
                    return;
                }

                if (aDataGridViewListPanel.SelectedRows[0].Cells[0].Value == null)
                {
                    return;
                }

                int vid = Convert.ToInt32(aDataGridViewListPanel.SelectedRows[0].Cells[0].Value);

                if (!ClassDataContainer.HashVisitors.ContainsKey(vid))
                {
                    return;
                }

                Data.Visitors.visitor_list TempVisitor = ClassDataContainer.HashVisitors[vid];
                new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus(TempVisitor.VisitorStatusOnList, 1);
            }
            catch (Exception Ex)
            {
                ClassErrorLog.ToErrorAllLog(Ex.Message, 45092);
            }
        }
    }

    abstract class ABSSelectedVisitor
    {
        protected ABSSelectedVisitor()
        {
        }
    }
}
