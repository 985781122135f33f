/*
 * Opens the live-alert window as a modal dialog over the shared alert collection, or shows a
 * message box and returns when the collection is empty. After the dialog closes, the alert count
 * is refreshed.
 */
using System;

using System.Windows.Forms;

using RenmeLix.WINDOW;

namespace RenmeLix.Process.Notifications.LiveAlert
{
    class ClassLiveAlertMain
    {
        public void DoLiveAlert()
        { 
            if (RenmeLix.Data.ClassDataContainer.CollectionLiveAlerts.Count < 1)
            {
                MessageBox.Show("No Alert message !!.");
                return;
            }

            FormLiveAlert aFormLiveAlert = new FormLiveAlert();
            // The form also receives the logged-in partner and operator ids and the alert-delete
            // server address.
            aFormLiveAlert.LoadAlertData(RenmeLix.Data.ClassDataContainer.CollectionLiveAlerts, ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, Common.ServerAddress.OperatorLiveAlertDelete);
            aFormLiveAlert.ShowDialog();
            // Alerts marked read in the window are taken off the list; the toolbar count follows.
            new RenmeLix.Process.CommonMessages.ClassCommonMessage1().UpdateAlertCount();
        }
    }
}
