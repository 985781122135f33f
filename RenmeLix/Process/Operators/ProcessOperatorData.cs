/*
 * Keeps the operator panel's tree view in step with the known operators. Each incoming operator
 * gets its skill id lists rebuilt from its skill strings and is stored once in
 * ClassDataContainer.HashOperators. It is then placed under the Online or Offline root if it
 * shares a skill with the logged-in operator. Status changes move nodes between the two roots and
 * update their icons, and the filter section rebuilds both roots from the search text and selected
 * skill. The tree methods use the ProcessTreeview built by the panel constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.TordaliaUserControls;

namespace RenmeLix.Process.Operators {
    class ProcessOperatorData {

        private UserControlOperatorPanel ObjUserControlAgent;
        private ProcessTreeview ObjTreeView;
        private ProcessOperatorFunctions ObjOperatorFunctions = new ProcessOperatorFunctions();

        /// <summary>
        /// True only while RefreshOperatorList runs with non-empty search text; the Offline root's
        /// add call passes it, and it is reset to false at the end of the refresh.
        /// </summary>
        private bool IsNodeExpand;
        /// <summary>
        /// Last skill id read from the skill combo box by ReloadOperatorTree; 0 until then.
        /// </summary>
        private short SelectedSkillId = 0;

        private void SetOperatorStatus() {

        }

        private void SetThisOperatorInformation() {

        }

        private void SetAllOperatorInformation() {

        }

        private void SetThisSkilledOperators() {

        }

        /// <summary>
        /// Leaves the panel and tree view unset, so only members that do not touch them can be used
        /// on such an instance.
        /// </summary>
        internal ProcessOperatorData() { }

        internal ProcessOperatorData(UserControlOperatorPanel aUserControlOperatorPanel) {
            ObjUserControlAgent = aUserControlOperatorPanel;
            InitializeEvents();
        }

        /// <summary>
        /// Root nodes are added before any operator so that AddTextToRoot has the Online and
        /// Offline keys to attach to.
        /// </summary>
        internal void ParseOperatorFromOperatorList(List<operator_list> aOperatorList) {
            AddTreeViwRootNodes();
            foreach (var item in aOperatorList) {
                AddOrUpdateThisOperator(item);
            }          
        }

        /// <summary>
        /// A stored operator only has its skills rebuilt and, if it was removed from the panel, is
        /// shown again. A new operator is stored and shown, except the logged-in operator, who
        /// returns before being stored.
        /// </summary>
        internal void AddOrUpdateThisOperator(operator_list aOperator) {
            if (ClassDataContainer.HashOperators.ContainsKey(aOperator.operator_id)) {

                operator_list op = ClassDataContainer.HashOperators[aOperator.operator_id];

                // Skill ids are rebuilt on the incoming object, which the one caller for a stored
                // operator (ClassOperatorDataManipulation.AddOrUpdateOperator) passes as the stored entry itself.
                AddSkillIDToThisOperator(aOperator);

                // The flag is cleared before re-adding, so a later update for the same operator
                // does not take this branch again.
                if (aOperator.IsRemovedFromPanel) {
                    aOperator.IsRemovedFromPanel = false;
                    AddThisOperatorToOperatorPanelTreeView(aOperator, true);
                }
            } else {

                AddSkillIDToThisOperator(aOperator);

                // The logged-in operator gets skill ids rebuilt but never enters HashOperators or
                // the tree through this method.
                if (aOperator.operator_id.Equals(ClassMain.gObjOperatorLogin.operator_id)) { return; }

                ClassDataContainer.HashOperators.Add(aOperator.operator_id, aOperator);

                List<short> SkilIds = new List<short>();

                SkilIds = aOperator.operator_primary_skill_ids.Concat(aOperator.operator_secondary_skill_ids).ToList();
               
                ObjOperatorFunctions.GetOperatorSkillNames(SkilIds);

                AddThisOperatorToOperatorPanelTreeView(aOperator, true);

            }
        }

        /// <summary>
        /// Clears both id lists, then strips every M from the comma-separated skill strings before
        /// converting. For example, "M3,M5" becomes "3,5" and splits into "3" and "5". A blank or
        /// whitespace-only string leaves its list empty.
        /// </summary>
        private void AddSkillIDToThisOperator(operator_list aOperator) {
            aOperator.operator_primary_skill_ids.Clear();
            aOperator.operator_secondary_skill_ids.Clear();

            if (aOperator.primary_skills.Trim() != string.Empty) {
                aOperator.operator_primary_skill_ids.AddRange(Skills._genenral.ConvertSkillIDs((aOperator.primary_skills.Replace("M", "")).Split(',')));
            }
            if (aOperator.secondary_skills.Trim() != string.Empty) {
                aOperator.operator_secondary_skill_ids.AddRange(Skills._genenral.ConvertSkillIDs((aOperator.secondary_skills.Replace("M", "")).Split(',')));
            }
        }

        /// <summary>
        /// Shows the operator only if it shares a skill with the logged-in operator or the
        /// logged-in operator is a super admin; otherwise its node is removed by operator id. With
        /// own skills 1 and 4 and the operator's 4 and 9, the match on 4 stops the loop and the
        /// names for 4 and 9 are used. If the logged-in operator has no skills, the loop never runs
        /// and the node is removed. With IsFresh false, a matching operator is neither added nor
        /// removed.
        /// </summary>
        private void AddThisOperatorToOperatorPanelTreeView(operator_list aOperator, bool IsFresh) {
            List<short> SkilIds = new List<short>();
            List<short> OpSkilIds = new List<short>();
            string SkillNames = string.Empty;
            bool getSkill = false;


            SkilIds = ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Concat(ClassMain.gObjOperatorLogin.operator_secondary_skill_ids).ToList();
            OpSkilIds = aOperator.operator_primary_skill_ids.Concat(aOperator.operator_secondary_skill_ids).ToList();

            // The loop runs over the logged-in operator's skills. A super admin's own list holds -1
            // and every skill (ClassLogin.SetSkillsForPing), so the loop reaches the IsSuperAdmin test.
            for (int i = 0; i < SkilIds.Count; i++) {
                if (ClassMain.gObjOperatorLogin.IsSuperAdmin || OpSkilIds.Contains(SkilIds[i])) {
                    SkillNames = ObjOperatorFunctions.GetOperatorSkillNames(OpSkilIds);
                    getSkill = true;
                    break;
                }
            }
            if (getSkill) {
                if (IsFresh) AddOperator(aOperator.operator_id, aOperator.login_status, 
                    ObjOperatorFunctions.ConcatOperatorName(aOperator.operator_fname, aOperator.operator_lname), SkillNames);
            } else if (!getSkill) {
                RemoveFromOperatorList(aOperator.operator_id.ToString());
            }
        }

        private void GetThisOperatorInformation(OperatorLogin aObjOperatorLogin) {

        }

        private void GetAllOperatorInformation() {

        }

        private void GetThisSkilledOperators() {

        }

        /// <summary>
        /// Returns a deferred LINQ query over HashOperators, so the values are read when the result
        /// is enumerated, not when this method returns. A skill id of 0 or less returns every
        /// stored operator; a positive id keeps those holding it as a primary or secondary skill.
        /// </summary>
        public IEnumerable<operator_list> FilterOperatorList(short aSelectedSkillId) {
            IEnumerable<operator_list> operators = null;

            try {                
                operators = ClassDataContainer.HashOperators.Values.Cast<operator_list>();

                if (aSelectedSkillId > 0) {
                    operators = from OpName in operators
                                where OpName.operator_primary_skill_ids.Contains(aSelectedSkillId)
                                || OpName.operator_secondary_skill_ids.Contains(aSelectedSkillId)
                                select OpName;
                }
            } catch (Exception ex) {
                throw ex;
            }

            return operators;
        }

        #region Tree View

        private void InitializeEvents() {
            ObjTreeView = new ProcessTreeview(ObjUserControlAgent.TreeViewOperatorList,
                ObjUserControlAgent.ContextMenuOperatorChat, ObjUserControlAgent.ImageListOperator, 20, 6, 7);
        }

        internal void AddTreeViwRootNodes() {
            AddOnlineParent();
            AddOfflineParent();
        }
        private void AddOnlineParent() {
            string Title_Online = ClassMain.gAppsResource.GetString("UserControlOperatorPanel.TreeViewOnline");
            // The key "Online" is what AddTextToRoot and MoveTitleText refer to later; the visible
            // text starts with a count of zero.
            ObjTreeView.AddRootNode("Online", Title_Online + " (0) ", 6, Title_Online, true);
        }
        private void AddOfflineParent() {
            string Title_Offline = ClassMain.gAppsResource.GetString("UserControlOperatorPanel.TreeViewOffline");

            ObjTreeView.AddRootNode("Offline", Title_Offline + " (0) ", 6, Title_Offline, true);
        }
        private void AddConferenceParent() {
            ObjTreeView.AddRootNode("Conference", "Conference", 6, "Conference", true);
        }

        /// <summary>
        /// Statuses 5 and 6 are never added, and 0 goes to Offline with image 0. Any other status
        /// goes to Online with image min(status, 3), so 4 shows image 3 and 2 shows image 2.
        /// </summary>
        private void AddOperator(int aOperatorId, int aOperatorStatus, string aOperatorName, string aSkillNames) {
            if (aOperatorStatus.Equals(6) || aOperatorStatus.Equals(5)) return;

            if (aOperatorStatus.Equals(0)) {
                AddOperatorToOffLine(aOperatorId.ToString(), 0, aOperatorName, aSkillNames);
            } else {
                int Status = aOperatorStatus > 3 ? 3 : aOperatorStatus;
                AddOperatorToOnLine(aOperatorId.ToString(), Status, aOperatorName, aSkillNames);
            }
        }
        private void AddOperatorToOnLine(string OperatorId,int ImageIndex,string OperatorName,string SkillNames) {
            ObjTreeView.AddTextToRoot("Online", OperatorId, OperatorName, ImageIndex, OperatorId, SkillNames, false, true);  
        }
        private void AddOperatorToOffLine(string OperatorId, int ImageIndex, string OperatorName, string SkillNames) {           
            // The last argument is IsNodeExpand here, where the Online call passes true.
            ObjTreeView.AddTextToRoot("Offline", OperatorId, OperatorName, ImageIndex,OperatorId, SkillNames, false, IsNodeExpand);
        }
        private void AddOperatorToConference(string OperatorId, int ImageIndex, string OperatorName) {
            ObjTreeView.AddTextToRoot("Conference", OperatorId, OperatorName, ImageIndex, OperatorId, string.Empty, false, true);
        }

        /// <summary>
        /// Status 0 moves the node to Offline with image 0. Any other status moves it to Online
        /// using the raw status as the image, then sets the clamped icon, so status 5 is moved with
        /// 5 and ends with icon 3. Exceptions are logged to the ping log and not rethrown.
        /// </summary>
        public void ChangeOperatorStatus(int aOperatorId, int aOperatorStatus) {
            try
            {
                if (aOperatorStatus.Equals(0))
                {
                    MoveFromOnlineToOffline(aOperatorId, 0);
                }
                else
                {
                    // 2 : Busy, 3:Wait
                    int Status = aOperatorStatus > 3 ? 3 : aOperatorStatus;
                    MoveFromOfflineToOnline(aOperatorId, aOperatorStatus);
                    ChangeOperatorIcon(aOperatorId, Status, false);
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorPingLog(ex.Message + Environment.NewLine + ex.StackTrace, Messages.ExceptionErrorCode.ProcessOperatorData_ChangeOperatorStatus);
            }
        }
        private void MoveFromOfflineToOnline(int OperatorId, int ImageIndex) {
            ObjTreeView.MoveTitleText("Offline", OperatorId.ToString(), "Online", ImageIndex, false, true);
        }
        private void MoveFromOnlineToOffline(int OperatorId, int ImageIndex) {
            // Passes the Offline root's current IsExpanded state, read by the OfflineNode index
            // into the tree's top-level nodes.
            ObjTreeView.MoveTitleText("Online", OperatorId.ToString(), "Offline", ImageIndex, false, ObjUserControlAgent.TreeViewOperatorList.Nodes[(int)Common.OperatorTreeviewParentNodes.OfflineNode].IsExpanded);
        }
        
        public void ChangeOperatorNames(string OperatorId, string OperatorNames) {
            ObjTreeView.UpdateTitle(OperatorId, OperatorNames);
        }
        /// <summary>
        /// With IsRemoveFilter, the filters are reset and the tree rebuilt before the icon is set,
        /// so the icon change applies to the rebuilt node.
        /// </summary>
        public void ChangeOperatorIcon(int OperatorId, int IconIndex, bool IsRemoveFilter) {
            if (IsRemoveFilter) {
                RemoveFilter();
            }
            ObjTreeView.UpdateIcons(OperatorId.ToString(), IconIndex);
        }
        public void RemoveFromOperatorList(string Key) {
            ObjTreeView.RemoveTitle(Key);
        }

        private void ClearOperatorTree() {
            ObjTreeView.RemoveNodeItems("Online");
            ObjTreeView.RemoveNodeItems("Offline");
        }

        #endregion
        #region Filters

        /// <summary>
        /// Clears the search text and selects the first skill entry before reloading, so the reload
        /// runs with an empty search and that first entry.
        /// </summary>
        private void RemoveFilter() {
            ObjUserControlAgent.TextBoxSearch.Text = string.Empty;
            ObjUserControlAgent.ComboBoxSkill.SelectedIndex = 0;
            ReloadOperatorTree();
        }

        public void ReloadOperatorTree() {
            // Nothing happens while the combo box holds one item or none; otherwise the selected
            // item's Value becomes SelectedSkillId.
            if (ObjUserControlAgent.ComboBoxSkill.Items.Count > 1) {
                SelectedSkillId = Convert.ToInt16((ObjUserControlAgent.ComboBoxSkill.SelectedItem as ProcessOperatorFunctions.ComboBoxItem).Value);               
                RefreshOperatorList(ObjUserControlAgent.TextBoxSearch.Text.Trim(), SelectedSkillId);
            }
        }

        /// <summary>
        /// The third filter argument is true when the logged-in operator is not a super admin. A
        /// null result leaves the tree untouched. An exception while adding operators is swallowed
        /// and keeps whatever was re-added so far. One from the filter call is rethrown and skips
        /// the IsNodeExpand reset.
        /// </summary>
        private void RefreshOperatorList(string aSearchString, short aSelectedSkillId) {
            try {
                if (aSearchString != string.Empty) {
                    IsNodeExpand = true;
                } else {
                    IsNodeExpand = false;
                }

                IEnumerable<operator_list> operators = ObjOperatorFunctions.FilterOperatorList(aSearchString, aSelectedSkillId,!ClassMain.gObjOperatorLogin.IsSuperAdmin);                
                if (operators != null) {
                    ClearOperatorTree();
                    try {
                        List<short> SkilIds = new List<short>();
                        string SkillNames = string.Empty;
                        foreach (operator_list opItem in operators) {
                            SkilIds = opItem.operator_primary_skill_ids.Concat(opItem.operator_secondary_skill_ids).ToList();
                            // Skill names come from both id lists, primary ids first.
                            SkillNames = ObjOperatorFunctions.GetOperatorSkillNames(SkilIds);
                            AddOperator(opItem.operator_id, opItem.login_status, ObjOperatorFunctions.ConcatOperatorName(opItem.operator_fname, opItem.operator_lname), SkillNames);
                        }
                    } catch (Exception ex) { }
                }
            } catch (Exception ex) {
                throw ex;
            }

            IsNodeExpand = false;
        }
        #endregion
    }
}
