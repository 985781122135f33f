using RenmeLix.Data.Operators;
using RenmeLix.DATASTRUCTURE.COMMON;
using RenmeLix.Process.Notifications;
using RenmeLix.Process.Settings;

namespace RenmeLix.Process.CommonMessages
{
    partial class ClassCommonMessage1
    {
        /// <summary>
        /// 702: the administrator has terminated an operator. For this operator the console logs
        /// out and closes after the batch; another operator's termination needs nothing here, its
        /// status comes with 703/704.
        /// </summary>
        private void OperatorTermination(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.sender_id != ClassMain.gObjOperatorLogin.operator_id)
            {
                return;
            }

            DoCloseApplication("YOUR ACCOUNT HAS BEEN TERMINATED BY THE ADMINISTRATOR.", ApplicationCloseMode.OperatorTermination);
        }

        /// <summary>
        /// 711: the modules of a role have changed. Operators with that role read their role's
        /// modules again, which sets the permitted menus, buttons and info panel tabs.
        /// </summary>
        private void RoleUpdate(ClassCommonMessageList aCommonMessage)
        {
            if (aCommonMessage.role_id != ClassMain.gObjOperatorLogin.app_role_id)
            {
                return;
            }

            new ClassModuleSettingsMain().DoModuleSettings();
        }

        /// <summary>
        /// 716: a ticket was raised; a new ticket alerts the operator with the ticket alert
        /// settings (pop-up, blink, sound).
        /// </summary>
        private void TicketAlert(ClassCommonMessageList aCommonMessage)
        {
            if (!aCommonMessage.new_ticket)
            {
                return;
            }

            new ClassNotificationMain().Notify(AlertNotification.TicketNew, aCommonMessage.message);
        }
    }
}
