/*
 * Sets up defaults for the operator and for the main window's info panel. Constructing the class
 * runs LoadOperatorStatus, and the static DefaultInfoPanelSettings hides info-panel tabs on the
 * main window. Both catch every exception and log its message with a fixed counter, so neither
 * throws to its caller.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using RenmeLix.Common;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Process.EventHandlers;

namespace RenmeLix.Process
{
    /// <summary>
    /// The constructor loads the operator status and logs any failure instead of throwing it.
    /// </summary>
    class ClassDefaults
    {
        public ClassDefaults()
        {
            try
            {
                LoadOperatorStatus();
            }
            catch (Exception ex)
            {               
                ClassErrorLog.ToErrorAllLog(ex.Message, ClassCommon.MESSAGE_COUNSTER_40114);
            }
        }
        internal void LoadOperatorStatus()
        {
        }
        internal void DefaultChatPanelSettings()
        {
        }
        /// <summary>
        /// This method is static, so it can be called without constructing the class, which would
        /// run LoadOperatorStatus.
        /// </summary>
        internal static void DefaultInfoPanelSettings()
        {
            try
            {
                // The skill and navigation tabs start hidden.
                ClassMain.G_OBJ_MAIN_WINDOW.HideThisInfoTab(InfoPanelTabPage.SkillInfo);
                // Both calls go through G_OBJ_MAIN_WINDOW, so the window must exist first; if the
                // first call throws, the second is skipped.
                ClassMain.G_OBJ_MAIN_WINDOW.HideThisInfoTab(InfoPanelTabPage.InfoPanelNavigations);
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, ClassCommon.MESSAGE_COUNSTER_40115);
            }
        }
    }
}
