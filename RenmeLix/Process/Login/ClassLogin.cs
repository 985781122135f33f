/*
 * Signs an operator in and prepares the ping state for the session. Credentials come from one of
 * three places: the values saved on ClassMain after the last success (on a restart), command-line
 * style args, or the login dialog. They are sent to the server's OperatorLogin endpoint, and the
 * JSON reply is parsed into an OperatorLogin. A status other than 1 re-enters LoginProcess with a
 * message, which forces the dialog. Status 11 instead asks for confirmation and sends a relogin
 * request. On success it binds session IDs, ping intervals and skill lists into
 * ParamForApplicationPing and stores the credentials globally for the next restart. The dialog
 * form is created lazily and shared by the prompt and SaveLoginDetais, so InitializeLoginWindow
 * must run before either uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Web.Script.Serialization;
using RenmeLix.Data.Skills;
using RenmeLix.Common.Input;
using RenmeLix.Data.Chats;
using RenmeLix.ServerCommunication;
using RenmeLix.WINDOW;
using RenmeLix.Common;
using RenmeLix.Process.AppParser;
using RenmeLix.Data.Operators;
using System.Net.NetworkInformation;

namespace RenmeLix.Process.Login
{
    class ClassLogin
    {
        /// <summary>
        /// Created on first need by InitializeLoginWindow and kept for the instance's lifetime; the
        /// prompt and the success notice both use this same form.
        /// </summary>
        FormLoginConsole objLoginConsole;
        /// <summary>
        /// Turns partner code, user name, password and status into the query string for the
        /// OperatorLogin request.
        /// </summary>
        ParamForOperators ObjLoginParam = new ParamForOperators();

        /// <summary>
        /// Set when the dialog reports Cancel; once true, this instance's LoginProcess stops with
        /// -1 before any success steps.
        /// </summary>
        bool IsLoginCancel = false;
        /// <summary>
        /// Only read in this class; while false, a status 11 reply asks the user before relogging
        /// in, and while true the relogin goes ahead without asking.
        /// </summary>
        bool IsMessageShown=false;

        public ClassLogin() { }

        /// <summary>
        /// Runs the whole login inside construction. A result of -1 or 0 replaces the caller's
        /// object with a fresh OperatorLogin whose login_status holds that code; any other result
        /// leaves the parsed server reply in the caller's reference.
        /// </summary>
        public ClassLogin(ref OperatorLogin aObjOperatorLogin, string aMessage, string[] args)
        {
            // Passing false marks a first attempt, so restart credentials or args may be used
            // without showing the dialog.
            short TmpResult = LoginProcess(ref aObjOperatorLogin, aMessage,args,false);
            if (TmpResult == -1)
            {
                aObjOperatorLogin = new OperatorLogin();
                aObjOperatorLogin.login_status = -1;
                return;
            }
            if (TmpResult == 0)
            {
                aObjOperatorLogin = new OperatorLogin();
                aObjOperatorLogin.login_status = 0;
                return;
            }
        }

        /// <summary>
        /// Returns 1 on success, and -1 on cancel or on a declined relogin. A rejected status or
        /// any caught exception calls itself again with IsLoginFailure true and a message, which
        /// always shows the dialog. So the chain of attempts ends only when a login succeeds or the
        /// user cancels, and the innermost result is passed straight back up.
        /// </summary>
        internal short LoginProcess(ref OperatorLogin aObjOperatorLogin, string aMessage, string[] args, bool IsLoginFailure)
        {
            try
            {
                
                // Outside a restart the progress window is closed while credentials are gathered;
                // it is reopened once they are in hand.
                if (ClassMain.IsApplicationRestarts == false)
                    USERINTERFACE.ShowProgress.CloseThisWindow();
                // Slot order used throughout: 0 partner code, 1 user name, 2 password, 3 status
                // text parsed as a short, 4 dialog result name compared with DialogResult values.
                string[] TmpLoginDetails = new string[5];
                // A restart's first attempt reuses the credentials saved after the last successful login. It fills
                // slot 4 with OK so the form is skipped, but still creates the form because
                // SaveLoginDetais needs it.
                if (ClassMain.IsApplicationRestarts && !IsLoginFailure)
                {
                    TmpLoginDetails[0] = ClassMain.gPartnerCode;
                    TmpLoginDetails[1] = ClassMain.gUserName;
                    TmpLoginDetails[2] = ClassMain.gPassword;
                    TmpLoginDetails[3] = ClassMain.gLoginStatus.ToString();
                    TmpLoginDetails[4] = DialogResult.OK.ToString();
                    InitializeLoginWindow();
                }
                else
                {
                    // Copies slot by slot, so the returned array needs at least five entries; a
                    // shorter one throws inside the try and ends in the general catch, which
                    // brings up the dialog.
                    string[] TmpFormDetails = GetLoginDetails(aMessage, args, IsLoginFailure);
                    TmpLoginDetails[0] = TmpFormDetails[0];
                    TmpLoginDetails[1] = TmpFormDetails[1];
                    TmpLoginDetails[2] = TmpFormDetails[2];
                    TmpLoginDetails[3] = TmpFormDetails[3];
                    TmpLoginDetails[4] = TmpFormDetails[4];
                }
                // The password slot is masked in the log; the other three values are written as
                // given.
                ClassErrorLog.ToInformationAllLog("Login I/P : " + TmpLoginDetails[0] + "," + TmpLoginDetails[1] + ",***," + TmpLoginDetails[3],50104);
                if (TmpLoginDetails[4].ToString().Equals(DialogResult.Cancel.ToString()))
                {
                    IsLoginCancel = true;
                    return -1;
                }
                if (ClassMain.IsApplicationRestarts == false)
                    USERINTERFACE.ShowProgress.ShowProgressWindow("Login Progress");
                
                ClassMain.ObjProgress.gRichTextBoxLog.AppendText(DateTime.Now.ToString("hh:mm:ss.ff tt") + ":Communicating with Server..");
                // short.Parse of slot 3 throws on an empty or non-numeric status. For example,
                // args whose fourth entry is empty reach here and the FormatException lands in the
                // general catch with the "--LOGIN PROBLEM--2" message.
                string TmpSendToServerData = SendToServer(ServerAddress.ServerBasePath + "OperatorLogin?", ObjLoginParam.BindAndGetOperatorLoginParameters(TmpLoginDetails[0], TmpLoginDetails[1], TmpLoginDetails[2], short.Parse(TmpLoginDetails[3])));
                ClassMain.ObjProgress.gRichTextBoxLog.AppendText(DateTime.Now.ToString("hh:mm:ss.ff tt")+":RES-LEN:" + TmpSendToServerData.Length);
               
                ClassErrorLog.ToInformationAllLog(DateTime.Now.ToUniversalTime() + " : " + TmpSendToServerData,50100);
                // The parser result is cast with as, so a reply of another type yields null and
                // the next property access throws into the general catch.
                aObjOperatorLogin = ParseLoginData(TmpSendToServerData);
                ClassErrorLog.ToInformationAllLog(DateTime.Now.ToUniversalTime() + " : " + aObjOperatorLogin.login_time,50100);
                // Empty means status 1 (success), "11" asks for relogin, and any other text is an
                // error description.
                string TmpValidateLogin = ValidateLogin(aObjOperatorLogin.response_status);
                // Any status other than 1 and 11 re-enters with that text as the dialog message.
                // For example, status 9 shows "Password Incorrect" above the prefilled fields.
                if (TmpValidateLogin.Equals(string.Empty) == false)
                {
                    if (TmpValidateLogin.Equals("11"))
                    {
                        bool IsYesClicked = false;
                        if (!IsMessageShown)
                        {
                            // The resource text holds literal backslash-r-backslash-n sequences,
                            // which are turned into real line breaks before display.
                            if (TordaliaMessageBox.ClassMessageBox.ShowYesNoQuestionDefaultYes(ClassMain.gAppsResource.GetString("ALLOTHERs.ReloginConfirm").Replace("\\r\\n", Environment.NewLine), "Tordalia-Login") == DialogResult.Yes)
                            {
                                IsYesClicked = true;
                            }
                            else
                            {
                                IsYesClicked = false;
                            }
                        }
                        else
                        { IsYesClicked = true; }
                        // The relogin reply replaces aObjOperatorLogin. Flow then continues to the
                        // success steps without another ValidateLogin check.
                        if (IsYesClicked)
                            ReLogin(ref aObjOperatorLogin, short.Parse(TmpLoginDetails[3]),true);
                        else
                        { USERINTERFACE.ShowProgress.CloseThisWindow(); return -1; }
                    }
                    else
                        return LoginProcess(ref aObjOperatorLogin, TmpValidateLogin,new string[]{ ""},true);
                }
                // Nested calls return their own result, so this flag is only a guard here.
                if (IsLoginCancel)
                    return -1;
                // Binds the partner, operator and session IDs from the reply into the application
                // ping parameters.
                new ParamForApplicationPing().BindBaseIDs(aObjOperatorLogin.partner_id, aObjOperatorLogin.operator_id, aObjOperatorLogin.operator_sessionId);
                ClassMain.ObjApplicationPing.DTApplicationDateTime = aObjOperatorLogin.login_time;
                // Cleared before saving, so any later LoginProcess call takes the dialog path and
                // handles the progress window as on a normal start.
                ClassMain.IsApplicationRestarts = false;
                // Needs objLoginConsole; both credential branches above create it.
                SaveLoginDetais();
                ClassMain.ObjApplicationPing.StartTimerLoginDuration();
                // Credentials are stored only after a success, so a restart re-sends the last
                // accepted values.
                ClassMain.gPartnerCode = TmpLoginDetails[0];
                ClassMain.gUserName = TmpLoginDetails[1];
                ClassMain.gPassword = TmpLoginDetails[2];
                ClassMain.gLoginStatus = short.Parse(TmpLoginDetails[3]);
                // Builds skills and ping times from ClassMain.gObjOperatorLogin rather than from
                // aObjOperatorLogin.
                SetOperatorPingItems();
                ClassMain.ObjProgress.Hide();
                return 1;
            }
            catch (NetworkInformationException Ex)
            {
                // Each handler logs and then retries with a message. The number after "--LOGIN
                // PROBLEM--" tells which path caught it: 0 for network information errors, 1 or 11
                // for web errors, and 2 for anything else.
                ClassMain.ObjProgress.gRichTextBoxLog.AppendText(DateTime.Now.ToString("hh:mm:ss.ff tt") + ":ERROR-I:" + Ex.Message);
                ClassErrorLog.ToErrorAllLog(Ex.Message, 40136);
                return LoginProcess(ref aObjOperatorLogin, "--LOGIN PROBLEM--0" + Environment.NewLine + "--------------------------------" + Environment.NewLine + Ex.Message + Environment.NewLine + "-------------------------------" + Environment.NewLine + "-" + Ex.ErrorCode + Environment.NewLine + "-" + Ex.NativeErrorCode, args, true);
            }
            catch (WebException Ex)
            {
                ClassErrorLog.ToErrorAllLog(Ex.Message, 40137);
                ClassMain.ObjProgress.gRichTextBoxLog.AppendText(DateTime.Now.ToString("hh:mm:ss.ff tt") + ":ERROR-II:" + Ex.Message);
                // With no network interface available, a short network message is used; otherwise
                // the web status and response object are added to the message.
                if (NetworkInterface.GetIsNetworkAvailable()==false)
                {
                    return LoginProcess(ref aObjOperatorLogin, "--LOGIN PROBLEM--11" + "Net work Error" , args, true);
                }
                else
                {
                    return LoginProcess(ref aObjOperatorLogin, "--LOGIN PROBLEM--1" + Environment.NewLine + "--------------------------------" + Environment.NewLine + Ex.Message + Environment.NewLine + "-------------------------------" + Environment.NewLine + "-" + Ex.Status + Environment.NewLine + "-" + Ex.Response, args, true);
                }
            }
            catch (Exception Ex)
            {
                ClassMain.ObjProgress.gRichTextBoxLog.AppendText(DateTime.Now.ToString("hh:mm:ss.ff tt") + ":ERROR-III:" + Ex.Message);
                ClassErrorLog.ToErrorAllLog(Ex.Message, 40138);
                ClassErrorLog.ToErrorAllLog(Ex.StackTrace, 40139);
                return LoginProcess(ref aObjOperatorLogin, "--LOGIN PROBLEM--2" + Environment.NewLine + Environment.NewLine + Ex.Message, args, true);
            }
        }

        /// <summary>
        /// Starts a fresh ClassLogin whose constructor performs the full login with a restart
        /// message, and returns 0 whatever that login's outcome.
        /// </summary>
        internal short ReLoginProcess(ref OperatorLogin aObjOperatorLogin)
        {
            // The three-entry args array is too short for ParseArgs, so if the dialog path is
            // taken the fields start empty.
            ClassLogin TmlObjClassLogin = new ClassLogin(ref aObjOperatorLogin, "Application Has Restarted",new string[3]);
            return 0;
        }
        string SendToServer(string aURL, string aQS)
        {
            string TmpServerData = new ClassServerCommuniation().DownloadData(aURL, aQS);
            return TmpServerData;
        }

        string SendToServerV1(string InputParam)
        {
            string TmpServerData = new ClassServerCommuniation().DownloadData(InputParam);
            return TmpServerData;
        }

        /// <summary>
        /// Maps the server status: 1 gives empty, 11 gives "11", 2 through 10 give fixed texts, and
        /// any other value gives a generic text. LoginProcess treats every non-empty result except
        /// "11" as a failed attempt, including the text for status 3.
        /// </summary>
        string ValidateLogin(short OperatorLoginStatus)
        {
            string TmpResult = string.Empty;
            ClassErrorLog.ToInformationAllLog("OperatorLoginStatus : " + OperatorLoginStatus, 50101);
            if (OperatorLoginStatus == 1)
                return string.Empty;
            else if (OperatorLoginStatus == 11)
                return OperatorLoginStatus.ToString();
            else
            {
                switch (OperatorLoginStatus)
                {
                    case 2:
                        TmpResult = "Operator Not Active";
                        break;
                    case 3:
                        TmpResult = "Valid Partner";
                        break;
                    case 4:
                        TmpResult = "Partner Not Active";
                        break;
                    case 5:
                        TmpResult = "Partner Doesnot Exist";
                        break;
                    case 6:
                        TmpResult = "Operator DoesNot Exist";
                        break;
                    case 7:
                        TmpResult = "Partner License Expired";
                        break;
                    case 8:
                        TmpResult = "Max User Exceed";
                        break;
                    case 9:
                        TmpResult = "Password Incorrect";
                        break;
                    case 10:
                        TmpResult = "Invalid Network";
                        break;
                    default:
                        TmpResult = "I'm sorry, I don't understand that!";
                        break;
                }
            }
            return TmpResult;
        }

        /// <summary>
        /// Reports the successful login to the dialog form. objLoginConsole must already have been
        /// created by InitializeLoginWindow.
        /// </summary>
        void SaveLoginDetais()
        {
            objLoginConsole.LoginSuccess();
            
        }

        string[] GetLoginDetails(string aMessage, string[] args, bool IsLoginFailure)
        {
            return GetFromForm(aMessage, args, IsLoginFailure);
        }

        /// <summary>
        /// Creates the form only once, so later calls reuse it with the culture and resources read
        /// at first creation.
        /// </summary>
        void InitializeLoginWindow()
        {
            if (objLoginConsole == null)
                objLoginConsole = new FormLoginConsole(ClassMain.gAppsCulture, ClassMain.gAppsResource);
        }
        /// <summary>
        /// On a first attempt, an args array with more than 10 entries is returned as-is. It must then already hold the
        /// five slots in LoginProcess order, including the dialog-result text.
        /// </summary>
        string[] GetFromForm(string aErrorMessage, string[] args, bool IsLoginFailure)
        {
            // The form is created even when the credentials come from args, because the success
            // path later calls it.
            InitializeLoginWindow();
            string TmpPartnerCode = string.Empty;
            string TmpUserName = string.Empty;
            string TmpPassword = string.Empty;
            string TmpBusy = string.Empty;
            if (args.Length > 10 && !IsLoginFailure)
                return args;
            else
                ParseArgs(args, ref TmpPartnerCode, ref TmpUserName, ref TmpPassword, ref TmpBusy);
            // Console trace of the parsed values, with the password masked.
            Console.WriteLine("A:" + TmpPartnerCode);
            Console.WriteLine("A:" + TmpUserName);
            Console.WriteLine("A:***");
            // On a first attempt with partner code, user name and password all present, the dialog
            // is skipped and OK is reported. For example, args {"A","b","c","1"} yield
            // {"A","b","c","1","OK"}.
            if (CheckGoToLogin(IsLoginFailure, ref TmpPartnerCode, ref TmpUserName, ref TmpPassword, ref TmpBusy))
                return new string[] { TmpPartnerCode, TmpUserName, TmpPassword, TmpBusy, DialogResult.OK.ToString() };
            else
                return objLoginConsole.ShowDialogX(aErrorMessage, TmpPartnerCode, TmpUserName, TmpPassword);
        }
        /// <summary>
        /// True only on a first attempt whose partner code, user name and password are all
        /// non-empty; the status value is not checked here.
        /// </summary>
        bool CheckGoToLogin(bool IsLoginFailure,ref string TmpLoginPartnerCode, ref string TmpUserName, ref string TmpPassword, ref string TmpBusy)
        {
            bool IsGoTO =false;
            if (IsLoginFailure)
            {
                IsGoTO = false;
            }
            else if (TmpLoginPartnerCode.Equals(string.Empty))
                IsGoTO = false;
            else if (TmpUserName.Equals(string.Empty))
                IsGoTO = false;
            else if (TmpPassword.Equals(string.Empty))
                IsGoTO = false;
            else
                IsGoTO = true;
            return IsGoTO;
        }
        /// <summary>
        /// Needs at least four entries; with fewer, all four ref values keep their empty defaults.
        /// Entries after the fourth are ignored.
        /// </summary>
        void ParseArgs(string[] args, ref string TmpLoginPartnerCode, ref string TmpUserName, ref string TmpPassword, ref string TmpBusy)
        {
            if (args.Length < 4)
                return;
            TmpLoginPartnerCode = args[0];
            TmpUserName = args[1];
            TmpPassword = args[2];
            TmpBusy = args[3];
        }

        void GetFromRegistry()
        {
        }
        /// <summary>
        /// Sends the relogin request only when IsFirstTime is true and replaces the login object
        /// with the parsed reply. A failed request is passed up to the caller.
        /// </summary>
        void ReLogin(ref OperatorLogin aObjOperatorLogin, short aLoginStatus, bool IsFirstTime)
        {
            try
            {
                if (IsFirstTime)
                {
                    // Sends the partner ID, session ID and operator ID from the first reply,
                    // together with the status the user logged in with.
                    string TmpServerData = SendToServer(ServerAddress.ServerBasePath + "OperatorRelogin?", new ParamForOperators().BindAndGetOperatorReLoginParameters(aObjOperatorLogin.partner_id, aObjOperatorLogin.operator_sessionId, aObjOperatorLogin.operator_id, aLoginStatus));
                    ClassErrorLog.ToInformationAllLog("RLOGIN : PARAM : " + aObjOperatorLogin.partner_id + "," + aObjOperatorLogin.operator_sessionId + "," + aObjOperatorLogin.operator_id + "," + aLoginStatus, 50102);
                    ClassErrorLog.ToInformationAllLog("RELOGIN: RES:" + TmpServerData, 50103);
                    aObjOperatorLogin = ParseLoginData(TmpServerData);
                }
            }
            catch (Exception)
            {
                throw;
            }
            IsFirstTime = false;
        }
        /// <summary>
        /// Returns null when the parser's output is not an OperatorLogin.
        /// </summary>
        OperatorLogin ParseLoginData(string ServerData)
        {
            ClassJSONParser TmpClassJSONParser = new ClassJSONParser();
            return TmpClassJSONParser.JSONParseData(ServerData, ParseDataType.OperatorLogin) as OperatorLogin;
        }
        void SetPartnerInforation()
        {

        }
        void SetOperatorInformation()
        {
        }
        void SetVisitors()
        {
        }
        void SetOtherOperators()
        {
        }
        void SetSkills()
        {
        }

        /// <summary>
        /// Skills are bound before ping times; both read the global login object.
        /// </summary>
        void SetOperatorPingItems()
        {
            SetSkillsForPing();
            SetPingTime();
            ClassErrorLog.ToErrorAllLog("SetOperatorPingItems : ",40140);
        }

        /// <summary>
        /// Gathers chat_id from every ChatInfo in HashChats. An empty table binds the single value
        /// -1, so the parameter is never an empty array.
        /// </summary>
        void SetChatIDsNotInUse()
        {
            List<int> TmpChatIDsNotInUse = Enumerable.ToList<int>(Enumerable.Select<ChatInfo, int>(Enumerable.Cast<ChatInfo>(Data.ClassDataContainer.HashChats.Values), chat => chat.chat_id));
            if (TmpChatIDsNotInUse.Count > 0)
                new ParamForApplicationPing().BindChatIDsNotInUse(Enumerable.ToArray<int>(TmpChatIDsNotInUse));
            else
                new ParamForApplicationPing().BindChatIDsNotInUse(new int[] { -1 });
        }

        /// <summary>
        /// Turns the primary and secondary skill strings into ID lists, then sorts each held skill
        /// by its distribution_type. For example, skill_list {5 type 1, 7 type 0, 9 type 1} with
        /// primary "M5,7" gives IDs 5 and 7, local "5" and global "7". Each call appends to the ID
        /// lists again.
        /// </summary>
        void SetSkillsForPing()
        {
            string TmpGlobalSkills = string.Empty;
            string TmpLocalSkills = string.Empty;
            if (ClassMain.gObjOperatorLogin.primary_skills.Trim() != string.Empty)
            {
                // Replace removes every M anywhere in the string, not only a prefix, before
                // splitting on commas.
                ClassMain.gObjOperatorLogin.operator_primary_skill_ids.AddRange(Process.Skills._genenral.ConvertSkillIDs(ClassMain.gObjOperatorLogin.primary_skills.Replace("M", "").Split(',')));
            }
            if (ClassMain.gObjOperatorLogin.secondary_skills.Trim() != string.Empty)
            {
                ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.AddRange(Process.Skills._genenral.ConvertSkillIDs(ClassMain.gObjOperatorLogin.secondary_skills.Replace("M", "").Split(',')));
            }
            // Separators start empty and become a comma after the first append, so the lists never
            // begin with a comma.
            string TmpLocalBridgeCharacter = "";
            string TmpGlobalBridgeCharacter = "";
            // Entries whose distribution_type is neither 0 nor 1 are left out of both lists.
            foreach (skill_list objProperty in ClassMain.gObjOperatorLogin.skill_list)
            {
                if (objProperty.distribution_type == 1)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpLocalSkills += TmpLocalBridgeCharacter + objProperty.skill_id; TmpLocalBridgeCharacter = ",";
                    }
                }
                else if (objProperty.distribution_type == 0)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpGlobalSkills += TmpGlobalBridgeCharacter + objProperty.skill_id; TmpGlobalBridgeCharacter = ",";
                    }
                }
            }
            // -1 stands for an empty list in the bound ping parameters.
            if (TmpGlobalSkills == string.Empty)
                TmpGlobalSkills = "-1";
            if (TmpLocalSkills == string.Empty)
                TmpLocalSkills = "-1";

            // For role 1 with no held skills, the primary list receives -1 plus every skill in
            // skill_list. The global and local strings were built earlier and stay "-1".
            if (ClassMain.gObjOperatorLogin.app_role_id == 1 && ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Count < 1 && ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Count < 1)
            {
                ClassMain.gObjOperatorLogin.operator_primary_skill_ids.AddRange(GetSkillIDs(TmpGlobalSkills, TmpLocalSkills));
            }
            new ParamForApplicationPing().BindSkillIDs(ClassMain.gObjOperatorLogin.operator_primary_skill_ids.ToArray(), TmpGlobalSkills, TmpLocalSkills);
            Console.WriteLine(" Set Skills Ping :" + ParamForApplicationPing.GetOperatorPingParameters());
        }

        /// <summary>
        /// Result is -1 followed by every skill_id in skill_list, in list order.
        /// </summary>
        List<short> GetSkillIDs(string ThisOperatorLocalSkillIDs, string ThisOperatorGlobalSkillIDs)
        {
            List<short> TmpSkillIDs = new List<short>();
            TmpSkillIDs.Add(-1);
            foreach (skill_list objProperty in ClassMain.gObjOperatorLogin.skill_list)
            {
                TmpSkillIDs.Add(objProperty.skill_id);
            }
            return TmpSkillIDs;
        }
        /// <summary>
        /// Sorts held skills into local and global lists as SetSkillsForPing does, but uses the ID
        /// lists already filled instead of re-parsing the skill strings.
        /// </summary>
        internal void SetSkillsForMonitorPingV2()
        {
            string TmpGlobalSkills = string.Empty;
            string TmpLocalSkills = string.Empty;
            string TmpLocalBridgeCharacter = "";
            string TmpGlobalBridgeCharacter = "";
            foreach (skill_list objProperty in ClassMain.gObjOperatorLogin.skill_list)
            {
                if (objProperty.distribution_type == 1)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpLocalSkills += TmpLocalBridgeCharacter + objProperty.skill_id; TmpLocalBridgeCharacter = ",";
                    }
                }
                else if (objProperty.distribution_type == 0)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpGlobalSkills += TmpGlobalBridgeCharacter + objProperty.skill_id; TmpGlobalBridgeCharacter = ",";
                    }
                }
            }

            if (TmpGlobalSkills == string.Empty)
                TmpGlobalSkills = "-1";
            if (TmpLocalSkills == string.Empty)
                TmpLocalSkills = "-1";
            new ParamForApplicationPing().BindSkillIDs(ClassMain.gObjOperatorLogin.operator_primary_skill_ids.ToArray(), TmpGlobalSkills, TmpLocalSkills);
        }

        /// <summary>
        /// Builds one comma list from held skills of type 0 or 1, binds it as the local list, and
        /// binds the global list as -1.
        /// </summary>
        internal void SetSkillsForMonitorPingV1()
        {
            string TmpGlobalSkills = string.Empty;
            string TmpLocalSkills = string.Empty;
            string TmpLocalBridgeCharacter = "";
            foreach (skill_list objProperty in ClassMain.gObjOperatorLogin.skill_list)
            {
                if (objProperty.distribution_type == 1)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpLocalSkills += TmpLocalBridgeCharacter + objProperty.skill_id; TmpLocalBridgeCharacter = ",";
                    }
                }
                else if (objProperty.distribution_type == 0)
                {
                    if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                    {
                        TmpLocalSkills += TmpLocalBridgeCharacter + objProperty.skill_id; TmpLocalBridgeCharacter = ",";
                    }
                }
            }

            if (TmpGlobalSkills == string.Empty)
                TmpGlobalSkills = "-1";
            if (TmpLocalSkills == string.Empty)
                TmpLocalSkills = "-1";
            new ParamForApplicationPing().BindSkillIDs(ClassMain.gObjOperatorLogin.operator_primary_skill_ids.ToArray(), TmpGlobalSkills, TmpLocalSkills);
        }
        /// <summary>
        /// Single throws when no entry or more than one entry has the ID; the handler logs it and
        /// returns false. A single match returns true only when its distribution_type is 0.
        /// </summary>
        internal bool IsThisSkill_IsLocal(short aSkillID)
        {
            try
            {
                skill_list TmpSkillList = ClassMain.gObjOperatorLogin.skill_list.Where(t => t.skill_id.Equals(aSkillID)).Single();
                if (TmpSkillList == null)
                    return false;
                if (TmpSkillList.distribution_type==0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                ClassErrorLog.ToErrorAllLog(ex.Message, 41075);
                return false;
            }
        }
        /// <summary>
        /// Copies the four ping intervals from the login reply into the shared ping object, then
        /// binds them in the order visitor, chat, message, navigation.
        /// </summary>
        void SetPingTime()
        {
            ClassErrorLog.ToInformationAllLog("SetPingTime",50105);
            Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longVisitorPing = ClassMain.gObjOperatorLogin.longVisitorPing;
            Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longChatPing = ClassMain.gObjOperatorLogin.longChatPing;
            Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longMessagePing = ClassMain.gObjOperatorLogin.longMessagePing;
            Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longNavigationPing = ClassMain.gObjOperatorLogin.longNavigationPing;
            new ParamForApplicationPing().BindDateTimes(Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longVisitorPing, Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longChatPing, Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longMessagePing, Process.ApplicationPing.ProcessPing.gObjOperatorPingTmp.longNavigationPing);
        }
        void SetSettings()
        {
        }
        void SetPrechatInformation()
        {
        }
        void SetNavigations()
        {
        }
        /// <summary>
        /// Same sorting as SetSkillsForPing, but secondary skills and the classification run only
        /// when primary_skills is non-empty. Otherwise both lists are bound as -1, and there is no
        /// role 1 fallback.
        /// </summary>
        void SetSkillsForPingV1()
        {
            string TmpGlobalSkills = string.Empty;
            string TmpLocalSkills = string.Empty;
            if (ClassMain.gObjOperatorLogin.primary_skills.Trim() != string.Empty)
            {
                ClassMain.gObjOperatorLogin.operator_primary_skill_ids.AddRange(Process.Skills._genenral.ConvertSkillIDs(ClassMain.gObjOperatorLogin.primary_skills.Replace("M", "").Split(',')));
                if (ClassMain.gObjOperatorLogin.secondary_skills.Trim() != string.Empty)
                {
                    ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.AddRange(Process.Skills._genenral.ConvertSkillIDs(ClassMain.gObjOperatorLogin.secondary_skills.Replace("M", "").Split(',')));
                }
                string TmpLocalBridgeCharacter = "";
                string TmpGlobalBridgeCharacter = "";
                foreach (skill_list objProperty in ClassMain.gObjOperatorLogin.skill_list)
                {
                    if (objProperty.distribution_type == 1)
                    {
                        if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                        {
                            TmpLocalSkills += TmpLocalBridgeCharacter + objProperty.skill_id; TmpLocalBridgeCharacter = ",";
                        }
                    }
                    else if (objProperty.distribution_type == 0)
                    {
                        if (ClassMain.gObjOperatorLogin.operator_primary_skill_ids.Contains(objProperty.skill_id) || ClassMain.gObjOperatorLogin.operator_secondary_skill_ids.Contains(objProperty.skill_id))
                        {
                            TmpGlobalSkills += TmpGlobalBridgeCharacter + objProperty.skill_id; TmpGlobalBridgeCharacter = ",";
                        }
                    }
                }
            }
            if (TmpGlobalSkills == string.Empty)
                TmpGlobalSkills = "-1";
            if (TmpLocalSkills == string.Empty)
                TmpLocalSkills = "-1";
            new ParamForApplicationPing().BindSkillIDs(ClassMain.gObjOperatorLogin.operator_primary_skill_ids.ToArray(), TmpGlobalSkills, TmpLocalSkills);
        }
    }
}
