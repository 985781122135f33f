/*
 * Ends monitoring of a visitor's chat. For a visitor in the shared table, it switches toolbar
 * items to the monitoring-ended state. When IsMonitorEnd is true, it first asks the server to end
 * monitoring and stops if the reply is not "OK". After that, the chat ID leaves the monitored-chat
 * list, and a visitor still in MONITORING status gets the ended status and is removed from this
 * operator's chats. Finally the visitor row is refreshed and the monitor checkbox and IsMonitoring
 * flag are cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.Process.EventHandlers;
using RenmeLix.ServerCommunication;
using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;


namespace RenmeLix.Process.Chats.Monitor
{
    class ClassEndMonitoring
    {
        /// <summary>
        /// Visitors not in HashVisitors are ignored. With IsMonitorEnd false, the server call and
        /// the status change are skipped and only local cleanup runs.
        /// </summary>
        internal void EndMonitorChat(int aVisitorID, bool IsMonitorEnd)
        {
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                Data.Visitors.visitor_list Pobj_Visitor_list = ClassDataContainer.HashVisitors[aVisitorID];
                // Runs before the server call, so the items switch even when the early return
                // below is taken.
                new ClassEnableDisableItems().MonitoringEnd();
                if (IsMonitorEnd)
                {
                    if (!SendToServer(Pobj_Visitor_list.chat_id))
                    {
                        ClassErrorLog.ToInformationAllLog("MonitorEnd Problem : ", ClassCommon.MESSAGE_COUNSTER_3434343);
                        return;
                    }
                }
                // Remove is attempted only for chat IDs already in the list.
                if (ClassDataContainer.ALMonitorChats.Contains(Pobj_Visitor_list.chat_id))
                {
                    ClassDataContainer.ALMonitorChats.Remove(Pobj_Visitor_list.chat_id);
                }
                if (IsMonitorEnd)
                {
                    // Only a visitor still in MONITORING status is changed, so a status set
                    // elsewhere in the meantime is kept.
                    if (Pobj_Visitor_list.visitor_status == Data.Visitors.VisitorStatus.MONITORING)
                    {
                        // Status code, list code and status text are set together so the list row
                        // and its text agree.
                        Pobj_Visitor_list.visitor_status = 34;
                        Pobj_Visitor_list.VisitorStatusOnList = "zi";
                        Pobj_Visitor_list.VisitorStatusText = ClassMain.ObjVisitorStatusText.MONITOR_END;

                        ClassAcceptChat1_V2.RemoveThisVisitorToMyChat(InitiateChatMode.Nothing, Pobj_Visitor_list.visitor_id, Pobj_Visitor_list.chat_id);
                    }
                }
                
                // Pushes the visitor record to the visitor list whichever value IsMonitorEnd has.
                ClassMain.ObjVisitorDataManipulation.UpdateVisitorForChatAction(Pobj_Visitor_list);

                ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Visible = false;
                Pobj_Visitor_list.IsMonitoring = false;
            }
        }
        /// <summary>
        /// Returns true only for an exact "OK" message; any other text, including a different
        /// letter case, counts as failure.
        /// </summary>
        private bool ParseData(string aServerData)
        {
            ClassMonitor Pobj_ClassMonitor = new ClassJSONParser().JSONParseDataForMonitorRequest(aServerData);
            if(Pobj_ClassMonitor.message == "OK")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private bool SendToServer(int aChatID)
        {
            string Sendparameter = new ParamForMonitor().MonitorChatEnd(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id, aChatID);
            string ServerData = new ClassServerCommuniation().DownloadData(Sendparameter);
            return ParseData(ServerData);
        }
    }
}
