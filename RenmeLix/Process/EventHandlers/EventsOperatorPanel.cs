/*
 * Wires the operator panel's controls to handlers that rebuild the operator tree, choose context
 * menus, record the selected operator and change this operator's status. These controls are the
 * filter combo, search box, operator tree, its context menu, status label, status menu and tray
 * items. All shared state lives in static ClassMain fields, so these handlers read and write the
 * same selection as the rest of the program. The tray status dropdown is routed into the same
 * handler as the panel's status menu, so both paths make one kind of status change.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using RenmeLix.Data.Operators;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Logout;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.UserInterfaces.Operators;
using RenmeLix.Process.Settings;

namespace RenmeLix.Process.EventHandlers
{
    class EventsOperatorPanel
    {
        /// <summary>
        /// Each += adds another subscription, so calling this more than once makes every handler
        /// run once per call. The ClassMain controls must already exist when it runs.
        /// </summary>
        internal void InitializeEventHander()
        {
            ClassMain.ObjComboOperatorPanel.SelectedIndexChanged += new EventHandler(ObjComboOperatorPanel_SelectedIndexChanged);
            ClassMain.ObjTextBoxSearchOperatorPanel.KeyUp += new KeyEventHandler(TextBoxSearch_KeyUp);
            ClassMain.ObjTreeViewOperatorPanel.MouseDown += new MouseEventHandler(TreeViewOperatorPanel_MouseDown);
            ClassMain.ObjTreeViewOperatorPanel.Click += new EventHandler(TreeViewOperatorPanel_Click);
            ClassMain.ObjTreeViewOperatorPanel.LostFocus += new EventHandler(ObjTreeViewOperatorPanel_LostFocus);
            ClassMain.ObjTreeViewOperatorPanel.AfterSelect += new TreeViewEventHandler(TreeViewOperatorPanel_AfterSelect);
            ClassMain.ObjTreeViewOperatorPanel.KeyDown += new KeyEventHandler(TreeViewOperatorPanel_KeyDown);
            ClassMain.ObjContextMenuOperatorPanel.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuOperatorChat_Click);
            ClassMain.ObjOperatorPanelStatusLabel.Click += new EventHandler(LabelOnline_Click);
            ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.ItemClicked += new ToolStripItemClickedEventHandler(OperatorStatusMenuItem_Click);
            // Tray status clicks carry the same ToolStripItemClickedEventArgs, so they can reuse
            // the panel's status handler directly.
            ClassMain.ObjNotifyMyStatus.DropDownItemClicked += ObjNotifyMyStatus_DropDownItemClicked;
            ClassMain.ObjNotifyExit.Click += ObjNotifyExit_Click;
        }

        private void ObjNotifyExit_Click(object sender, EventArgs e)
        {
            // Exit from the tray goes through ClassLogout with the LogoutClicked mode rather than
            // closing the window itself.
            ClassLogout f = new ClassLogout();
            f.CallWindowClose(ApplicationCloseMode.LogoutClicked);
        }

        private void ObjNotifyMyStatus_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            OperatorStatusMenuItem_Click(sender, e);
        }

        private void ObjTreeViewOperatorPanel_LostFocus(object sender, EventArgs e)
        {
        }

        private void ObjComboOperatorPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any filter change rebuilds the whole operator tree through a fresh
            // ProcessOperatorData bound to the agent user control.
            ProcessOperatorData K = new ProcessOperatorData(ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent);
            K.ReloadOperatorTree();
        }

        // Loads Operators in to TreeView
        private void TextBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs on every key release, navigation keys included, so the tree is rebuilt
            // once per released key.
            ProcessOperatorData K = new ProcessOperatorData(ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent);
            K.ReloadOperatorTree();
        }

        // TreeViewOperatorPanel event's
        private void TreeViewOperatorPanel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows Context menu
                TreeNode node = ClassMain.ObjTreeViewOperatorPanel.GetNodeAt(e.X, e.Y);

                // Only a right-click on a child node picks a menu, and the parent's Name chooses
                // which one. For example, a node under the Online group gets the online menu,
                // while top-level nodes and parents with other names get none.
                if ((e.Button == MouseButtons.Right) && (node != null) && (node.Parent != null))
                {
                    switch (node.Parent.Name.ToString().Trim())
                    {
                        case "Online":
                            ContextMenuOnline();
                            break;
                        case "Offline":
                            ContextMenuOffline();
                            break;
                        case "Conference":
                            ContextMenuConference();
                            break;
                    }
                }
            }
            catch (Exception _ex)
            {
                // An exception while preparing the menu is ignored, so the selection update below
                // still runs.
                _ex.ToString();
            }

            // This runs for every mouse button, so the node under the pointer is selected before
            // Click fires. Pressing on empty space sets the selection to null.
            ClassMain.ObjTreeViewOperatorPanel.SelectedNode = ClassMain.ObjTreeViewOperatorPanel.GetNodeAt(e.X, e.Y);
        }

        private void TreeViewOperatorPanel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // An operator is a leaf node whose Tag is a string. Group nodes, and nodes
                    // with other Tag types, set the selected operator ID to -1 instead.
                    if ((ClassMain.ObjTreeViewOperatorPanel.SelectedNode != null) && (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Nodes.Count == 0) && (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Tag != null) && (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Tag.GetType().Equals(typeof(string))))
                    {
                        // When internal chat is not permitted, the message shows and the return
                        // leaves the whole method. The stored IDs keep their old values and the
                        // group toggle below is skipped.
                        if (!ClassModuleSettings1.GetThisModulePermitLevel(Data.Settings.ApplicationRoleSettingsV3.InternalChat))
                        {
                            MessageBox.Show("Agent chat has blocked !!. ");
                            return;
                        }
                        // For example, a Tag of "42" stores operator 42 and resets the selected
                        // visitor ID to -1. A non-numeric Tag throws, the inner catch ignores it,
                        // the ID stays unchanged and the toggle below still runs.
                        ClassMain.OperatorPanelSelectedOperatorID = Convert.ToInt32(ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Tag);
                        ClassMain.gSelectedVisitorID = -1;
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode = ClassMain.ObjTreeViewOperatorPanel.SelectedNode;

                        // Enables or Disables the Buttons in Toolbar 
                        ClassEnableDisableItems ObjEnableDisableItems = new ClassEnableDisableItems();
                        ObjEnableDisableItems.ButtonAndMenusForOperatorStatus();
                    }
                    else
                    {
                        ClassMain.OperatorPanelSelectedOperatorID = -1;
                    }
                }
                catch (Exception)
                {
                }

                // A top-level node with children toggles on each click: an expanded one collapses
                // with image index 6, and a collapsed one expands with image index 7. A null
                // selection throws here, and the outer catch ends the handler.
                if (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Parent == null && ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Nodes.Count > 0)
                {
                    if (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.IsExpanded)
                    {
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.ImageIndex = 6;
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.SelectedImageIndex = 6;
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Collapse();
                    }
                    else
                    {
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.ImageIndex = 7;
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.SelectedImageIndex = 7;
                        ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Expand();
                    }
                }
            }
            catch (Exception _ex)
            {
                _ex.ToString();
            }
        }

        private void TreeViewOperatorPanel_AfterSelect(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds the node that was selected at the end of the last key press other than Up or Down.
        /// </summary>
        TreeNode temp_treeNode;
        private void TreeViewOperatorPanel_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down are left alone so the TreeView moves its selection normally.
                if (e.KeyCode.Equals(Keys.Up) || (e.KeyCode.Equals(Keys.Down)))
                {
                }
                else
                {
                    // Other keys reach the TreeView only if the selection is unchanged since the
                    // previous such key. For example, a letter pressed twice on a newly selected
                    // node is suppressed the first time and passed through the second.
                    if (temp_treeNode == ClassMain.ObjTreeViewOperatorPanel.SelectedNode)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }

                    e.KeyCode.ToString();

                    // A top-level group with children toggles as it does on click, and the key is
                    // then always marked handled, overriding the choice above.
                    if (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Parent == null && ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Nodes.Count > 0)
                    {
                        if (ClassMain.ObjTreeViewOperatorPanel.SelectedNode.IsExpanded)
                        {
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.ImageIndex = 6;
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.SelectedImageIndex = 6;
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Collapse();
                        }
                        else
                        {
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.ImageIndex = 7;
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.SelectedImageIndex = 7;
                            ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Expand();
                        }
                        e.Handled = true;
                    }

                    string _operatorName = ClassMain.ObjTreeViewOperatorPanel.SelectedNode.Text.ToString();
                    // The comparison above checks this node on the next key press. With no
                    // selection, the exception is ignored and the remembered node stays as it was.
                    temp_treeNode = ClassMain.ObjTreeViewOperatorPanel.SelectedNode;
                }
            }
            catch (Exception)
            {
            }
        }

        // Show's Context Menu
        private void ContextMenuOnline()
        {
            ClassOperatorPanelContextMenu ClassOperatorPanelContextMenu = new ClassOperatorPanelContextMenu();
            ClassOperatorPanelContextMenu.EnableContextMenuOnline(ClassMain.ObjContextMenuOperatorPanel);
        }

        // Show's Context Menu
        private void ContextMenuOffline()
        {
            ClassOperatorPanelContextMenu ClassOperatorPanelContextMenu = new ClassOperatorPanelContextMenu();
            ClassOperatorPanelContextMenu.EnableContextMenuOffline(ClassMain.ObjContextMenuOperatorPanel);
        }

        // Show's Context Menu
        private void ContextMenuConference()
        {
            ClassOperatorPanelContextMenu ClassOperatorPanelContextMenu = new ClassOperatorPanelContextMenu();
            ClassOperatorPanelContextMenu.EnableContextMenuConference(ClassMain.ObjContextMenuOperatorPanel);
        }

        private void ContextMenuOperatorChat_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every item in the operator context menu lands here and shows its Tag as text.
            ToolStripMenuItem m = (ToolStripMenuItem)e.ClickedItem;
            MessageBox.Show(m.Tag.ToString());
        }

        /// <summary>
        /// User is changing the status from this interface
        /// </summary>
        private void LabelOnline_Click(object sender, EventArgs e)
        {
            // Point(int) packs X into the low 16 bits and Y into the high 16, so a tree X of 10
            // places the menu at (10, 0) relative to the status label.
            ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.Show(ClassMain.ObjOperatorPanelStatusLabel, new Point(ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.TreeViewOperatorList.Location.X));
        }

        private void OperatorStatusMenuItem_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)e.ClickedItem;
            ProcessOperatorStatusChange tmpChange = new ProcessOperatorStatusChange();

            try
            {
                // The menu is hidden first so that it closes even if the status change below
                // throws.
                ClassMain.G_OBJ_MAIN_WINDOW.UserControlAgent.ContextMenuOperatorStatus.Visible = false;

                // Choosing Logout also hides the tray status item before the status change runs.
                if (m.Tag.Equals(OperatorStatus.Logout))
                {
                    ClassMain.ObjNotifyMyStatus.Visible = false;
                }
                // The Tag's string form is converted to an int status code. The tick mark moves to
                // the chosen status only when ThisOperatorStatusChange returns true.
                if (tmpChange.ThisOperatorStatusChange(Convert.ToInt32(m.Tag.ToString()), false))
                {
                    new ClassOperatorPanel().SetTickMarkForCurrentStatus(m.Tag);
                }
            }
            catch (Exception _ex)
            {
                _ex.Message.ToString();
            }
        }
    }
}
