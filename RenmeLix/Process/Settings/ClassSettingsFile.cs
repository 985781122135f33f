/*
 * Loads and saves the user settings file kept at ClassCommon.SettingFilePath. Loading reads the
 * file, decrypts it, deserializes the JSON into ClassMain.gUserSettings, and then accepts it only
 * if the stored customer ID, username and password match the current ClassMain values. If they do
 * not match, it falls back to ClassUserSettings.LoadDefaultSettings. StoreSettings does the
 * reverse: it serializes ClassMain.gUserSettings to JSON, encrypts it and writes it to the same
 * path.
 */
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Process.FileHandling;
using System;
using System.Runtime.Serialization.Json;
using RenmeLix.Common;

namespace RenmeLix.Process.Settings
{
    class ClassSettingsFile
    {
        internal void LoadSettingFileData()
        {
            try
            {

                string tmp1 = ReadSettingsFromFile();

                // A missing or unreadable file reaches here as an empty string, because
                // ReadSettingsFromFile returns string.Empty when IsFileOk is false.
                if (tmp1 == string.Empty)
                {
                    new ClassUserSettings().LoadDefaultSettings();

                    return;
                }
                // Despite its name, EncodeSettingData decrypts. The plain JSON is then parsed into
                // the global settings before any of the checks below run.
                ClassMain.gUserSettings = ParseJsonDataV2(EncodeSettingData(tmp1));


                // Each check compares lowercased text, so a stored CustomerID of "ABC" matches a
                // partner code of "abc". The first mismatch loads the defaults and stops.
                if (ClassMain.gUserSettings.gSettingProfile.CustomerID == null || ClassMain.gUserSettings.gSettingProfile.CustomerID.ToLower() != ClassMain.gPartnerCode.ToLower())
                {
                    new ClassUserSettings().LoadDefaultSettings();

                    return;
                }

                if (!ClassMain.gUserSettings.gSettingProfile.Username.ToLower().Equals(ClassMain.gUserName.ToLower()))
                {
                    new ClassUserSettings().LoadDefaultSettings();

                    return;
                }

                if (!ClassMain.gUserSettings.gSettingProfile.Password.ToLower().Equals(ClassMain.gPassword.ToLower()))
                {
                    new ClassUserSettings().LoadDefaultSettings();

                    return;
                }

                // IsDefault is cleared only when all three profile checks have passed.
                ClassMain.gServerSettings.IsDefault = false;
            }
            catch (Exception ex)
            {
                // Decrypt or parse failures end up here, and so does a null Username or Password
                // in the profile, since ToLower is called on it. After logging with code 40146,
                // the defaults are loaded as in the other failure paths.
                ClassErrorLog.ToErrorAllLog(ex.Message + Environment.NewLine + ex.StackTrace, 40146);
                new ClassUserSettings().LoadDefaultSettings();
            }

        }

        private DATASTRUCTURE.ClassUserSettings ParseJsonDataV2(string aJSONData)
        {
            System.Web.Script.Serialization.JavaScriptSerializer tmpParser = new System.Web.Script.Serialization.JavaScriptSerializer();
            return tmpParser.Deserialize<DATASTRUCTURE.ClassUserSettings>(aJSONData);
        }

        private Data.Settings.ClassSettings ParseJsonData(string aJSONData)
        {
            System.Web.Script.Serialization.JavaScriptSerializer tmpParser = new System.Web.Script.Serialization.JavaScriptSerializer();
            return tmpParser.Deserialize<Data.Settings.ClassSettings>(aJSONData);
        }

        private string EncodeSettingData(string aEncryptData)
        {
            EnCryptDecrypt.Cls_EnCryptDecrypt tmpDecrypt = new EnCryptDecrypt.Cls_EnCryptDecrypt();
            return tmpDecrypt.Decrypt(aEncryptData);
        }

        private string ReadSettingsFromFile()
        {
            GetFileData tmpData = ClassCommonFileFunction.ReadFromThisFile(ClassCommon.SettingFilePath);
            if (tmpData.IsFileOk) return tmpData.FileData.ToString(); else return string.Empty;
        }

        /// <summary>
        /// The steps mirror LoadSettingFileData in reverse: serialize to JSON, encrypt, then write
        /// to the file that loading reads.
        /// </summary>
        internal void StoreSettings()
        {
            string tmp1 = ConvertToJSONDataV2();
            string tmp2 = EncodeJSONData(tmp1);
            WriteToFile(tmp2);
        }

        private string ConvertToJSONDataV2()
        {
            System.Web.Script.Serialization.JavaScriptSerializer tmpParser = new System.Web.Script.Serialization.JavaScriptSerializer();
            return tmpParser.Serialize(ClassMain.gUserSettings);
        }

        private string EncodeJSONData(string aText)
        {
            EnCryptDecrypt.Cls_EnCryptDecrypt tmpDecrypt = new EnCryptDecrypt.Cls_EnCryptDecrypt();
            return tmpDecrypt.Encrypt(aText);
        }

        private bool WriteToFile(string tmp1)
        {
            return ClassCommonFileFunction.WriteToThisFile(ClassCommon.SettingFilePath, tmp1);
        }

        internal void ProcessForSettingWindow(string aSettingsData)
        {
        }

        internal void ProcessForSettingWindow()
        {
        }
    }
}
