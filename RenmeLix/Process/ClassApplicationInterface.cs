/*
 * Holds static references to main-window controls so process classes can reach the UI without
 * passing a window around. These include toolbars, menus, counter buttons, chat and info tab
 * controls, the send button, the monitor checkbox, the chat text box and status labels. The fields
 * start null or unassigned and must be set before any class uses them. For example, the monitor
 * classes toggle gMonitorMsgToVisitorChatPanel.Visible.
 */
using System.Windows.Forms;
using System.Diagnostics;

using RenmeLix.Common;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.EventHandlers;


namespace RenmeLix.Process
{
    class ClassApplicationInterface
    {
        #region Global Objects
        
        internal static ToolStrip ObjToolBarTop = null;
        internal static ToolStrip ObjToolBarChatPanel = null;
        internal static ToolStrip ObjToolBarChatPanelTextFormat = null;
        internal static ContextMenuStrip ObjListPanelMenuItem = null;
        /// <summary>
        /// No length is set here; the array exists only once something assigns it.
        /// </summary>
        internal static ToolStripMenuItem[] gMainMenus;

        internal static ToolStripButton ObjToolStripButtonVisitorCount;
        internal static ToolStripButton ObjToolStripButtonRequestCount;
        internal static ToolStripButton ObjToolStripButtonMessageCount;
        internal static ToolStripButton ObjToolStripButtonAlertCount;

        internal static TabControl ObjTabControlChatPanel = null;
        internal static Button gSendButtonChatPanel = null;
        /// <summary>
        /// Made visible when a monitor request succeeds and hidden again when monitoring ends.
        /// </summary>
        internal static CheckBox gMonitorMsgToVisitorChatPanel = null;
        internal static RichTextBox gObjChatPanelRichTextBox;
        internal static ToolStripButton gToolStripButtonTimeStamp;

        internal static TabControl ObjTabControlInfoPanel = null;
        internal static ToolStripLabel ObjToolStripButtonVersion;
        internal static ToolStripLabel ObjToolStripButtonPath;
        #endregion

        private void ChatPanelButtons()
        {

        }
    }
}
