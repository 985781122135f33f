using System.Collections.Generic;

namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// Settings that come from the partner's server settings: the chat text format and the
    /// visitor list columns.
    /// </summary>
    public class ClassServerSettings
    {
        public SettingFormat gSettingFormat = new SettingFormat();

        public List<SettingChatColumn> gSettingChatColumn = new List<SettingChatColumn>();

        /// <summary>
        /// True until ClassSettingsFile has loaded the operator's own settings file; while it is
        /// true the default sounds are used.
        /// </summary>
        public bool IsDefault = true;
    }
}
