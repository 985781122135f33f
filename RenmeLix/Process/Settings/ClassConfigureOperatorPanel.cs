/*
 * Builds the table of operator statuses, keyed by status ID, and turns it into the status menus.
 * CustomizeOperatorStatus first resets ClassDataContainer.HashOperatorStatus to the built-in
 * entries and then merges the given AgentStatus list over them. SetToUI later reads that shared
 * table and fills three menus in step: the main-menu item tagged MainMenu.Status, the agent
 * panel's context menu and ClassMain.ObjNotifyMyStatus. Keys -1, -2 and -3 stand for separators
 * rather than statuses, so SetToUI relies on the table having been built first.
 */
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Settings;
using RenmeLix.Process.EventHandlers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenmeLix.Process.Settings
{
    class ClassConfigureOperatorPanel
    {
        /// <summary>
        /// Resetting before merging means a second call replaces the earlier server statuses
        /// instead of piling them up.
        /// </summary>
        internal void CustomizeOperatorStatus(List<AgentStatus> list)
        {
            AddSystemOperatorStatus();
            foreach (AgentStatus tmp in list)
            {
                SetThisStatus(tmp);
            }
        }

        private void SetThisStatus(AgentStatus tmp)
        {
            AddThisStatus(tmp);
        }

        /// <summary>
        /// Keys -1 and -2 hold empty text because they are separator markers, which AddThisMenuItem
        /// turns into ToolStripSeparator items. The table is cleared first so that each Add goes
        /// into an empty table.
        /// </summary>
        internal void AddSystemOperatorStatus()
        {
            ClassDataContainer.HashOperatorStatus.Clear();
            ClassDataContainer.HashOperatorStatus.Add(1, OperatorStatusText.Available.ToString());
            ClassDataContainer.HashOperatorStatus.Add(-1, string.Empty);
            ClassDataContainer.HashOperatorStatus.Add(2, OperatorStatusText.Busy.ToString());
            ClassDataContainer.HashOperatorStatus.Add(-2, string.Empty);
            ClassDataContainer.HashOperatorStatus.Add(4, OperatorStatusText.Idle.ToString());
            ClassDataContainer.HashOperatorStatus.Add(3, OperatorStatusText.OutOfReach.ToString());
            ClassDataContainer.HashOperatorStatus.Add(5, OperatorStatusText.InActive.ToString());
            ClassDataContainer.HashOperatorStatus.Add(6, OperatorStatusText.Terminate.ToString());
            ClassDataContainer.HashOperatorStatus.Add(7, OperatorStatusText.LoggingOut.ToString());
            ClassDataContainer.HashOperatorStatus.Add(0, OperatorStatusText.Logout.ToString());
        }

        private void AddLogoutStatus()
        {
            ClassDataContainer.HashOperatorStatus.Add(0, OperatorStatusText.Logout.ToString());
        }
        
        /// <summary>
        /// An unknown ID yields the fixed text " --Empty--", leading space included. Otherwise the
        /// stored name is returned, so after a merge a server name replaces the built-in one.
        /// </summary>
        internal string GetStatusNameForThisID(int aStatusID)
        {
            if (!ClassDataContainer.HashOperatorStatus.ContainsKey(aStatusID))
            {
                return " --Empty--";
            }

            return ClassDataContainer.HashOperatorStatus[aStatusID];
        }

        /// <summary>
        /// A known ID has its name replaced. For example, an AgentStatus with statusId 2 and name
        /// "On Call" changes the text for 2 from Busy. An unknown ID is added as a new entry.
        /// </summary>
        private void AddThisStatus(AgentStatus tmp)
        {
            if (ClassDataContainer.HashOperatorStatus.ContainsKey(tmp.statusId))
            {
                // ID 7 keeps its built-in LoggingOut text whatever name the list supplies.
                if (7 == tmp.statusId) return;
              
                ClassDataContainer.HashOperatorStatus[tmp.statusId] = tmp.statusName;
            }
            else
            {
                ClassDataContainer.HashOperatorStatus.Add(tmp.statusId, tmp.statusName);
            }
        }

        internal void SetToUI()
        {
            
            IDictionaryEnumerator enumerator = (IDictionaryEnumerator)ClassDataContainer.HashOperatorStatus.GetEnumerator();

            ToolStripMenuItem tmp = null;

            // Finds the top-level menu item whose Tag equals MainMenu.Status; it receives the
            // status entries as drop-down items.
            foreach (ToolStripItem holder in ClassApplicationInterface.gMainMenus.OfType<ToolStripMenuItem>())
            {
                
                if (holder.Tag != null && holder.Tag.Equals(Common.MainMenu.Status))
                {
                    tmp = (ToolStripMenuItem)holder;
                    break;
                }
            }
            
            tmp.DropDownItems.Clear();
            ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.Items.Clear();

            while (enumerator.MoveNext())
            {
                // Keys 3, 4, 5, 6 and 7 are left out of the menus, and 0 (Logout) is skipped here
                // so it can be appended last. With only the built-in entries, this loop emits 1
                // (Available), -1 (separator), 2 (Busy) and -2 (separator), in whatever order the
                // enumerator yields them.
                bool tmp1 = enumerator.Key.Equals(4) ||
                              enumerator.Key.Equals(3) ||
                            enumerator.Key.Equals(7) ||
                        enumerator.Key.Equals(5) ||
                           enumerator.Key.Equals(6) ||
                             enumerator.Key.Equals(0);

                if (!tmp1)
                {
                    AddThisMenuItem(enumerator.Value.ToString(),
                                    enumerator.Key, tmp,
                                    ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus,
                                    ClassMain.ObjNotifyMyStatus);
                }
            }

            // The built-in entries alone number ten, so this test passes whenever the table was
            // filled by AddSystemOperatorStatus. It adds one more separator, keyed -3, before
            // Logout.
            if (ClassDataContainer.HashOperatorStatus.Count > 7)
            {
                AddThisMenuItem("--", -3, tmp,
                ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus,
                     ClassMain.ObjNotifyMyStatus);
            }


            // Logout is added at the end, read from key 0, which holds the server name if one was
            // merged.
            AddThisMenuItem(ClassDataContainer.HashOperatorStatus[0].ToString(),
                        0, tmp,
                        ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus,
                        ClassMain.ObjNotifyMyStatus);


            // The filled status menu is then handed to EventsMainWindow for its own setup.
            new EventsMainWindow().InitializeOperatorStatusMenuInitialize(tmp);
        }

        /// <summary>
        /// Creates a separate item for each of the three menus, because a WinForms ToolStripItem
        /// has only one owner and adding it to a second collection would take it out of the first.
        /// A tag of -1, -2 or -3 gives a separator in all three menus, named for example
        /// "MenuItemSeparatorStatus-2". Any other tag gives a menu item whose Tag carries the
        /// status ID.
        /// </summary>
        private void AddThisMenuItem(string aMenuText, object aTag, ToolStripMenuItem aMenuItem, ContextMenuStrip aContextMenu, ToolStripMenuItem aNotifyMenuItem)
        {
            if (aTag.Equals(-1) || aTag.Equals(-2) || aTag.Equals(-3))
            {
                var tmp1 = new ToolStripSeparator();
                tmp1.Name = "MenuItemSeparatorStatus" + aTag.ToString();
                aMenuItem.DropDownItems.Add(tmp1);

                var tmp2 = new ToolStripSeparator();
                tmp2.Name = tmp1.Name;
                aContextMenu.Items.Add(tmp2);

                var tmp3 = new ToolStripSeparator();
                tmp3.Name = tmp1.Name;
                aNotifyMenuItem.DropDownItems.Add(tmp3);
            }
            else
            {
                var tmp1 = new ToolStripMenuItem();
                tmp1.Tag = aTag;
                tmp1.Text = aMenuText;
                aMenuItem.DropDownItems.Add(tmp1);

                var tmp2 = new ToolStripMenuItem();
                tmp2.Tag = aTag;
                tmp2.Text = tmp1.Text;
                aContextMenu.Items.Add(tmp2);

                var tmp3 = new ToolStripMenuItem();
                tmp3.Tag = aTag;
                tmp3.Text = aMenuText;
                aNotifyMenuItem.DropDownItems.Add(tmp3);
            }
        }

        private void AddThisMenuItemContextMenu()
        { 
         
        }
    }
}
