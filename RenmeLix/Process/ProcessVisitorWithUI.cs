/*
 * Forwards visitor-list operations to the shared list panel in ClassMain.G_OBJ_LISTPANEL. Each row
 * is keyed by a visitor key object, and its column values travel in an OrderedDictionary. Rows can
 * be added, updated with or without re-sorting, selected or deleted. Selecting a row also
 * refreshes the info panel's tab.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using RenmeLix.USERINTERFACE;
using RenmeLix.Process.Visitors;
using RenmeLix.Process.Visitors.InfoPanel;

namespace RenmeLix.Process
{
    class ProcessVisitorWithUI
    {

        internal void AddVisitorListColumns()
        {
        }

        #region List Panel Update
        #region Add New Row In List Panel
        /// <summary>
        /// Passes the whole column-to-value dictionary to the panel, which adds the row through its
        /// sorting insert.
        /// </summary>
        internal void AddVisitorToList(OrderedDictionary aObjDictionary)
        {
            ClassMain.G_OBJ_LISTPANEL.AddRowWithSortingTemp(aObjDictionary);
        }
        #endregion Add New Row In List Panel

        #region Update Row In List Panel
        /// <summary>
        /// Finds the row by aKeyValue and calls the panel's sorting update;
        /// UpdateVisitorToListNoSort calls the panel's without-sort update instead.
        /// </summary>
        internal void UpdateVisitorToList(object aKeyValue, OrderedDictionary aObjDictionary)
        {
            ClassMain.G_OBJ_LISTPANEL.UpdateRowValuesTemp(aKeyValue, aObjDictionary);
        }
        internal void UpdateVisitorToListNoSort(object aKeyValue, OrderedDictionary aObjDictionary)
        {
            ClassMain.G_OBJ_LISTPANEL.UpdateRowValuesWithoutSort(aKeyValue, aObjDictionary);
        }
        #endregion Update Row In List Panel

        #region Selected Row
        /// <summary>
        /// Selects the row first, then calls the info panel's tab selection with false. A new
        /// ClassInfoPanelMain is built on every call, so no info-panel object is kept between
        /// selections.
        /// </summary>
        internal void SelectThisRow(object aKeyValue)
        {
            ClassMain.G_OBJ_LISTPANEL.SelectThisRow(aKeyValue);
            ClassInfoPanelMain ObjInfoPanel = new ClassInfoPanelMain();
            ObjInfoPanel.InfoPanelSelectTab(false);
        }
        #endregion Selected Row

        #region Remove Row In List Panel
        /// <summary>
        /// Deletes the row whose key matches aKeyValue.
        /// </summary>
        internal void RemoveVisitorFromList(object aKeyValue)
        {
            ClassMain.G_OBJ_LISTPANEL.DeleteRow(aKeyValue);
        }
        #endregion Remove Row In List Panel
        #endregion List Panel Update

        #region Accept Chat
        private void AcceptChat()
        {

        }
        #endregion Accept Chat

        #region Focused Visitor
        private void FocusedVisitor()
        {

        }
        #endregion Focused Visitor

        #region Invite To Chat
        private void InviteToChat()
        {

        }
        #endregion Invite To Chat

        #region Request Accept

        private void RequestAccept()
        {

        }
        #endregion Requset Accept

        #region Request Reject
        private void RequestReject()
        {

        }
        #endregion Request Reject

        #region Chat End
        private void ChatEnd()
        {

        }
        #endregion Chat End
    }
}
