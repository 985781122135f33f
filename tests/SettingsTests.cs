extern alias RenmeLixExe;
using System.Collections.Generic;
using System.IO;
using RenmeLixExe::RenmeLix.Common;
using RenmeLixExe::RenmeLix.Data;
using RenmeLixExe::RenmeLix.Data.Settings;
using RenmeLixExe::RenmeLix.Process;
using RenmeLixExe::RenmeLix.Process.Settings;
using UserSettings = RenmeLixExe::RenmeLix.DATASTRUCTURE.ClassUserSettings;
using Xunit;

namespace Tests
{
    // The operator's settings file: ClassSettingsFile stores ClassMain.gUserSettings as
    // encrypted JSON and takes it back only for the same customer, user and password.
    public class SettingsTests
    {
        private static string SaveSettingsFor(string aUserName)
        {
            ClassCommon.SettingFilePath = Path.Combine(Path.GetTempPath(), "SettingsTests.config.json");
            ClassMain.gPartnerCode = "P1";
            ClassMain.gUserName = aUserName;
            ClassMain.gPassword = "pw";
            ClassMain.gUserSettings = new UserSettings();
            ClassMain.gUserSettings.gSettingProfile.CustomerID = "P1";
            ClassMain.gUserSettings.gSettingProfile.Username = aUserName;
            ClassMain.gUserSettings.gSettingProfile.Password = "pw";
            ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime = 600000;
            ClassMain.gUserSettings.gSettingSound.SoundFileCR = "cr.wav";
            new ClassSettingsFile().StoreSettings();
            ClassMain.gUserSettings = new UserSettings();
            ClassMain.gServerSettings.IsDefault = true;
            return File.ReadAllText(ClassCommon.SettingFilePath);
        }

        [Fact]
        public void SettingsFileIsStoredEncryptedAndLoadedBack()
        {
            string stored = SaveSettingsFor("bob");
            Assert.DoesNotContain("cr.wav", stored);

            new ClassSettingsFile().LoadSettingFileData();

            Assert.Equal(600000, ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime);
            Assert.Equal("cr.wav", ClassMain.gUserSettings.gSettingSound.SoundFileCR);
            Assert.False(ClassMain.gServerSettings.IsDefault);

            // Settings changed later in the same session are stored over the loaded file.
            ClassMain.gUserSettings.gSettingSound.SoundFileCR = "cr2.wav";
            new ClassSettingsFile().StoreSettings();
            new ClassSettingsFile().LoadSettingFileData();
            Assert.Equal("cr2.wav", ClassMain.gUserSettings.gSettingSound.SoundFileCR);
        }

        [Fact]
        public void SettingsFileOfAnotherOperatorIsNotTaken()
        {
            SaveSettingsFor("bob");
            ClassMain.gUserName = "alice";
            // The defaults that replace them are partly taken from the server's settings.
            ClassDataContainer.GSettingsData.formatSetting = new FormatSetting { fontFace = "Arial", fontSize = 10 };
            ClassDataContainer.GSettingsData.agentStatus = new List<AgentStatus>();

            new ClassSettingsFile().LoadSettingFileData();

            Assert.Equal("alice", ClassMain.gUserSettings.gSettingProfile.Username);
            Assert.NotEqual("cr.wav", ClassMain.gUserSettings.gSettingSound.SoundFileCR);
            Assert.True(ClassMain.gServerSettings.IsDefault);
        }
    }
}
