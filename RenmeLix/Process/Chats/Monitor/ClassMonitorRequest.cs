/*
 * Starts monitoring of a visitor's chat. Both entry points look the visitor up in the shared table
 * and send a monitor request, built by ClassAcceptChat1_V2, for that visitor's chat. V2 passes the
 * chat's current operator ID; V1 passes -1 and switches toolbar items to own-monitoring first. On
 * an "OK" reply, ParseData adds the chat to this operator's chats, opens a monitor view, and
 * updates the selected visitor's status and chat ID. It also records the chat as monitored,
 * processes the returned messages and shows the monitor checkbox. Any other reply shows a failure
 * message box.
 */
using System;
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Skills;
using RenmeLix.Data.Visitors;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.EventHandlers;

namespace RenmeLix.Process.Chats.Monitor
{
    class ClassMonitorRequest
    {
        
        /// <summary>
        /// An exception here produces both a message box and an error log entry; V1 only logs.
        /// </summary>
        internal void MonitorChatInitiateV2(int aVisitorID)
        {
            try
            {
                if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                {
                    Data.Visitors.visitor_list Pobj_Visitor_list = ClassDataContainer.HashVisitors[aVisitorID];                    
                    SendToServerV2(Pobj_Visitor_list.operator_id, Pobj_Visitor_list.chat_id);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Monitor Request Failed !");
                ClassErrorLog.ToErrorAllLog("Monitor Error : " + ex.Message, ClassCommon.MESSAGE_COUNSTER_17201);
            }
        }
        internal void MonitorChatInitiateV1(int aVisitorID)
        {
            try
            {                
                if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                {
                    Data.Visitors.visitor_list Pobj_Visitor_list = ClassDataContainer.HashVisitors[aVisitorID];
                    new ClassEnableDisableItems().MonitoringOwn();                     
                    // Unlike V2, passes -1 instead of the visitor record's operator_id.
                    SendToServerV2(-1, Pobj_Visitor_list.chat_id);                    
                }
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog("Monitor Error : " + ex.Message, ClassCommon.MESSAGE_COUNSTER_17201);
            }
        }
        private void ParseData(string aServerData)
        {
            ClassMonitor Pobj_ClassMonitor = new ClassJSONParser().JSONParseDataForMonitorRequest(aServerData);
            if (Pobj_ClassMonitor.message != "OK")
            {
                System.Windows.Forms.MessageBox.Show("Monitor Request Failed !");
                return;
            }
            ClassAcceptChat1_V2.AddThisVisitorToMyChat(InitiateChatMode.Nothing, Pobj_ClassMonitor.visitor_id, Pobj_ClassMonitor.chat_id);

            // Own-monitoring toolbar state is set here again, so after V1 it has been applied
            // twice.
            new ClassEnableDisableItems().MonitoringOwn();
            // The record updated below comes from ListPanelSelectedVisitorID, not from the reply's
            // visitor_id, so it assumes the requested visitor is still selected; the direct index
            // also requires that ID to be in HashVisitors.
            Data.Visitors.visitor_list Pobj_Visitor_list = ClassDataContainer.HashVisitors[ClassMain.ListPanelSelectedVisitorID];
            new ClassVisitorChatMain().InitiateChatMonitor(Pobj_Visitor_list.visitor_id, Pobj_ClassMonitor.chat_id, Pobj_Visitor_list.skill_id, Pobj_ClassMonitor.partner_id, Pobj_ClassMonitor.operator_id);
            // Status and chat ID are overwritten before UpdateVisitorForChatAction so the
            // refreshed row shows the monitoring state.
            Pobj_Visitor_list.visitor_status = 18;
            Pobj_Visitor_list.chat_id = Pobj_ClassMonitor.chat_id;
            ClassMain.ObjVisitorDataManipulation.UpdateVisitorForChatAction(Pobj_Visitor_list);
            new EventsChatPanel().SelectChat();
            // The Contains guard keeps ALMonitorChats free of duplicates when the same chat is
            // monitored again.
            if (!ClassDataContainer.ALMonitorChats.Contains(Pobj_ClassMonitor.chat_id))
            {
                ClassDataContainer.ALMonitorChats.Add(Pobj_ClassMonitor.chat_id);
            }
            // Processes the message history returned with the monitor reply after the chat has
            // been opened and selected.
            ClassReceiveChatMessage.ProcessReceivedMessage(Pobj_ClassMonitor.chatmessage_list);
            ClassApplicationInterface.gMonitorMsgToVisitorChatPanel.Visible = true;
            Pobj_Visitor_list.IsMonitoring = true;
        }

        /// <summary>
        /// Runs a synchronous round trip with the request and response logged; the parameters come
        /// from ClassAcceptChat1_V2.MonitorRequest rather than a ParamFor helper.
        /// </summary>
        private void SendToServerV2(int aChatOperatorID,int aChatID)
        {
            string SendParameter = string.Empty;
            string TempData = string.Empty;
            SendParameter = new ClassAcceptChat1_V2().MonitorRequest(aChatOperatorID, aChatID);
            ClassErrorLog.ToInformationAllLog("Monitor Accept Param : " + SendParameter, ClassCommon.MESSAGE_COUNSTER_170);
            TempData = new ClassServerCommuniation().DownloadData(SendParameter);
            ClassErrorLog.ToInformationAllLog("Monitor Accept Resp : " + TempData, ClassCommon.MESSAGE_COUNSTER_172);
            ParseData(TempData);
        }
    }
}
