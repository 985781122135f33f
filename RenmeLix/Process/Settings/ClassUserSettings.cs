/*
 * Fills the global settings objects with defaults. Some values are fixed, and others come from
 * ClassDataContainer.GSettingsData and from login values held on ClassMain. LoadDefaultSettings
 * runs every loader in a set order. Format and chat columns go into gServerSettings, and the rest
 * goes into gUserSettings. The server data (agentStatus, formatSetting, columnDefinition) and
 * ClassLanguages.ALLanguages must be loaded before these methods run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Settings;
using RenmeLix.Data.Skills;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.TordaliaUserControls;
using RenmeLix.Process.Operators;
using RenmeLix.Process.Skills;
using RenmeLix.Process.FileHandling;

namespace RenmeLix.Process.Settings
{
	internal class ClassUserSettings
	{
		internal void LoadDefaultSettings()
		{
			// Sound defaults are handed to ClassSettingsSound. The profile is built last, from the
			// login globals and the server status list.
			LoadDefaultAlert();
			LoadDefaultProxySettings();
			LoadDefaultSounds();
			LoadDefaultTicketCoulmn();
			LoadChatColumn();
			LoadDefaultFormat();
			LoadDefaultProfile();
		}

		internal void LoadDefaultProfile()
		{
			ClassMain.gUserSettings.gSettingProfile.CustomerID = ClassMain.gPartnerCode;
			ClassMain.gUserSettings.gSettingProfile.Username = ClassMain.gUserName;
			ClassMain.gUserSettings.gSettingProfile.Password = ClassMain.gPassword;
			// A fresh list replaces the old one, so loading the profile again does not add
			// duplicate statuses.
			ClassMain.gUserSettings.gSettingProfile.LoginStatuses = new List<LoginStatus>();
			foreach (AgentStatus LAgentStatus in ClassDataContainer.GSettingsData.agentStatus)
			{
				// Only status IDs 1 and 2 become login choices, in the order they appear in
				// agentStatus.
				if (LAgentStatus.statusId == 1 || LAgentStatus.statusId == 2)
				{
					ClassMain.gUserSettings.gSettingProfile.LoginStatuses.Add(new LoginStatus{
						StatusID = LAgentStatus.statusId,
						StatusName = LAgentStatus.statusName
					});
				}
			}
			// LoadLanguage appends without clearing, so the list is emptied first. Calling
			// LoadLanguage on its own twice would list every language twice.
			ClassMain.gUserSettings.gSettingProfile.Languages = new List<Language>();
			// A new instance works because LoadLanguage touches only global state.
			new ClassUserSettings().LoadLanguage();
			ClassMain.gUserSettings.gSettingProfile.DefaultLoginStatus = ClassMain.gLoginStatus;
		}

		private void LoadDefaultFormat()
		{
			ClassMain.gServerSettings.gSettingFormat.FontName = ClassDataContainer.GSettingsData.formatSetting.fontFace;
			ClassMain.gServerSettings.gSettingFormat.FontSize = ClassDataContainer.GSettingsData.formatSetting.fontSize;
			ClassMain.gServerSettings.gSettingFormat.IsBold = ClassDataContainer.GSettingsData.formatSetting.boldFont;
			ClassMain.gServerSettings.gSettingFormat.IsItalic = ClassDataContainer.GSettingsData.formatSetting.italicFont;
			ClassMain.gServerSettings.gSettingFormat.IsUnderline = ClassDataContainer.GSettingsData.formatSetting.underlineFont;
			ClassMain.gServerSettings.gSettingFormat.IsStrike = false;
			// The numeric spellCheck value is cast straight to the enum, with no range check.
			ClassMain.gServerSettings.gSettingFormat.IsSpellCheck = (DATASTRUCTURE.SpellCheckLevel)ClassDataContainer.GSettingsData.formatSetting.spellCheck;
			// The colour is stored as a 32-bit ARGB integer, not as a Color.
			ClassMain.gServerSettings.gSettingFormat.FontColor = System.Drawing.SystemColors.WindowText.ToArgb();
		}

		internal void LoadChatColumn()
		{
			// Clearing first makes this a full reload, not a merge.
			ClassMain.gServerSettings.gSettingChatColumn.Clear();
			// Columns are sorted by position in ascending order. OrderBy is stable, so entries
			// with the same position keep their server order.
			foreach (ColumnDefinition lnumArg in ClassDataContainer.GSettingsData.columnDefinition.OrderBy(t => t.position))
			{
				ClassMain.gServerSettings.gSettingChatColumn.Add(new SettingChatColumn{
					fieldName = lnumArg.fieldName,
					promptAs = lnumArg.promptAs,
					status = lnumArg.status
				});
			}
		}

		private void LoadDefaultTicketCoulmn()
		{
		}

		private void LoadDefaultSounds()
		{
			new ClassSettingsSound().LoadDefaultSound();
		}

		private void LoadDefaultProxySettings()
		{
			// The defaults use automatic proxy detection, with an empty custom server and port 0.
			ClassMain.gUserSettings.gSettingProxy.IsAuto = true;
			ClassMain.gUserSettings.gSettingProxy.IsCustom = false;
			ClassMain.gUserSettings.gSettingProxy.ProxyServer = string.Empty;
			ClassMain.gUserSettings.gSettingProxy.ProxyUsername = string.Empty;
			ClassMain.gUserSettings.gSettingProxy.ProxyPassword = string.Empty;
			ClassMain.gUserSettings.gSettingProxy.ProxyPort = 0;
		}

		private void LoadDefaultAlert()
		{
			ClassMain.gUserSettings.gSettingAlerts.IsBlink = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForCR = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForMessage = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForOperatorLogged = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeEndingChat = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForNewTicket = true;
			ClassMain.gUserSettings.gSettingAlerts.IsPopupForBeforeLogout = true;
		}

		internal void LoadLanguage()
		{
			// LanguageID is the entry's index, so the third entry in ALLanguages gets ID 2. The
			// name comes from the entry's ToString().
			for (int i = 0; i < ClassLanguages.ALLanguages.Count; i++)
			{
				ClassMain.gUserSettings.gSettingProfile.Languages.Add(new Language
				{
					LanguageID = i,
					LanguageName = ClassLanguages.ALLanguages[i].ToString()
				});
			}
		}
	}
}
