/*
 * Fetches the module settings for the logged-in operator's partner and role from the server,
 * parses them into ModuleData records and applies them. DoModuleSettings drives the sequence:
 * download, parse, rebuild ClassDataContainer.HashOperatorPermitLevel as module_id to is_enabled,
 * configure the info panel, then refresh the list panel's visitor module UI.
 */
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Settings;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using System;
using System.Collections.Generic;

namespace RenmeLix.Process.Settings
{
    class ClassModuleSettingsMain
    {
        internal void DoModuleSettings()
        {
            // An exception at any step is logged with code 40145 and stops the remaining steps, so
            // the permission table may be left cleared or only partly filled.
            try
            {
                string tmp1 = SendToServer(ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.app_role_id);

                List<ModuleData> lstModuleData = ParseData(tmp1);

                //Clear Operatort Permission for ListPanel
                ClassDataContainer.HashOperatorPermitLevel.Clear();
                foreach (ModuleData tmp2 in lstModuleData)
                {
                    ClassDataContainer.HashOperatorPermitLevel.Add(tmp2.module_id, tmp2.is_enabled);
                }


                new ClassConfigureInfoPanel().InfoPanelSettings(lstModuleData);
                ClassMain.G_OBJ_LISTPANEL.ForSelectedThisVisitorModuleUI();
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 40145);
            }
        }

        private void InfoPanelSettings()
        {
            
        }

        private void OperatorPanelSettings()
        {
        
        }

        private void VisitorPanelSettings()
        {
        
        }
        
        private void ChatPanelSettings()
        {
        
        }

        private List<ModuleData> ParseData(string aServerData)
        {
            return new ClassJSONParser().ParseRoleModuleSettings(aServerData);
        }

        /// <summary>
        /// Builds the query from the partner and role IDs and returns the raw response text that
        /// ParseData expects.
        /// </summary>
        private string SendToServer(int aPartnerID, int aRoleID)
        {
            ClassServerCommuniation tmpObj = new ClassServerCommuniation();
            string tmpQuery = new Common.Input.ParamForSetttings().AppsRole(aPartnerID, aRoleID);
            return tmpObj.DownloadData(tmpQuery);
        }
    }
}
