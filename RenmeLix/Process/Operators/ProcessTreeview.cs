/*
 * Drives a WinForms TreeView as a two-level list: root nodes keyed by name, each holding child
 * entries inserted in text order, with the root's caption rebuilt as its Tag followed by its child
 * count in brackets. A constructor binds the tree, image list, row height and bold and normal
 * fonts; only the third also sets the plus and minus image indices that mark a root as collapsed
 * or expanded, so with the other two both indices stay 0. A root must be added with AddRootNode
 * before AddTextToRoot, AddMessage or RemoveNodeItems use its key, because they dereference the
 * key indexer, which returns null for an unknown key. UpdateTitle, UpdateIcons and RemoveTitle
 * search by key at every depth with Find, so a key reused under two roots reaches both nodes, or
 * only the first match for UpdateIcons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace RenmeLix.Process.Operators
{
    class ProcessTreeview
    {
        #region Variables
        TreeView TreeViewOperatorPanel;
        ImageList ImageListOperatorPanel;
        ContextMenuStrip ContextMenuOperatorPanel;
        /// <summary>
        /// Fonts given to nodes flagged bold or not; the first and third constructors derive both
        /// from the tree's own font family and size, while the second takes them from the caller.
        /// </summary>
        Font BoldFont;
        Font NormalFont;
        TreeNode TempTreeNode;
        /// <summary>
        /// Image index shown on a root while it is collapsed (plus here) or expanded (minus below);
        /// only the third constructor sets them.
        /// </summary>
        Int32 ImageIndexPlus;
        Int32 ImageIndexMinus;
        ToolTip toolTip1 = new ToolTip
        {
            UseFading = false,
            UseAnimation = false,
        };
        #endregion
        #region MyRegion
        /// <summary>
        /// Builds the bold and normal fonts from the tree's current font, so the tree's font should
        /// be set before this runs; no context menu or plus/minus indices are set. Any exception is
        /// caught and dropped, leaving only the fields assigned so far.
        /// </summary>
        public ProcessTreeview(TreeView aTreeViewOperatorPanel, ImageList aImageList, Int32 aHeightBetweenNode)
        {
            try
            {
                TreeViewOperatorPanel = aTreeViewOperatorPanel;
                TreeViewOperatorPanel.ImageList = aImageList;
                TreeViewOperatorPanel.ItemHeight = aHeightBetweenNode;
                ImageListOperatorPanel = aImageList;

                BoldFont = new Font(TreeViewOperatorPanel.Font.FontFamily, TreeViewOperatorPanel.Font.Size, FontStyle.Bold);
                NormalFont = new Font(TreeViewOperatorPanel.Font.FontFamily, TreeViewOperatorPanel.Font.Size, FontStyle.Regular);
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// Takes both fonts from the caller instead of deriving them and attaches the context menu
        /// to the tree; the plus/minus image indices stay 0.
        /// </summary>
        public ProcessTreeview(TreeView aTreeViewOperatorPanel, ContextMenuStrip aContextMenu, ImageList aImageList, Int32 aOperatorNameHight, Font aBoldFont, Font aNormalFont)
        {
            try
            {
                TreeViewOperatorPanel = aTreeViewOperatorPanel;
                TreeViewOperatorPanel.ImageList = aImageList;
                TreeViewOperatorPanel.ItemHeight = aOperatorNameHight;
                ContextMenuOperatorPanel = aContextMenu;
                TreeViewOperatorPanel.ContextMenuStrip = aContextMenu;
                ImageListOperatorPanel = aImageList;
                BoldFont = aBoldFont;
                NormalFont = aNormalFont;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// The constructor that suits AddTextToRoot, RemoveTitle, MoveTitleText, UpdateIcons and
        /// RemoveNodeItems, since those switch roots between the plus and minus images given here.
        /// </summary>
        public ProcessTreeview(TreeView aTreeViewOperatorPanel,ContextMenuStrip aContextMenu,ImageList aImageList,Int32 aOperatorNameHight,Int32 aIconIndexPlus,Int32 aIconIndexMinus)
        {
            try
            {
                TreeViewOperatorPanel = aTreeViewOperatorPanel;
                TreeViewOperatorPanel.ImageList = aImageList;
                TreeViewOperatorPanel.ItemHeight = aOperatorNameHight;
                ContextMenuOperatorPanel = aContextMenu;
                TreeViewOperatorPanel.ContextMenuStrip = aContextMenu;
                ImageListOperatorPanel = aImageList;
                ImageIndexPlus = aIconIndexPlus;
                ImageIndexMinus = aIconIndexMinus;
                TempTreeNode = new TreeNode();

                BoldFont = new Font(TreeViewOperatorPanel.Font.FontFamily, TreeViewOperatorPanel.Font.Size, FontStyle.Bold);
                NormalFont = new Font(TreeViewOperatorPanel.Font.FontFamily, TreeViewOperatorPanel.Font.Size, FontStyle.Regular);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region Root Node Operations for Operator Panel
        /// <summary>
        /// This Function Used to Add Root Node to Operator Panel
        /// </summary>
        /// <param name="aTitleKey">Key Of Node</param>
        /// <param name="aTitleName">Name (i.e text) Of Node</param>
        /// <param name="aImageIndex">Image of Node</param>
        /// <param name="aTag">if Extra Data is Needed To Associate</param>
        public void AddRootNode(String aTitleKey, String aTitleName, int aImageIndex, object aTag, bool IsBold)
        {
            try
            {
                // The name gets seven trailing spaces, but the caption is replaced with "Tag
                // (count) " the first time AddTextToRoot adds a child. If a root with this key
                // already exists, the new node is still added, yet the lookups below reach the
                // first node with the key.
                TreeViewOperatorPanel.Nodes.Add(aTitleKey, aTitleName + "       ", aImageIndex);
                TreeViewOperatorPanel.Nodes[aTitleKey].NodeFont = IsBold ? BoldFont : NormalFont;
                TreeViewOperatorPanel.Nodes[aTitleKey].SelectedImageIndex = aImageIndex;
                TreeViewOperatorPanel.Nodes[aTitleKey].Name = aTitleKey;
                // This tag becomes the root's visible label once children are counted, so the
                // label text belongs here.
                TreeViewOperatorPanel.Nodes[aTitleKey].Tag = aTag;
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// This Function Used to Add Text To Root Node
        /// </summary>
        /// <param name="aTitleKey">Key Of Root Node</param>
        /// <param name="aTextKey">Key Of Text Node</param>
        /// <param name="aText">Text Node</param>
        /// <param name="aImageIndex">Image Indext For Text Node</param>
        /// <param name="aTag">Tag for Text Node as Well as Root Node Also</param>
        /// <param name="aToolTipText">Tool Tip Message To Text Node</param>
        public void AddTextToRoot(String aTitleKey,String aTextKey, String aText, int aImageIndex, object aTag,string aToolTipText, bool IsBold,bool IsExpand)
        {
            try
            {
                TreeViewOperatorPanel.BeginUpdate();
                // Finds the position that keeps the children sorted by text; -1 means no existing
                // child sorts after the new text, so it is appended.
                Int32 InsertIndex = GetInsertIndex(TreeViewOperatorPanel.Nodes[aTitleKey],aText);
                if (InsertIndex == -1)
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Nodes.Add(aTextKey, aText, aImageIndex);
                }
                else
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Nodes.Insert(InsertIndex, aTextKey, aText, aImageIndex);
                }
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].SelectedImageIndex = aImageIndex;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].NodeFont = IsBold ? BoldFont : NormalFont;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].Name = aTextKey;

                // Rebuilds the caption from the root's Tag and its direct child count, which
                // already includes the new node; e.g. Tag "Members" with two children gives
                // "Members (2) ".
                TreeViewOperatorPanel.Nodes[aTitleKey].Text = TreeViewOperatorPanel.Nodes[aTitleKey].Tag + " ("
                    + TreeViewOperatorPanel.Nodes[aTitleKey].GetNodeCount(false) + ") ";

                // aTag is stored on the child only; the root's Tag is left unchanged.
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].Tag = aTag;

                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].ToolTipText = aToolTipText;

                // The plus/minus image follows the expand state chosen on every add, so adding a
                // child with IsExpand false collapses a root that was open.
                if (IsExpand)
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Expand();
                    TreeViewOperatorPanel.Nodes[aTitleKey].ImageIndex = ImageIndexMinus;
                    TreeViewOperatorPanel.Nodes[aTitleKey].SelectedImageIndex = ImageIndexMinus;
                }
                else
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Collapse();
                    TreeViewOperatorPanel.Nodes[aTitleKey].ImageIndex = ImageIndexPlus;
                    TreeViewOperatorPanel.Nodes[aTitleKey].SelectedImageIndex = ImageIndexPlus;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs even when an exception is rethrown, so the BeginUpdate above is always
                // paired and the tree repaints.
                TreeViewOperatorPanel.EndUpdate();
            }
        }
        /// <summary>
        /// This Function Used to Update Title to Root Node Eg Membe (10)
        /// </summary>
        /// <param name="aTitleKey">Key Of Root Node</param>
        /// <param name="aTitleName">Name  Of Title(i.e Text)</param>
        public void UpdateTitle(String aTitleKey, String aTitleName)
        {
            try
            {
                // Find with true searches every depth and matches on Name, so a root or a child
                // with this key is renamed; a later AddTextToRoot on a root overwrites its text
                // again with Tag and count.
                TreeNode[] ObjStartKeyFindResult = TreeViewOperatorPanel.Nodes.Find(aTitleKey, true);
                foreach (TreeNode tmp in ObjStartKeyFindResult)
                {
                    tmp.Text = aTitleName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This Function Used to Update Icon of Text Node
        /// </summary>
        /// <param name="aTitleKey">Key Of Root Node</param>
        /// <param name="aImageIndex">Image Index</param>
        public void UpdateIcons(String aTitleKey, int aImageIndex)
        {
            try
            {
                TreeViewOperatorPanel.BeginUpdate();
                TreeNode[] ObjStartKeyFindResult = TreeViewOperatorPanel.Nodes.Find(aTitleKey, true);
                // Returning here still runs the finally block, so EndUpdate balances BeginUpdate.
                if (ObjStartKeyFindResult.Length < 1)
                    return;

                TreeNode ObjKeyFindResultNode = ObjStartKeyFindResult[0];

                // The match must be a child node: its parent root is opened and given the minus
                // image so the changed icon is visible.
                if (!ObjKeyFindResultNode.Parent.IsExpanded)
                {                    
                    ObjKeyFindResultNode.Parent.Expand();
                    ObjKeyFindResultNode.Parent.ImageIndex = ImageIndexMinus;
                    ObjKeyFindResultNode.Parent.SelectedImageIndex = ImageIndexMinus;
                }
                ObjKeyFindResultNode.ImageIndex = aImageIndex;
                ObjKeyFindResultNode.SelectedImageIndex = aImageIndex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                TreeViewOperatorPanel.EndUpdate();
            }
        }
        /// <summary>
        /// This Function Used to Remove Text Node From Root Node
        /// </summary>
        /// <param name="aTitleKey">Key Of Text Node</param>
        public void RemoveTitle(String aTitleKey)
        {
            try
            {
                Int32 NodeCountValue = 0;
                TreeNode[] ObjStartKeyFindResult = TreeViewOperatorPanel.Nodes.Find(aTitleKey, true);
                // Every node with this key at any depth is removed, and each must have a parent
                // because the parent's caption is rewritten.
                foreach (TreeNode tmp in ObjStartKeyFindResult)
                {
                    // The count is taken before the node is removed, so one is subtracted; e.g. a
                    // root with three children shows "(2)". This caption has no space before the
                    // bracket and no trailing space, unlike the ones built elsewhere.
                    NodeCountValue = tmp.Parent.GetNodeCount(false) - 1;
                    tmp.Parent.Text = "" + tmp.Parent.Tag + "(" + NodeCountValue + ")";

                    // A root emptied by this removal is collapsed and switched to the plus image,
                    // but only if it was open.
                    if (NodeCountValue == 0 && tmp.Parent.IsExpanded)
                    {
                        tmp.Parent.Collapse();
                        tmp.Parent.SelectedImageIndex = ImageIndexPlus;
                        tmp.Parent.ImageIndex = ImageIndexPlus;
                    }
                    tmp.Remove();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This Function Used to Clear All Child View of Root Node
        /// </summary>
        /// <param name="aTitleKey">Root Node Key</param>
        public void RemoveNodeItems(String aTitleKey)
        {
            try
            {
                // Leaves the caption as "Tag (0) ", collapsed with the plus image. Exceptions,
                // such as from an unknown key, are caught and ignored.
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes.Clear();
                TreeViewOperatorPanel.Nodes[aTitleKey].Text = "" + TreeViewOperatorPanel.Nodes[aTitleKey].Tag + " ("
                        + TreeViewOperatorPanel.Nodes[aTitleKey].GetNodeCount(false) + ") ";
                TreeViewOperatorPanel.Nodes[aTitleKey].Collapse();
                TreeViewOperatorPanel.Nodes[aTitleKey].SelectedImageIndex = ImageIndexPlus;
                TreeViewOperatorPanel.Nodes[aTitleKey].ImageIndex = ImageIndexPlus;
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region Content Node Operation for Text Messages,Functions,Event Details & Menu Items
        /// <summary>
        /// This Function Used to Add SubOperations to ElementsDetail Signal Etc
        /// </summary>
        public void AddMessage(String aTitleKey, String aTextKey, String aText, int aImageIndex, object aTag, string aToolTipText, bool IsBold)
        {
            // Unlike AddTextToRoot, this skips BeginUpdate, leaves the root caption's count as it
            // was, and always expands the root without changing its plus/minus image.
            try
            {
                Int32 InsertIndex = GetInsertIndex(TreeViewOperatorPanel.Nodes[aTitleKey],aText);

                if (InsertIndex == -1)
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Nodes.Add(aTextKey, aText, aImageIndex);
                }
                else
                {
                    TreeViewOperatorPanel.Nodes[aTitleKey].Nodes.Insert(InsertIndex, aTextKey, aText, aImageIndex);
                }
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].SelectedImageIndex = aImageIndex;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].NodeFont = IsBold ? BoldFont : NormalFont;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].Name = aTextKey;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].Tag = aTag;
                TreeViewOperatorPanel.Nodes[aTitleKey].Nodes[aTextKey].ToolTipText = aToolTipText;
                TreeViewOperatorPanel.Nodes[aTitleKey].Expand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This Function Used To Move TextMessages From One List To Another
        /// </summary>
        /// <param name="aSourceTitleKey">Source Title Key</param>
        /// <param name="aTextKey">Text Message Key</param>
        /// <param name="aDestTitleKey">Destination Title Key</param>
        /// <param name="aImageIndex">Icon</param>
        /// <param name="IsBold">Font Style(Read or Unread)</param>
        public void MoveTitleText(String aSourceTitleKey, String aTextKey, String aDestTitleKey, int aImageIndex, bool IsBold,bool IsExpand)
        {
            // Does nothing unless the source root has a child with this key; the source root
            // itself must exist, since its indexer result is dereferenced directly.
            if (TreeViewOperatorPanel.Nodes[aSourceTitleKey].Nodes[aTextKey] != null)
            {
                try
                {
                    TreeViewOperatorPanel.BeginUpdate();
                    // Text, tooltip and tag are read before the node is removed; the destination
                    // copy gets the new icon and font instead of the old ones.
                    String NodeText = TreeViewOperatorPanel.Nodes[aSourceTitleKey].Nodes[aTextKey].Text;
                    String NodeToolTipText = TreeViewOperatorPanel.Nodes[aSourceTitleKey].Nodes[aTextKey].ToolTipText;
                    Object NodeTag = TreeViewOperatorPanel.Nodes[aSourceTitleKey].Nodes[aTextKey].Tag;

                    // The copy is added to the destination first, which refreshes that root's
                    // count and plus/minus state.
                    AddTextToRoot(aDestTitleKey, aTextKey, NodeText, aImageIndex, NodeTag, NodeToolTipText, IsBold, IsExpand);

                    TreeViewOperatorPanel.Nodes[aSourceTitleKey].Nodes[aTextKey].Remove();
                    // Source count after removal; e.g. moving the last child leaves 0, which
                    // collapses the source root and resets it to the plus image.
                    Int32 TotalNodeCount = TreeViewOperatorPanel.Nodes[aSourceTitleKey].GetNodeCount(false);
                    TreeViewOperatorPanel.Nodes[aSourceTitleKey].Text = "" + TreeViewOperatorPanel.Nodes[aSourceTitleKey].Tag + " ("
                        + TotalNodeCount + ") ";
                    if (TotalNodeCount == 0)
                    {
                        TreeViewOperatorPanel.Nodes[aSourceTitleKey].Collapse();
                        TreeViewOperatorPanel.Nodes[aSourceTitleKey].ImageIndex = ImageIndexPlus;
                        TreeViewOperatorPanel.Nodes[aSourceTitleKey].SelectedImageIndex = ImageIndexPlus;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    TreeViewOperatorPanel.EndUpdate();
                }
            }

        }
        /// <summary>
        /// This Function Used To Add Menu Item to ContextMenuStrip
        /// </summary>
        /// <param name="aItemName">Menu Item Name</param>
        /// <param name="aItemText">Menu Item Text</param>
        public void AddContextMenuItem(ToolStripMenuItem aItemName, String aItemText)
        {
            try
            {
                // Only sets the given item's text and disables it; the item is not added to any
                // menu here.
                aItemName.Text = aItemText;
                aItemName.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This Function Used To Get Index Of Node Data Comparing
        /// </summary>
        private Int32 GetInsertIndex(TreeNode aTreeNode, String aText)
        {
            // Stays -1 when the list is empty, when aText sorts after or equal to every child, and
            // when an exception, such as from a null node, is caught.
            Int32 InsertIndex = -1;
            try
            {
                for (int i = 0; i < aTreeNode.Nodes.Count; i++)
                {
                    // String.CompareTo is culture-sensitive; the first child greater than aText
                    // wins, so equal texts go after existing ones: children "Ann", "Carl" with
                    // aText "Bob" give 1.
                    if (aTreeNode.Nodes[i].Text.CompareTo(aText) > 0)
                    {
                        InsertIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            return InsertIndex;
        }

        #endregion

        #region Miscellaneous Operations

        /// <summary>
        /// Depth-first search comparing each node's Tag, not its Name, with aKey; every node
        /// visited needs a non-null Tag or Equals throws, and a Tag that is not a string equal to
        /// aKey does not match.
        /// </summary>
        public bool IsKeyExists(TreeNodeCollection aTNC, string aKey)
        {
            foreach (TreeNode node in aTNC)
            {
                if (node.Tag.Equals(aKey))
                    return true;
                else if (node.Nodes.Count > 0)
                    if (IsKeyExists(node.Nodes, aKey))
                        return true;
            }
            return false;
        }

        /// <summary>
        /// This Function Used to Check Root Node is Exist or not
        /// </summary>
        public Boolean IsKeyExists(String aTitleKey)
        {
            // Checks only the top-level roots, by Name.
            if (TreeViewOperatorPanel.Nodes.ContainsKey(aTitleKey))
                return true;
            else
                return false;
        }
        #endregion
    }
}
