/*
 * Points the info-panel browser at the selected visitor's history page, but only when an
 * information record exists. The URL comes from GetVisitorHistory, built from the logged-in
 * operator's partner and operator IDs and that record's contact_id.
 */
using RenmeLix.Common.Input;
using RenmeLix.Data.Visitors;

namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassHistory
    {
        internal void History()
        {
            if (ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID) == null)
            {
                return;
            }

            ClassInfoPanelMain.NavigateThisPage(new ParamForVisitors().GetVisitorHistory(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, ClassMain.ListPanelSelectedVisitorID, ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID).contact_id));
        }
    }
}
