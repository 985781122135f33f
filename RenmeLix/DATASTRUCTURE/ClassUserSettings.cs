using System.Collections.Generic;

namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// The operator's own settings: profile, sounds, pop-up alerts and proxy. This is what
    /// ClassSettingsFile writes to the settings file (as JSON, encrypted) and reads back, and what
    /// RenmeLix.Process.Settings.ClassUserSettings fills with defaults.
    /// </summary>
    /// <remarks>
    /// The groups are structs kept in public fields, so callers can set their members in place
    /// (gUserSettings.gSettingProfile.Username = ...). The profile lists start empty because the
    /// loaders append to them.
    /// </remarks>
    public class ClassUserSettings
    {
        public SettingProfile gSettingProfile = new SettingProfile
        {
            LoginStatuses = new List<LoginStatus>(),
            Languages = new List<Language>()
        };

        public SettingSound gSettingSound = new SettingSound();

        public SettingAlerts gSettingAlerts = new SettingAlerts();

        public SettingProxy gSettingProxy = new SettingProxy();
    }
}
