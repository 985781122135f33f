/*
 * Sets up the sound part of the global user settings (ClassMain.gUserSettings.gSettingSound).
 * LoadDefaultSound switches every sound alert on and gives each one a default wave file.
 * CheckAndLoadFilePath re-checks paths that are already stored. Both go through VerifyFilePath, so
 * each path field ends up holding either a full path to an existing file or the not-found marker.
 */
using System.Windows.Forms;

using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Settings;
using RenmeLix.TordaliaUserControls;
using RenmeLix.Process.FileHandling;

namespace RenmeLix.Process.Settings
{
	internal class ClassSettingsSound
	{
		internal void LoadDefaultSound()
		{
			// The chained assignment gives the same value, true, to all eight enable flags, right
			// to left.
			ClassMain.gUserSettings.gSettingSound.IsSoundVisitorOnline = ClassMain.gUserSettings.gSettingSound.IsSoundPrivilegeVisitor = ClassMain.gUserSettings.gSettingSound.IsSoundDCR = ClassMain.gUserSettings.gSettingSound.IsSoundCR = ClassMain.gUserSettings.gSettingSound.IsSoundBeforeRedirect = ClassMain.gUserSettings.gSettingSound.IsSoundChatMessageIn = ClassMain.gUserSettings.gSettingSound.IsSoundOperatorLoggedIn = ClassMain.gUserSettings.gSettingSound.IsSoundNewTickets = true;

			// A default file that is missing does not stop loading. Its field just gets the marker
			// text, and the enable flag set above stays true.
			ClassMain.gUserSettings.gSettingSound.SoundFileVisitorOnline = VerifyFilePath("visitor_online.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFilePrivilegeVisitor = VerifyFilePath("privilege_visitor.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileDCR = VerifyFilePath("dcr.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileCR = VerifyFilePath("chat_request.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileBeforeRedirect = VerifyFilePath("redirect.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn = VerifyFilePath("chat_message.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileOperatorLoggedIn = VerifyFilePath("online.wav");
			ClassMain.gUserSettings.gSettingSound.SoundFileNewTickets = VerifyFilePath("newtickets.wav");
			// SoundFileDefaults is set here, but CheckAndLoadFilePath leaves it alone.
			ClassMain.gUserSettings.gSettingSound.SoundFileDefaults = VerifyFilePath("ding.wav");
		}

		/// <summary>
		/// Returns the full path (a bare file name is taken under SettingSoundFileBasePath) when
		/// the file exists, otherwise the marker text "--File Not Found--", which is stored in
		/// place of a path.
		/// </summary>
		private string VerifyFilePath(string aFileName)
		{
			// A bare name is joined to the base path with plain string concatenation, so any
			// directory separator has to come from SettingSoundFileBasePath itself.
			string lFilePath = System.IO.Path.IsPathRooted(aFileName) ? aFileName : ClassCommon.SettingSoundFileBasePath + aFileName;
			if (ClassCommonFileFunction.IsFileExist(lFilePath))
			{
				return lFilePath;
			}
			else
			{
				return "--File Not Found--";
			}
		}

		private void LoadSoundFromFile()
		{
		}

		/// <summary>
		/// Runs the stored value, a full path or the not-found marker, back through
		/// VerifyFilePath. SoundFileDefaults is not re-checked here.
		/// </summary>
		internal void CheckAndLoadFilePath()
		{
			// A stored marker is not a rooted path, so it gets checked as base path + "--File Not
			// Found--". Unless such a file exists, the field stays the marker.
			ClassMain.gUserSettings.gSettingSound.SoundFileVisitorOnline = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileVisitorOnline);
			ClassMain.gUserSettings.gSettingSound.SoundFilePrivilegeVisitor = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFilePrivilegeVisitor);
			ClassMain.gUserSettings.gSettingSound.SoundFileDCR = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileDCR);
			ClassMain.gUserSettings.gSettingSound.SoundFileCR = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileCR);
			ClassMain.gUserSettings.gSettingSound.SoundFileBeforeRedirect = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileBeforeRedirect);
			ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileChatMessageIn);
			ClassMain.gUserSettings.gSettingSound.SoundFileOperatorLoggedIn = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileOperatorLoggedIn);
			ClassMain.gUserSettings.gSettingSound.SoundFileNewTickets = VerifyFilePath(ClassMain.gUserSettings.gSettingSound.SoundFileNewTickets);
		}
	}
}
