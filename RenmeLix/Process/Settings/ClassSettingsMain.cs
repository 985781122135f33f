/*
 * Loads the partner's settings from the server as JSON into ClassDataContainer.GSettingsData, then
 * copies them into the global profile, format and column objects on ClassMain and configures the
 * operator, chat and visitor panels and the shared lookup lists. ApplicationSettings fetches,
 * parses and calls LoadToMemory. ApplicationSettingsV1 also loads the local settings file when the
 * server stamp is not newer, and runs LoadToSettings before LoadToMemory. SettingWindow shows the
 * settings dialog, and ApplySettings pushes the profile, text format and column order to the UI
 * before storing them. GSettingsData must be parsed before any method that reads it, since they
 * all dereference it directly.
 */
using RenmeLix.Common;
using RenmeLix.Common.Input;
using RenmeLix.DATASTRUCTURE;
using RenmeLix.Data;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.FileHandling;
using RenmeLix.ServerCommunication;
using RenmeLix.WINDOW;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenmeLix.Process.Settings
{
    /// <summary>
    /// Has no fields of its own, so a new instance behaves like any other; every method reads or
    /// writes static members of ClassMain, ClassDataContainer and ClassVisitorListColumnDetails.
    /// </summary>
    class ClassSettingsMain

    {
        #region v1

        /// <summary>
        /// Fetches, parses and loads into memory without touching the profile or column objects.
        /// Any exception, from the download or from parsing, is logged under code 40152. If parsing
        /// throws, GSettingsData keeps its previous value because the assignment never runs.
        /// </summary>
        internal void ApplicationSettings()
        {
            try
            {
                string tmpSettings = string.Empty;
                tmpSettings = GetFromServer();

                // Assigning here before LoadToMemory matters because every LoadToMemory section
                // reads GSettingsData rather than taking a parameter.
                ClassDataContainer.GSettingsData = ParseData(tmpSettings);
                LoadToMemory();
            }
            catch (Exception lObj)
            {
                ClassErrorLog.ToErrorAllLog(lObj.Message, 40152);
            }
        }
        #endregion

        /// <summary>
        /// Has no try block, so download, parse or LoadToSettings-independent failures in
        /// LoadToMemory other than NullReferenceException reach the caller.
        /// </summary>
        internal void ApplicationSettingsV1()
        {
            string tmpSettings = string.Empty;
            // CompareSettingsVersion is true only when the server stamp is strictly later than the
            // file's creation time. A missing or unreadable file yields DateTime.MinValue, which
            // any real server stamp exceeds, so that case skips loading the file.
            if (!CompareSettingsVersion(GetSettingsFileDate(ClassCommon.SettingFilePath), GetServerSettingsUpdatedOn()))
            {
                new ClassSettingsFile().LoadSettingFileData();
                tmpSettings = GetFromServer();
                ClassErrorLog.ToInformationAllLog("Application Settings : " + tmpSettings, 50130);
            }
            else
            {
                tmpSettings = GetFromServer();
            }
            ClassErrorLog.ToInformationAllLog("Application Settings : " + tmpSettings, 50131);
            // The file holds this operator's own settings; the partner settings parsed here come
            // from the server in both branches.
            ClassDataContainer.GSettingsData = ParseData(tmpSettings);
            // LoadToSettings runs first so the profile, format and chat-column objects are filled
            // before LoadToMemory configures the panels from the same parsed data.
            LoadToSettings();
            LoadToMemory();
        }

        /// <summary>
        /// Copies login identity, statuses, format and defaults into the global settings objects,
        /// then reconciles chat columns and loads sounds. An exception at any step is logged under
        /// 40147 and skips every later step.
        /// </summary>
        internal void LoadToSettings()
        {
            try
            {
                #region "SettingProfile"
                // Credentials come from the current login globals, not from the parsed server
                // data.
                ClassMain.gUserSettings.gSettingProfile.CustomerID = ClassMain.gPartnerCode;
                ClassMain.gUserSettings.gSettingProfile.Username = ClassMain.gUserName;
                ClassMain.gUserSettings.gSettingProfile.Password = ClassMain.gPassword;
                // Statuses are appended without clearing, so calling this method twice lists each
                // status twice. A null agentStatus makes the loop throw and the catch below ends
                // the method here.
                foreach (RenmeLix.Data.Settings.AgentStatus Status in ClassDataContainer.GSettingsData.agentStatus)
                {
                    ClassMain.gUserSettings.gSettingProfile.LoginStatuses.Add(new LoginStatus { StatusID = Status.statusId, StatusName = Status.statusName });
                }
                new ClassUserSettings().LoadLanguage();
                // These profile flags are fixed on every call; IsAutoAway is forced false, so
                // ApplyProfileSettings stops the idle timer until the user changes it.
                ClassMain.gUserSettings.gSettingProfile.IsAutoLogin = true;
                ClassMain.gUserSettings.gSettingProfile.IsLoadStartup = true;
                ClassMain.gUserSettings.gSettingProfile.IsAutoAway = false;
                ClassMain.gUserSettings.gSettingProfile.IsVisitorStatisticsOnStartup = true;
                ClassMain.gUserSettings.gSettingProfile.IntervalAwayDelayTime = 1800000;

                #endregion "SettingProfile"

                #region "SettingFormat"

                ClassMain.gServerSettings.gSettingFormat.IsCustomizable = ClassDataContainer.GSettingsData.formatSetting.agentcustomize;
                ClassMain.gServerSettings.gSettingFormat.FontName = ClassDataContainer.GSettingsData.formatSetting.fontFace;
                ClassMain.gServerSettings.gSettingFormat.FontSize = ClassDataContainer.GSettingsData.formatSetting.fontSize;
                ClassMain.gServerSettings.gSettingFormat.IsBold = ClassDataContainer.GSettingsData.formatSetting.boldFont;
                ClassMain.gServerSettings.gSettingFormat.IsItalic = ClassDataContainer.GSettingsData.formatSetting.italicFont;
                ClassMain.gServerSettings.gSettingFormat.IsUnderline = ClassDataContainer.GSettingsData.formatSetting.underlineFont;
                ClassMain.gServerSettings.gSettingFormat.IsStrike = false;
                // An empty colour string falls back to the system window-text colour; otherwise
                // the HTML colour, such as "#FF0000", is stored as an ARGB integer.
                if (ClassDataContainer.GSettingsData.formatSetting.font_color != String.Empty)
                {
                    ClassMain.gServerSettings.gSettingFormat.FontColor = (System.Drawing.ColorTranslator.FromHtml(ClassDataContainer.GSettingsData.formatSetting.font_color)).ToArgb();
                }
                else
                {
                    ClassMain.gServerSettings.gSettingFormat.FontColor = System.Drawing.SystemColors.WindowText.ToArgb();
                }
                #endregion "SettingFormat"

                // Runs after the format section and before sounds; it needs columnDefinition from
                // the parsed data and reorders the list panel.
                DefineChatColumn();
                DefineTicketColumn();

                #region "Sound"

                // Default sounds are loaded when IsDefault is true; otherwise the configured sound
                // file paths are checked and loaded.
                if (ClassMain.gServerSettings.IsDefault == true)
                {
                    new ClassSettingsSound().LoadDefaultSound();

                }
                else
                {
                    new ClassSettingsSound().CheckAndLoadFilePath();
                }

                #endregion "Sound"
            }
             catch (Exception lObj)
            {
                ClassErrorLog.ToErrorAllLog("LoadToSettings:" + lObj.Message, 40147);
            }
        }

        private void DefineTicketColumn()
        {
        }
        

        private void DefineChatColumn()
        {
            // Removals are gathered first because removing from a List inside its own foreach
            // throws InvalidOperationException.
            List<SettingChatColumn> tmpRemoveColumn = new List<SettingChatColumn>();
            foreach (SettingChatColumn tmp in ClassMain.gServerSettings.gSettingChatColumn)
            {
                // A local column is dropped when the server gives its field a position of -1 or
                // less. For example, with server definitions A at 2 and B at -1 and local columns
                // A and B, only A stays.
                if (ClassDataContainer.GSettingsData.columnDefinition.Find(t => t.fieldName == tmp.fieldName).position <= -1)
                {
                    tmpRemoveColumn.Add(tmp);
                }
            }

            foreach (SettingChatColumn tmp in tmpRemoveColumn)
            {
                ClassMain.gServerSettings.gSettingChatColumn.Remove(tmp);
            }

            tmpRemoveColumn.Clear();

            // Server definitions with no local column of the same field name are added with the
            // server's position, prompt and status, so in the example above a server column D at 0
            // would be appended after A.
            foreach (RenmeLix.Data.Settings.ColumnDefinition tmp in ClassDataContainer.GSettingsData.columnDefinition)
            {
                if (ClassMain.gServerSettings.gSettingChatColumn.Find(t => t.fieldName == tmp.fieldName) == null)
                {
                    ClassMain.gServerSettings.gSettingChatColumn.Add(new SettingChatColumn {
                        fieldName = tmp.fieldName,
                        position = tmp.position,
                        promptAs = tmp.promptAs,
                        status = tmp.status
                    });
                }
            }
            // Pushes the reconciled list to the list panel and writes positions back into
            // columnDefinition.
            ReOrderListPanel(ClassMain.gServerSettings.gSettingChatColumn);
        }




        private void LoadToFile(string aFileName, string aSettingsData)
        {
            ClassCommonFileFunction.WriteToThisFile(aFileName, aSettingsData);
        }

        

        /// <summary>
        /// Equal timestamps return false, so only a strictly newer server version counts.
        /// </summary>
        private bool CompareSettingsVersion(DateTime aLocalVersion, DateTime aServerVersion)
        {
            if (aServerVersion.CompareTo(aLocalVersion) > 0)
            {

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the file's UTC creation time, or DateTime.MinValue when the file is not OK or
        /// reading it reported an error, so callers can compare without a null check.
        /// </summary>
        private DateTime GetSettingsFileDate(string aFileName)
        {
            GetFileData InputFileData = new GetFileData();
            InputFileData = ClassCommonFileFunction.GetFileCreatedOnUTC(aFileName);
            ClassErrorLog.ToInformationAllLog("GetSettingsFileDate : " + aFileName, 50128);
            if(InputFileData.IsFileOk && !InputFileData.IsError)
            {
                return InputFileData.CreatedOn;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Applies the operator status menu to the UI, logging any exception under 40148 instead of
        /// rethrowing.
        /// </summary>
        internal void ProcessOperatorStatusMenuSettings()
        {
            try
            {
                new ClassConfigureOperatorPanel().SetToUI();
            }
            catch (Exception lObj)
            {
                ClassErrorLog.ToErrorAllLog(lObj.Message, 40148);
            }
        }

        /// <summary>
        /// Deserializes the raw server response into the data-layer ClassSettingsMain, a different
        /// type from this class despite the shared name; a malformed response throws to the caller.
        /// </summary>
        private RenmeLix.Data.Settings.ClassSettingsMain ParseData(string aServerData)
        {
            System.Web.Script.Serialization.JavaScriptSerializer ser = 
                new System.Web.Script.Serialization.JavaScriptSerializer();
            return ser.Deserialize<RenmeLix.Data.Settings.ClassSettingsMain>(aServerData);
        }

        private void LoadToMemory()
        {
            // Each section is skipped when its list or object is null. Only NullReferenceException
            // is caught here; other exceptions, such as a bad colour string from a panel call,
            // propagate to the caller.
            try
            {
                #region "OperatorStatus"

                if (ClassDataContainer.GSettingsData.agentStatus != null)
                {
                    SetOperatorPanelStatus(ClassDataContainer.GSettingsData.agentStatus);
                }

                #endregion

                #region "QualityAnalyze"

                if (ClassDataContainer.GSettingsData.qualityAnalyzes != null)
                {
                    SetChatPanelQualityAnalyze(ClassDataContainer.GSettingsData.qualityAnalyzes);
                }

                #endregion

                #region "TextFormat"

                if (ClassDataContainer.GSettingsData.formatSetting != null)
                {
                    SetChatPanelTextFormat(ClassDataContainer.GSettingsData.formatSetting);
                }

                #endregion

                #region "BlockReasonCode"

                if (ClassDataContainer.GSettingsData.reasonCode != null)
                {
                    SetBlockReasonCode(ClassDataContainer.GSettingsData.reasonCode);
                }

                #endregion

                #region "ChatListColumn"

                if (ClassDataContainer.GSettingsData.columnDefinition != null)
                {
                    SetVisitorPanelColumnDefinition(ClassDataContainer.GSettingsData.columnDefinition);
                }

                #endregion

                #region "VisitorPanelEscalationMatrix"

                if (ClassDataContainer.GSettingsData.escalationMatrix != null && ClassDataContainer.GSettingsData.escalationMatrix.Any())
                {
                    // Only the first matrix is applied. An empty list is skipped.
                    SetVisitorPanelEscalationMatrix(ClassDataContainer.GSettingsData.escalationMatrix[0]);
                }

                #endregion

                #region "AbuseWords"

                if (ClassDataContainer.GSettingsData.abuseWords != null)
                {
                    SetAbuseWords(ClassDataContainer.GSettingsData.abuseWords);
                }

                #endregion

            }
            catch (NullReferenceException lObj)
            {
                // Minor Handling
                ClassErrorLog.ToErrorAllLog("Application Settings : " + lObj, 40149);
            }
        }

        /// <summary>
        /// Rebuilds both skill-keyed word maps from scratch on every call. Each entry's
        /// comma-separated text is split without trimming, so "a, b" yields "a" and " b".
        /// </summary>
        private void SetAbuseWords(List<Data.AbuseWords.ClassAbuseWords> listAbuseWords)
        {
            ClassDataContainer.GSettingsData.HashAbuseWordsToVisitor.Clear();
            ClassDataContainer.GSettingsData.HashAbuseWordsToOperator.Clear();
            foreach (Data.AbuseWords.ClassAbuseWords tmp in listAbuseWords)
            {
                // The key check keeps only the first entry for a skill ID; a later entry with the
                // same skillId is ignored rather than causing a duplicate-key Add.
                if (ClassDataContainer.GSettingsData.HashAbuseWordsToVisitor.ContainsKey(tmp.skillId) == false
                    && ClassDataContainer.GSettingsData.HashAbuseWordsToOperator.ContainsKey(tmp.skillId) == false)
                {
                    ClassDataContainer.GSettingsData.HashAbuseWordsToVisitor.Add(tmp.skillId, tmp.toVisitor.Split(',').ToList());
                    ClassDataContainer.GSettingsData.HashAbuseWordsToOperator.Add(tmp.skillId, tmp.toAgent.Split(',').ToList());
                }
            }
        }

        /// <summary>
        /// Copies the first escalation matrix into the visitor-panel alert thresholds and colours.
        /// </summary>
        private void SetVisitorPanelEscalationMatrix(RenmeLix.Data.Settings.ClassEscalationMatrix aEscalationMatrix)
        {
            try
            {
                // Each interval is multiplied by 60, so a value of 5 becomes 300.
                ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel1 = aEscalationMatrix.request_alert1_interval * 60;
                ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel2 = aEscalationMatrix.request_alert2_interval * 60;
                ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel3 = aEscalationMatrix.response_alert1_interval * 60;
                ClassVisitorListColumnDetails.VisitorPanelIndicateTimerLevel4 = aEscalationMatrix.response_alert2_interval * 60;

                // Colours are parsed one at a time after all timers are set. An unparsable colour
                // throws, and the catch leaves the levels already assigned with new values and the
                // later ones with their old values.
                ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel1 = ColorTranslator.FromHtml(aEscalationMatrix.request_alert1_color);
                ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel2 = ColorTranslator.FromHtml(aEscalationMatrix.request_alert2_color);
                ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel3 = ColorTranslator.FromHtml(aEscalationMatrix.response_alert1_color);
                ClassVisitorListColumnDetails.VisitorPanelIndicateColorLevel4 = ColorTranslator.FromHtml(aEscalationMatrix.response_alert2_color);
            }
            catch (Exception lObj)
            {
                // Minor Handling
                ClassErrorLog.ToErrorAllLog("SetVisitorPanelEscalationMatrix:" + lObj.Message, 40150);
            }
        }

        /// <summary>
        /// Opens the settings dialog with the app culture and resources, loaded from the global
        /// server and user settings objects.
        /// </summary>
        internal void SettingWindow()
        {
            FormSettings SettingsForm = new FormSettings(ClassMain.gAppsCulture, ClassMain.gAppsResource);
            List<ChatColumn> tmpGSettingColumn = new List<ChatColumn>();
            foreach (RenmeLix.Data.Settings.ColumnDefinition tmp in ClassDataContainer.GSettingsData.columnDefinition.OrderBy(t => t.position))
            {
                tmpGSettingColumn.Add(new ChatColumn
                {
                    Column_Name = tmp.fieldName,
                    Description = tmp.promptAs,
                    promptAs = tmp.promptAs,
                    position = tmp.position,
                    status = tmp.status
                });
            }
            List<RenmeLix.DATASTRUCTURE.SettingChatColumn> tmpGSettingChat = new List<SettingChatColumn>();
            foreach (RenmeLix.DATASTRUCTURE.SettingChatColumn tmp in ClassMain.gServerSettings.gSettingChatColumn.OrderBy(t => t.position))
            {
                tmpGSettingChat.Add(new RenmeLix.DATASTRUCTURE.SettingChatColumn
                { 
                    fieldName = tmp.fieldName,
                    promptAs = tmp.promptAs,
                    position = tmp.position,
                    status = tmp.status
                });
            }
            SettingsForm.LoadSettingData(ClassMain.gServerSettings, ClassMain.gUserSettings);
            
            // Settings are applied and stored only when the dialog returns OK; any other result
            // applies nothing here.
            if (SettingsForm.ShowDialog() == DialogResult.OK)
            {
                ApplySettings();
            }
        }

        /// <summary>
        /// Order: idle timer, then main-window text format, then list-panel columns, then the
        /// settings file. An exception logs under 40151 and skips the later steps, including the
        /// store, so a failed column reorder leaves the file unchanged.
        /// </summary>
        internal void ApplySettings()
        {
            try
            {
                ApplyProfileSettings(ClassMain.gUserSettings.gSettingProfile);
                ApplyTextFormatSettins(ClassMain.gServerSettings.gSettingFormat);
                ReOrderListPanel(ClassMain.gServerSettings.gSettingChatColumn);
                new ClassSettingsFile().StoreSettings();
            }
            catch (Exception lObj)
            {
                ClassErrorLog.ToErrorAllLog(lObj.Message, 40151);
            }
        }

        /// <summary>
        /// Starts the auto-away timer with the profile's delay when IsAutoAway is set, otherwise
        /// stops it. The delay is cast to int, so it must fit in Int32; the 1800000 default set by
        /// LoadToSettings does.
        /// </summary>
        internal void ApplyProfileSettings(SettingProfile settingProfile)
        {
            if (settingProfile.IsAutoAway == true)
            {
                // Start Timer
                ApplicationPing.ProcessPing.gTimerSetAway.Interval = (int)settingProfile.IntervalAwayDelayTime;
                ClassMain.ObjApplicationPing.StartAutoIdleTimer();
            }
            else
            {
                // Stop Timer
                ClassMain.ObjApplicationPing.StopAutoIdleTimer();
            }
        }

        /// <summary>
        /// Forwards the format to the main window; the window must already exist.
        /// </summary>
        private void ApplyTextFormatSettins(SettingFormat settingFormat)
        {
            ClassMain.G_OBJ_MAIN_WINDOW.SetTextFormat(settingFormat);
        }

        /// <summary>
        /// Walks ClassMain.gServerSettings.gSettingChatColumn in its current order; columns get
        /// zero-based display indexes while their stored positions are written back unchanged. For
        /// example, [Name at 3, Wait at 1] puts Name at index 0 and Wait at index 1, and the
        /// definitions keep 3 and 1.
        /// </summary>
        internal void ReOrderListPanel(List<SettingChatColumn> aColumnList)
        {
            ReSetColumnSettings();
            int i = 0;
            try
            {
                foreach (SettingChatColumn tmp in ClassMain.gServerSettings.gSettingChatColumn)
                {
                    // The index is incremented before UpdateColumnSettings, so a column whose
                    // field has no definition throws after it has already been moved. The catch
                    // then logs under 50129, and later columns keep their old order.
                    ClassMain.G_OBJ_LISTPANEL.ReOrderColumns(tmp.fieldName, i, tmp.status);
                    ++i;
                    UpdateColumnSettings(tmp, tmp.position);
                }
            }
            catch (Exception exc)
            {
                ClassErrorLog.ToInformationAllLog(exc.Message.ToString() + Environment.NewLine + exc.StackTrace, 50129);
            }
        }

        private void ReSetColumnSettings()
        {
            List<SettingChatColumn> tmpListColumn = new List<SettingChatColumn>();
            int i = 0;
            SettingChatColumn tmp;
            foreach (RenmeLix.Data.ColumnDetails tmpColumn in ClassVisitorListColumnDetails.ColumnsOnlineVisitors)
            {
                if (!(ClassVisitorListColumnDetails.ColumnsOnlineVisitorsHidden.Contains(tmpColumn.ColumnName)))
                {
                    tmp = ClassMain.gServerSettings.gSettingChatColumn.Find(t => t.fieldName == tmpColumn.ColumnName);
                    ++i;
                    if (tmp != null)
                    {
                        tmpListColumn.Add(new SettingChatColumn { 
                            fieldName = tmpColumn.ColumnName,
                            promptAs = tmpColumn.ColumnText,
                            position = tmp.position,
                            status = tmp.status
                        });
                    }
                    else
                    {
                        tmpListColumn.Add(new SettingChatColumn {
                            fieldName = tmpColumn.ColumnName,
                            promptAs = tmpColumn.ColumnText,
                            position = i
                        });
                    }
                }
            }
        }



        private void CombineColumnServerAndSettingFile(List<SettingChatColumn> aColumnList)
        {
            SettingChatColumn tmp0;
            foreach (RenmeLix.Data.ColumnDetails tmpColumn in ClassVisitorListColumnDetails.ColumnsOnlineVisitors)
            {
                if (!(ClassVisitorListColumnDetails.ColumnsOnlineVisitorsHidden.Contains(tmpColumn.ColumnName)))
                {
                    tmp0 = ClassMain.gServerSettings.gSettingChatColumn.Find(t => t.fieldName == tmpColumn.ColumnName);
                    if (tmp0 == null)
                    {
                        ClassMain.gServerSettings.gSettingChatColumn.Add(new SettingChatColumn
                        {
                            fieldName = tmpColumn.ColumnName,
                            promptAs = tmpColumn.ColumnText
                        });
                    }
                }
            }

            List<string> tmpListToExclude = new List<string>();

            foreach (SettingChatColumn tmpColumn in ClassMain.gServerSettings.gSettingChatColumn)
            {
                RenmeLix.Data.ColumnDetails tmp = ClassVisitorListColumnDetails.ColumnsOnlineVisitors.Find(t => t.ColumnName == tmpColumn.fieldName);
                if (tmp.ColumnName == string.Empty)
                {
                    tmpListToExclude.Add(tmpColumn.fieldName);
                }
            }

            foreach (string tmpColumn in tmpListToExclude)
            {
                SettingChatColumn tmp = ClassMain.gServerSettings.gSettingChatColumn.Find(t => t.fieldName == tmpColumn);
                ClassMain.gServerSettings.gSettingChatColumn.Remove(tmp);
            }
        }

        /// <summary>
        /// The field name must exist in columnDefinition; otherwise Find returns null and the
        /// assignment throws NullReferenceException.
        /// </summary>
        private void UpdateColumnSettings(SettingChatColumn tmp, int Position)
        {
            RenmeLix.Data.Settings.ColumnDefinition tmp1 = ClassDataContainer.GSettingsData.columnDefinition.Find(t => t.fieldName == tmp.fieldName);
            tmp1.position = Position;
        }

        /// <summary>
        /// Unlike the other overload, positions written back are one-based: the first column goes
        /// to index 0 and gets position 1, the second index 1 and position 2.
        /// </summary>
        private void ReOrderListPanel(List<ChatColumn> aColumnList)
        {
            int i = 0;
            foreach (ChatColumn tmp in aColumnList)
            {
                ClassMain.G_OBJ_LISTPANEL.ReOrderColumns(tmp.Column_Name, i, tmp.status);
                UpdateColumnSettings(tmp, ++i);
            }
        }

        /// <summary>
        /// Same lookup rule as the other UpdateColumnSettings: an unknown Column_Name throws
        /// NullReferenceException.
        /// </summary>
        private void UpdateColumnSettings(ChatColumn tmp, int Position)
        {
            RenmeLix.Data.Settings.ColumnDefinition tmp1 = ClassDataContainer.GSettingsData.columnDefinition.Find(t => t.fieldName == tmp.Column_Name);
            tmp1.position = Position;
        }

        

        /// <summary>
        /// The visitor list columns are configured before the user's saved chat-column choices are
        /// loaded.
        /// </summary>
        private void SetVisitorPanelColumnDefinition(List<RenmeLix.Data.Settings.ColumnDefinition> list)
        {
            new ClassConfigureVisitorPanel().SetVisitorListColumns(list);
            new ClassUserSettings().LoadChatColumn();
        }

        /// <summary>
        /// Clears and refills the shared list rather than replacing it, so code holding a reference
        /// to ListReasonCode sees the new codes.
        /// </summary>
        private void SetBlockReasonCode(List<RenmeLix.Data.Settings.ReasonCode> list)
        {
            ClassDataContainer.ListReasonCode.Clear();
            ClassDataContainer.ListReasonCode.AddRange(list);
        }

        private void SetChatPanelTextFormat(RenmeLix.Data.Settings.FormatSetting formatSetting)
        {
            new ClassConfigureChatPanel().SetTextFormat(formatSetting);
        }

        private void SetChatPanelQualityAnalyze(List<RenmeLix.Data.Settings.QualityAnalyze> list)
        {
            new ClassConfigureChatPanel().CustomizeQualityAnalyzes(list);
        }

        private void SetOperatorPanelStatus(List<RenmeLix.Data.Settings.AgentStatus> list)
        {
            new ClassConfigureOperatorPanel().CustomizeOperatorStatus(list);
        }

        #region V1

        private string GetFromFileV1(string aFileName)
        {
            GetFileData tmpFile = ClassCommonFileFunction.ReadFromThisFile(aFileName);
            if(tmpFile.IsFileOk && !tmpFile.IsError)
            {
                return tmpFile.FileData.ToString();
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Builds the request parameters from the logged-in operator's partner_id and returns the
        /// raw server response unparsed.
        /// </summary>
        private string GetFromServer()
        {
            string InputParam = new ParamForSetttings().PartnerSettings(ClassMain.gObjOperatorLogin.partner_id);
            string tmpServerMessage = SendToServer(InputParam);
            return tmpServerMessage;
        }

        private bool IsNeedToGet()
        {
            if (GetServerSettingsUpdatedOn().CompareTo(GetLoacalSettingFileUpdatedOn()) < 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The server's settings timestamp comes from the login response, so login must have
        /// completed first.
        /// </summary>
        private DateTime GetServerSettingsUpdatedOn()
        {
            return ClassMain.gObjOperatorLogin.settings_updated_on;
        }

        private DateTime GetLoacalSettingFileUpdatedOn()
        {
            return DateTime.Now.AddMonths(-10);
        }

        /// <summary>
        /// Uses a new communication object per call and returns whatever DownloadData returns.
        /// </summary>
        private static string SendToServer(string InputParam)
        {
            string lData = string.Empty;
            ClassServerCommuniation lCommObj = new ClassServerCommuniation();
            lData = lCommObj.DownloadData(InputParam);
            return lData;
        }

        private void temp()
        {
            ClassMain.gServerSettings.gSettingChatColumn.Select(t => t.fieldName).Distinct();
        }
    }
}
