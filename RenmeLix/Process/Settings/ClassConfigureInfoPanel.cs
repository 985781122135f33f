/*
 * Shows or drops tabs of the shared info panel TabControl according to module records. Each
 * record's module_id from 11 to 15 maps to one tab identifier, and the tab whose Tag equals that
 * identifier is enabled, or removed when the module is off; other ids change nothing.
 */
using System;
using System.Collections.Generic;
using RenmeLix.Data.Settings;
using System.Windows.Forms;
using RenmeLix.Common;


namespace RenmeLix.Process.Settings
{
    class ClassConfigureInfoPanel
    {
        #region V2
       
        internal void SetTagForInfoPanelTabControl()
        {
        }

        /// <summary>
        /// Manages Info Panel Tab 
        /// </summary>
        internal void InfoPanelSettings(List<ModuleData> aObjListModuleSettings)
        {
            foreach (ModuleData moduleData in aObjListModuleSettings)
            {
                InfoPanelSettings(moduleData);
            }
        }

        private void InfoPanelSettings(ModuleData aModuleData)
        {
            // Mapping: 11 co-browse, 12 data share, 13 visitor care, 14 URL push, 15 monitor; any
            // other id falls through with no change.
            switch (aModuleData.module_id)
            {
                case 14:
                    SetInfoPanelTabs(InfoPanelTabPage.URLPUSH,aModuleData.is_enabled);
                    return;

                case 13:
                    SetInfoPanelTabs(InfoPanelTabPage.VISITOR_CARE, aModuleData.is_enabled);
                    return;

                case 12:
                    SetInfoPanelTabs(InfoPanelTabPage.DATA_SHARE, aModuleData.is_enabled);
                    return;

                case 11:
                    SetInfoPanelTabs(InfoPanelTabPage.CO_BROWSE, aModuleData.is_enabled);
                    return;

                case 15:
                    SetInfoPanelTabs(InfoPanelTabPage.MONITOR, aModuleData.is_enabled);
                    return;
            }        
        }
        private void SetInfoPanelTabs(InfoPanelTabPage aRef, Boolean IsEnabled)
        {
            foreach (TabPage ObjTablPage in ClassApplicationInterface.ObjTabControlInfoPanel.TabPages)
            {
                // Equals on a boxed enum only matches a Tag of the same enum type, so tabs must be
                // tagged with InfoPanelTabPage values for this overload; a tag of another enum
                // type with the same number does not match. Only the first matching tab is
                // changed.
                if (ObjTablPage.Tag != null && ObjTablPage.Tag.Equals(aRef))
                {
                    ObjTablPage.Enabled = IsEnabled;
                    if (IsEnabled)
                        break;
                    // A removed tab is not restored by a later enabled record, since the loop only
                    // searches tabs still present. Breaking right after Remove is required because
                    // the TabPages collection changed during enumeration.
                    ClassApplicationInterface.ObjTabControlInfoPanel.TabPages.Remove(ObjTablPage);
                    break;
                }
            }
        }
        /// <summary>
        /// Same as the overload above but matches tabs tagged with ApplicationRoleSettingsV3
        /// values.
        /// </summary>
        private void SetInfoPanelTabs(ApplicationRoleSettingsV3 aRef, Boolean IsEnabled)
        {
            foreach (TabPage ObjTablPage in ClassApplicationInterface.ObjTabControlInfoPanel.TabPages)
            {
                if (ObjTablPage.Tag != null && ObjTablPage.Tag.Equals(aRef))
                {
                    ObjTablPage.Enabled = IsEnabled;
                    if (IsEnabled)
                        break;
                    ClassApplicationInterface.ObjTabControlInfoPanel.TabPages.Remove(ObjTablPage);
                    break;
                }
            }
        }

        #endregion
    }
}
