/*
 * Updates the operator panel's status label and keeps the operator-status menu entries consistent
 * in three places: the panel's context menu, the main menu's Status drop-down, and the
 * notification menu's status drop-down. In each place, the entry whose Tag matches the current
 * status is checked and disabled, and every other tagged entry is unchecked and enabled. Errors
 * are written to the error log rather than thrown to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Data;

namespace RenmeLix.Process.UserInterfaces.Operators
{
    class ClassOperatorPanel
    {
        /// <summary>
        /// Sets the status label text and logs the value. A failure logs the stack trace and
        /// message instead of propagating.
        /// </summary>
        internal void ToOperatorPanelTitle(string aOperatorTile)
        {
            try
            {
                ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.LabelStatus.Text = aOperatorTile;

                ClassErrorLog.ToInformationAllLog("ToOperatorPanelTitle : " + aOperatorTile, 50142);
                //処理正常に終了すれば業務ログを書く
            }
            catch (Exception Ex)
            {
                ClassErrorLog.ToErrorAllLog("ToOperatorPanelTitle : " + Ex.StackTrace + Environment.NewLine +
                                       Ex.Message, 40157);
            }
        }

        /// <summary>
        /// Tag.Equals on boxed values compares the type as well as the value, so aOperatorStatus
        /// must be passed in the same type the Tags were set with, or nothing matches. Checking and
        /// disabling the current entry keeps it from being selected again.
        /// </summary>
        internal void SetTickMarkForCurrentStatus(object aOperatorStatus)
        {
            try
            {
                //MenuItemStatus
                for (int i = 0; i < ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.Items.Count; i++)
                {
                    // Untagged entries such as separators are skipped. A tagged entry that is not
                    // a ToolStripMenuItem throws on the cast, and the catch then skips the
                    // remaining menus.
                    if (ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.Items[i].Tag != null)
                    {
                        ToolStripMenuItem aToolStripMenuItem = (ToolStripMenuItem)ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.
                            ContextMenuOperatorStatus.Items[i];

                        if (aToolStripMenuItem.Tag.Equals(aOperatorStatus))
                        {
                            aToolStripMenuItem.Checked = true;
                            aToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            aToolStripMenuItem.Checked = false;
                            aToolStripMenuItem.Enabled = true;
                        }
                    }
                }

                ToolStripMenuItem m = null;
                // Finds the first main-menu item tagged MainMenu.Status. If none exists, m stays
                // null, the loop below throws, and the notification menu is not updated.
                foreach (ToolStripMenuItem item in ClassApplicationInterface.gMainMenus.OfType<ToolStripMenuItem>())
                {
                    if (item.Tag != null && item.Tag.Equals(Common.MainMenu.Status))
                    {
                        m = item;
                        break;
                    }
                }

                //MenuItemStatus
                for (int i = 0; i < m.DropDownItems.Count; i++)
                {
                    if (m.DropDownItems[i].Tag != null)
                    {
                        ToolStripMenuItem aToolStripMenuItem = (ToolStripMenuItem)m.DropDownItems[i];

                        if (aToolStripMenuItem.Tag.Equals(aOperatorStatus))
                        {
                            aToolStripMenuItem.Checked = true;
                            aToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            aToolStripMenuItem.Checked = false;
                            aToolStripMenuItem.Enabled = true;
                        }
                    }
                }

                m = null;

                //MenuItemStatus
                for (int i = 0; i < ClassMain.ObjNotifyMyStatus.DropDownItems.Count; i++)
                {
                    if (ClassMain.ObjNotifyMyStatus.DropDownItems[i].Tag != null)
                    {
                        ToolStripMenuItem aToolStripMenuItem = (ToolStripMenuItem)ClassMain.ObjNotifyMyStatus.DropDownItems[i];

                        if (aToolStripMenuItem.Tag.Equals(aOperatorStatus))
                        {
                            aToolStripMenuItem.Checked = true;
                            aToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            aToolStripMenuItem.Checked = false;
                            aToolStripMenuItem.Enabled = true;
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                ClassErrorLog.ToErrorAllLog(Ex.Message, 40156);
            }
        }
    }
}
