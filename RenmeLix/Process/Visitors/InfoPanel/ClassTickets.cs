/*
 * Opens the selected visitor's tickets page in the info panel, but only after checking that the
 * visitor has stored information.
 */
using RenmeLix.Data.Visitors;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.ServerCommunication;
using RenmeLix.Common.Input;
using System.Web.UI;


namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassTickets
    {
        internal void ThisVisitorTickets()
        {
                    
        }

        internal void Tickets()
        {
            if (ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID) == null)
                return;
            
            // The page address is built from the logged-in partner and operator ids plus the
            // visitor's id and stored contact id, which is looked up a second time here.
            ClassInfoPanelMain.NavigateThisPage(new ParamForVisitors().GetVisitorTickets(ClassMain.gObjOperatorLogin.partner_id , ClassMain.gObjOperatorLogin.operator_id  , ClassMain.ListPanelSelectedVisitorID , ClassGetSetVisitorInformation.GetThisVisitorInformation(ClassMain.ListPanelSelectedVisitorID).contact_id));
        }
    }
}
