/*
 * Rebuilds the online visitor column list from server column definitions: the list is cleared,
 * system columns are initialized, each definition is added in position order as an image, link or
 * text column, and the list panel's Main_ then runs against the finished list.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Data.Settings;
using RenmeLix.Data;
using System.Linq;

namespace RenmeLix.Process.Settings
{
    class ClassConfigureVisitorPanel
    {
        internal void SetVisitorListColumns(List<ColumnDefinition> list)
        {
            ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Clear();
            ClassListPanel.InitializeSystemColumns();
            // OrderBy is a stable sort, so definitions sharing a position keep their input order.
            foreach (ColumnDefinition ObjColumnDefinition in list.OrderBy(t1 => t1.position))
            {
                // The image list is checked before the link list, so a field named in both becomes
                // an image column; a field in neither becomes text.
                if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsImageFormat.Contains(ObjColumnDefinition.fieldName))
                {
                    ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails
                        { ColumnName = ObjColumnDefinition.fieldName, ColumnText = ObjColumnDefinition.promptAs, ColumnType = ColumnType.Image });
                }
                else if (ClassVisitorListColumnDetails.ColumnsOnlineVisitorsLinkFormat.Contains(ObjColumnDefinition.fieldName))
                {
                    ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails
                        { ColumnName = ObjColumnDefinition.fieldName, ColumnText = ObjColumnDefinition.promptAs, ColumnType = ColumnType.Link });
                }
                else
                {
                    ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Add(new ColumnDetails
                        { ColumnName = ObjColumnDefinition.fieldName, ColumnText = ObjColumnDefinition.promptAs, ColumnType = ColumnType.Text });
                }
            }
            ClassMain.G_OBJ_LISTPANEL.Main_();
        }
    }
}
