/*
 * Keeps the operator's visitor list in step with server visitor records. UpdateVisitorData merges
 * a fresh record into the cached one. AnalyzeVisitorStatusAndUpdateOnList maps visitor_status to a
 * list code and text, splitting most statuses by whether the logged-in operator owns the visitor,
 * and queues sounds and clears chat state as it goes. The BuildValues methods then write an
 * OrderedDictionary of column values into ToVisitorList for the list panel. There are no instance
 * fields: all shared state lives in ClassMain, ClassDataContainer and
 * ProcessVisitorManipulation.ListSoundPlay, so callers create new instances freely.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Chats;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Settings;
using RenmeLix.Data.Visitors;
using VisitorStatus = RenmeLix.Data.Visitors.VisitorStatus;
using RenmeLix.Process.Chats;
using RenmeLix.Process.Chats.Conference;
using RenmeLix.Process.Chats.Monitor;
using RenmeLix.Process.Logout;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.Visitors.InfoPanel;

namespace RenmeLix.Process.Visitors
{
	/// <summary>
	/// Stateless apart from the globals it reads and writes. Because of that, DoFilter can build a
	/// fresh instance for every visitor without losing anything between calls.
	/// </summary>
	internal class ProcessVisitorStatus
	{
		/// <summary>
		/// Shows the filter dialog against the shared ClassMain.ObjFilterData. On Cancel it only
		/// disposes the form, so the list stays as it was. Otherwise it clears the list and
		/// rebuilds it under the new filter flags.
		/// </summary>
		internal void ShowFilterForm()
		{
			var ObjFormFilter = new FormFilter(ClassMain.gAppsCulture, ClassMain.gAppsResource);
			// The form is disposed on both exits: here on Cancel, and on the next line otherwise.
			if (ObjFormFilter.ShowDialog(ClassMain.ObjFilterData) == DialogResult.Cancel) { ObjFormFilter.Dispose(); return; }
			ObjFormFilter.Dispose();
			// Both branches run the same clear-then-refilter sequence. IsRemoveAllFilter takes
			// effect later, inside the status handlers that decide whether to queue a sound.
			if (ClassMain.ObjFilterData.IsRemoveAllFilter)
			{
				// The panel must be emptied first because DoFilter re-adds every cached visitor
				// from scratch.
				ClearAllData();
				DoFilter();
			}
			else
			{
				ClearAllData();
				DoFilter();
			}
		}

		/// <summary>
		/// Resets every view tied to a selected visitor. It empties the list panel, clears the chat
		/// panel and stores -1 as the selected visitor id, which Left compares against real ids. It
		/// then resets the info panel tab and the button and menu state.
		/// </summary>
		private void ClearAllData()
		{
			ClassMain.G_OBJ_LISTPANEL.ClearAllData();
			ClassChatCommon.ClearMessageInChatPanel("ClearAllData");
			ClassMain.ListPanelSelectedVisitorID = -1;
			new ClassInfoPanelMain().InfoPanelSelectTab(false);
			new ClassEnableDisableItems().ButtonAndMenusForVisitorStatus("-2", 1);
		}

		private void RemoveAllFilter() { }

		/// <summary>
		/// Re-evaluates every cached visitor and puts it back on the list. The counts and message
		/// totals are refreshed after the whole loop, not per visitor.
		/// </summary>
		private void DoFilter()
		{
			// The request wait-time set is cleared before the loop and DoRequestWaitTime runs once
			// after it. Wait-time work therefore starts a single time, after every visitor has
			// been re-added.
			ClassWaitTimeIndication.ClearVisitorToRequestWaitTime();
			foreach (visitor_list ObjVisitorData in ClassDataContainer.HashVisitors.Values.ToList())
			{
				// Status analysis runs before AddVisitorToVisitorList, so the row is added with
				// the freshly set VisitorStatusOnList and VisitorStatusText. Sounds queued by the
				// handlers go into one shared list that holds each sound kind at most once. A pass
				// over many visitors therefore queues one sound per kind, not one per visitor.
				new ProcessVisitorStatus().AnalyzeVisitorStatusAndUpdateOnList(ObjVisitorData);
				ClassMain.ObjVisitorDataManipulation.AddVisitorToVisitorList(ObjVisitorData);
			}
			ClassWaitTimeIndication.DoRequestWaitTime();
			// OfType<ChatInfo> passes only the ChatInfo values in the chat cache and skips any
			// other value, including null.
			ClassMessageWaitTimeIndication.DoVisitorForMessageWaiting(ClassDataContainer.HashChats.Values.OfType<ChatInfo>());
			ClassMain.ObjVisitorDataManipulation.UpdateVisitorCount();
			ClassMessageWaiting.UpdateMessageCount();
		}

		/// <summary>
		/// Merges the new server record into the cached one in place, so anything holding a
		/// reference to the cached record sees the new values. IsVisitorStatusChange is reset to
		/// false on every call. It becomes true only when the status differs, which lets callers
		/// tell a status transition from a plain data refresh.
		/// </summary>
		internal void UpdateVisitorData(visitor_list aExistVisitorData, visitor_list aNewVisitorData)
		{
			aExistVisitorData.IsVisitorStatusChange = false;
			if (aExistVisitorData.visitor_status != aNewVisitorData.visitor_status)
			{
				if ((aExistVisitorData.visitor_status == VisitorStatus.CHATTING) && (aNewVisitorData.visitor_status == VisitorStatus.CHAT_END)) { aExistVisitorData.visitor_status = aNewVisitorData.visitor_status; }
				else if ((aExistVisitorData.visitor_status == VisitorStatus.FORWARDING) && (aNewVisitorData.visitor_status == VisitorStatus.CHATTING) && aExistVisitorData.operator_id != aNewVisitorData.operator_id) { aExistVisitorData.operator_id = aNewVisitorData.operator_id; }
				// The status, its list code and its text are copied together, so the code and text
				// never describe a status other than visitor_status. Example: cached CHATTING and
				// new CHAT_END gives IsVisitorStatusChange = true, visitor_status = CHAT_END, and
				// the new record's code and text.
				aExistVisitorData.IsVisitorStatusChange = true;
				aExistVisitorData.visitor_status		= aNewVisitorData.visitor_status;
				aExistVisitorData.VisitorStatusOnList	= aNewVisitorData.VisitorStatusOnList;
				aExistVisitorData.VisitorStatusText		= aNewVisitorData.VisitorStatusText;
			}
			// Each field below is compared, then assigned only when it differs. For strings, !=
			// compares content, not reference.
			if (aExistVisitorData.session_id != aNewVisitorData.session_id) { aExistVisitorData.session_id = aNewVisitorData.session_id; }
			if (aExistVisitorData.operator_id != aNewVisitorData.operator_id) { aExistVisitorData.operator_id = aNewVisitorData.operator_id; }
			if (aExistVisitorData.chat_id != aNewVisitorData.chat_id) { aExistVisitorData.chat_id = aNewVisitorData.chat_id; }
			if (aExistVisitorData.last_operator_id != aNewVisitorData.last_operator_id) { aExistVisitorData.last_operator_id = aNewVisitorData.last_operator_id; }
			if (aExistVisitorData.added_on != aNewVisitorData.added_on) { aExistVisitorData.added_on = aNewVisitorData.added_on; }
			if (aExistVisitorData.updated_on != aNewVisitorData.updated_on) { aExistVisitorData.updated_on = aNewVisitorData.updated_on; }
			if (aExistVisitorData.first_name != aNewVisitorData.first_name) { aExistVisitorData.first_name = aNewVisitorData.first_name; }
			if (aExistVisitorData.last_name != aNewVisitorData.last_name) { aExistVisitorData.last_name = aNewVisitorData.last_name; }
			if (aExistVisitorData.art != aNewVisitorData.art) { aExistVisitorData.art = aNewVisitorData.art; }
			if (aExistVisitorData.requestTime != aNewVisitorData.requestTime) { aExistVisitorData.requestTime = aNewVisitorData.requestTime; }
			if (aExistVisitorData.request_time != aNewVisitorData.request_time) { aExistVisitorData.request_time = aNewVisitorData.request_time; }
			if (aExistVisitorData.prechat_query != aNewVisitorData.prechat_query) { aExistVisitorData.prechat_query = aNewVisitorData.prechat_query; }
			if (aExistVisitorData.confOperatorIds != aNewVisitorData.confOperatorIds) { aExistVisitorData.confOperatorIds = aNewVisitorData.confOperatorIds; }
			// Runs after the merge, so the cached record it receives already holds the new values.
			VisitorData.PrePareVisitorDataUpdate(aExistVisitorData, aNewVisitorData);
		}

		private void UpdateVisitorDataV1(visitor_list aExistVisitorData, visitor_list aNewVisitorData) { }
		private void ActionOnList() { }
		private void UpdateOnList() { }
		private void AddToList() { }
		private void RemoveFromList() { }
		private void VisitorLeft() { }

		/// <summary>
		/// Builds the full list row for one visitor and stores it in ToVisitorList. Keys are added
		/// in display order. OrderedDictionary.Add throws on a duplicate key, which is why the
		/// helper methods test a key before adding it. Besides building columns, this method can
		/// also close alert boxes and open or hand off chat windows.
		/// </summary>
		internal void BuildValuesForList(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("VisitorID", aVisitor.visitor_id);
			ObjDictionary.Add("StatusID", aVisitor.VisitorStatusOnList);
			ObjDictionary.Add("visitor_status", aVisitor.VisitorStatusText);
			// Picks the history icon by recency. A last_chat after UtcNow minus 23 hours gives
			// image 5, so a chat 10 hours ago qualifies. Any older last_chat gives image 4, for
			// example one 3 days ago. With no chat but a last_visit, image 3 is used.
			// DateTime.MinValue counts as never set; with both times unset, no history key is
			// added at all.
			if (aVisitor.last_chat.CompareTo(DateTime.UtcNow.AddHours(-23)) > 0) { ObjDictionary.Add("history", ClassMain.ObjImageList.Images[5]); }
			else if (aVisitor.last_chat.CompareTo(DateTime.MinValue) > 0)		{ ObjDictionary.Add("history", ClassMain.ObjImageList.Images[4]); }
			else if (aVisitor.last_visit.CompareTo(DateTime.MinValue) > 0)		{ ObjDictionary.Add("history", ClassMain.ObjImageList.Images[3]); }
			// Each flag icon key exists only while its flag is true, so an absent key means no
			// icon in that column.
			if (aVisitor.admin_note)					{ ObjDictionary.Add("notes", ClassMain.ObjImageList.Images[1]); }
			if (aVisitor.previlage_visitor)				{ ObjDictionary.Add("previlage_visitor", ClassMain.ObjImageList.Images[0]); }
			if (aVisitor.is_ticket)						{ ObjDictionary.Add("is_ticket", ClassMain.ObjImageList.Images[2]); }

			// Shows the skill name, or the literal "N/A" when skill_id is not in HashSkills.
			ObjDictionary.Add("skill_id", ClassDataContainer.HashSkills.ContainsKey(aVisitor.skill_id) ? ClassDataContainer.HashSkills[aVisitor.skill_id].skill_name : "N/A");
			ObjDictionary.Add("first_name", aVisitor.first_name);
			ObjDictionary.Add("city", aVisitor.city);
			ObjDictionary.Add("state", aVisitor.state);
			ObjDictionary.Add("country", aVisitor.country);
			// Joins first and last name with one space; two empty names give a single space.
			ObjDictionary.Add("full_name", aVisitor.first_name + " " + aVisitor.last_name);
			ObjDictionary.Add("last_name", aVisitor.last_name);
			ObjDictionary.Add("email_id", aVisitor.email_id);
			ObjDictionary.Add("phone", aVisitor.phone);
			ObjDictionary.Add("mobile", aVisitor.mobile);
			ObjDictionary.Add("website", aVisitor.website);
			// The zipcode key is omitted only when zipcode equals the empty string. A null zipcode
			// is not equal to string.Empty, so it is still added.
			if (aVisitor.zipcode != string.Empty){ObjDictionary.Add("zipcode", aVisitor.zipcode);}
			ObjDictionary.Add("company_name", aVisitor.company_name);
			ObjDictionary.Add("unique_id", aVisitor.unique_id);
			// For these eleven statuses, the main window is asked to close any message-box alert
			// open for this visitor. Other statuses leave alerts alone.
			if (aVisitor.visitor_status == VisitorStatus.ASSIGNED || aVisitor.visitor_status == VisitorStatus.CHAT_END || aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.CONFERENCE || aVisitor.visitor_status == VisitorStatus.CONFERENCE_END || aVisitor.visitor_status == VisitorStatus.DCR || aVisitor.visitor_status == VisitorStatus.DECLINED || aVisitor.visitor_status == VisitorStatus.FORWARDING || aVisitor.visitor_status == VisitorStatus.INVITED || aVisitor.visitor_status == VisitorStatus.MONITORING || aVisitor.visitor_status == VisitorStatus.NO_CHAT)
			{
				ClassMain.G_OBJ_MAIN_WINDOW.CloseThisMessageBoxAlert(aVisitor.visitor_id);
			}
			// Converts the server time with ServerTimeToLocal, then formats it as abbreviated
			// month, two-digit day and 12-hour time with the AM/PM designator. Month and
			// designator text follow the current culture.
			ObjDictionary.Add("intime", ClassCommonProcess.ServerTimeToLocal(aVisitor.added_on).ToString("MMM dd, h:mm tt"));
			// page_count is the number of navigation entries cached for the visitor, or 0 if there
			// are none.
			ObjDictionary.Add("page_count", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count : 0);
			// current_page is the url of the last navigation entry. This assumes any navigation
			// list present in HashNavigations holds at least one entry; an empty one would index
			// at -1.
			ObjDictionary.Add("current_page", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id][ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count - 1].url : string.Empty);
			// Drives chat windows from status, only for CHATTING or FORWARDING with a nonzero
			// operator_id. If this operator owns the visitor, a chat is started or resumed through
			// InitiateChatVT, provided chat_id is not ClassCommon.defaultChatID. If another
			// operator owns it but the visitor is still in this operator's chatting set, the local
			// chat tracking is wound down instead.
			if ((aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.FORWARDING) && aVisitor.operator_id != 0)
			{
				if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
				{
					// A result other than -1 means ClassVisitorChatMain already knows a chat for
					// this visitor.
					if (ClassVisitorChatMain.GetThisVisitorChatID(aVisitor.visitor_id) != -1)
					{
						if (aVisitor.chat_id != ClassCommon.defaultChatID)
						{
							if (ClassMain.gObjOperatorLogin.my_invited_visitor_ids.Contains(aVisitor.visitor_id))
							{
								// The visitor is removed from my_invited_visitor_ids before the
								// chat starts in ForwardAccept mode. Later rebuilds of the same
								// visitor then take the plain IsLoginData branch.
								ClassMain.gObjOperatorLogin.my_invited_visitor_ids.Remove(aVisitor.visitor_id);
								new ClassVisitorChatMain().InitiateChatVT(aVisitor.visitor_id, aVisitor.chat_id, aVisitor.skill_id, ClassMain.gObjOperatorLogin.partner_id, aVisitor.operator_id, false, InitiateChatMode.ForwardAccept);
							}
							else if (ClassMain.IsLoginData)
							{
								new ClassVisitorChatMain().InitiateChatVT(aVisitor.visitor_id, aVisitor.chat_id, aVisitor.skill_id, ClassMain.gObjOperatorLogin.partner_id, aVisitor.operator_id, false, InitiateChatMode.Nothing);
							}
						}
					}
					else if (aVisitor.chat_id != ClassCommon.defaultChatID)
					{
						new ClassVisitorChatMain().InitiateChatVT(aVisitor.visitor_id, aVisitor.chat_id, aVisitor.skill_id, ClassMain.gObjOperatorLogin.partner_id, aVisitor.operator_id, false, InitiateChatMode.Nothing);
					}
				}
				else if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Contains(aVisitor.visitor_id))
				{
					// LiveART is read before CloseART runs, so the row can still show the last
					// response time after tracking stops.
					aVisitor.LiveART = ClassART.GetART(aVisitor.visitor_id);
					ClassART.CloseART(aVisitor.visitor_id);
					// Dropping the visitor from my_chatting_visitor_ids makes this branch run only
					// once per handoff. ChattingOther then refreshes the buttons and menus.
					ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Remove(aVisitor.visitor_id);
					new ClassEnableDisableItems().ChattingOther();
					new ClassMessageWaiting().InicationForThisVisitor(aVisitor.visitor_id);
				}
			}
			else if (aVisitor.visitor_status == VisitorStatus.CONFERENCE && ClassMain.IsLoginData && ClassMain.gObjOperatorLogin.ActiveChatIDs.Contains(aVisitor.chat_id))
			{
				new ClassVisitorChatMain().InitiateChatVT(aVisitor.visitor_id, aVisitor.chat_id, aVisitor.skill_id, ClassMain.gObjOperatorLogin.partner_id, aVisitor.operator_id, false, InitiateChatMode.ConferenceAccept);
			}
			// Shapes the operator, chat id, art and wait_time columns per status. RE_REQUEST,
			// CLOSED_ON_Q and MONITOR_END_OWN have no case, so their rows get none of these keys.
			switch (aVisitor.visitor_status)
			{
				case VisitorStatus.BROWSING:
				case VisitorStatus.BLOCKED:
				case VisitorStatus.NO_RESPONSE:
				case VisitorStatus.NO_CHAT:
				case VisitorStatus.INVITE_ACCEPTED:
				case VisitorStatus.REQUEST_CANCELED:
					// ClearDetails blanks the operator, chat id and art columns and drops
					// wait_time. It also removes this visitor's message count, so building a row
					// here has a side effect beyond the dictionary.
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.INVITED:
					AddOperatorName(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.REQUESTED:
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.DCR:
					ClearDetails(ObjDictionary, aVisitor);
					// ClearDetails runs first and AddOperatorName then overwrites the blanked
					// operator column. Chat id and art stay empty. In the reverse order the name
					// would be wiped.
					AddOperatorName(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.QUEUING:
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.DECLINED:
					ClearDetails(ObjDictionary, aVisitor);
					AddOperatorName(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.ASSIGNED:
					ClearDetails(ObjDictionary, aVisitor);
					AddOperatorName(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.ACCEPTED:
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.CANCELED:
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.CHATTING:
					// Removes any wait_time key left in the dictionary before the chat columns are
					// written.
					RemoveWaitTimer(ObjDictionary, aVisitor);
					// The ART column appears only when this operator owns the chat; rows for other
					// operators' chats carry no art key.
					if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id)
					{
						AddART(ObjDictionary, aVisitor);
					}
					AddOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.FORWARDING:
					AddOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.CONFERENCE:
					AddConferenceOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.MONITORING:
					AddOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.CHAT_END:
					RemoveWaitTimer(ObjDictionary, aVisitor);
					// After a chat ends, ART stays visible if this operator was either the current
					// or the last operator. For example, after a handoff last_operator_id still
					// matches.
					if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id || aVisitor.last_operator_id == ClassMain.gObjOperatorLogin.operator_id)
					{
						AddART(ObjDictionary, aVisitor);
					}
					AddOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.RE_DIRECTED:
					ClearDetails(ObjDictionary, aVisitor);
					AddOperatorName(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.VISITOR_HAS_LEFT:
					ClearDetails(ObjDictionary, aVisitor);
					break;
				case VisitorStatus.CONFERENCE_END:
					RemoveWaitTimer(ObjDictionary, aVisitor);
					// Conference rows list every conference operator name, not just the owner's.
					AddConferenceOperatorName(ObjDictionary, aVisitor);
					AddChatID(ObjDictionary, aVisitor);
					break;
			}
			// These timestamps and the custom fields are appended after the status columns,
			// whatever the status.
			ObjDictionary.Add("updated_on", aVisitor.updated_on);
			ObjDictionary.Add("added_on", aVisitor.added_on);
			AddCustomFieldValues(aVisitor, ObjDictionary);
			// The previous ToVisitorList is replaced whole, not merged.
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// Makes sure the opertaor_id key exists, then stores the comma-joined conference operator
		/// names from GetConferenceOperatorNameV2.
		/// </summary>
		private void AddConferenceOperatorName(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary["opertaor_id"] == null) { ObjDictionary.Add("opertaor_id", string.Empty); }
			ObjDictionary["opertaor_id"] = GetConferenceOperatorNameV2(aVisitor);
		}

		private void AddForChatWaitTimeDetails(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary.Contains("wait_time")) { ObjDictionary.Remove("wait_time"); }
			var TSDifference = (TimeSpan)ClassProcessVisitorIndicator.GetMessageWaitTimeIndication(aVisitor.visitor_id);
			if (TSDifference.TotalSeconds > 0)
			{
				ObjDictionary.Add("wait_time", ClassMain.G_OBJ_LISTPANEL.GetFormatedWaitTime(TSDifference));
				aVisitor.IsNeedIndication = true;
			}
			else { ObjDictionary.Add("wait_time", TimeSpan.FromSeconds(0)); }
		}

		private void AddLastChatID(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			var FormattedString = aVisitor.last_operator_id == ClassMain.gObjOperatorLogin.operator_id ? (aVisitor.chat_id > 0 ? aVisitor.chat_id.ToString() : string.Empty) : string.Empty;
			if (ObjDictionary["chat_id"] != null) { ObjDictionary["chat_id"] = FormattedString; }
			else { ObjDictionary.Add("chat_id", FormattedString); }
		}

		private void AddLastOperatorName(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			var FormattedString = aVisitor.last_operator_id == ClassMain.gObjOperatorLogin.operator_id ? ClassMain.gObjOperatorLogin.operator_fname : ClassDataContainer.HashOperators.ContainsKey(aVisitor.last_operator_id) ? ClassDataContainer.HashOperators[aVisitor.last_operator_id].operator_fname : string.Empty;
			if (ObjDictionary["opertaor_id"] != null) { ObjDictionary["opertaor_id"] = FormattedString; }
			else { ObjDictionary.Add("opertaor_id", FormattedString); }
		}

		/// <summary>
		/// Returns a new one-entry dictionary that holds only the art column.
		/// </summary>
		internal OrderedDictionary BuildMyART(visitor_list aVisitor, string aART)
		{
			return new OrderedDictionary { { "art", aART } };
		}

		/// <summary>
		/// Sets the art column in an existing dictionary. It updates the value if the indexer finds
		/// one and adds the key otherwise, so Add never sees a duplicate key.
		/// </summary>
		internal void BuildMyART(OrderedDictionary ObjDictionary, string aART)
		{
			if (ObjDictionary["art"] != null) { ObjDictionary["art"] = aART; }
			else { ObjDictionary.Add("art", aART); }
		}

		/// <summary>
		/// Puts the operator, chat id and art columns into a blank state and removes wait_time.
		/// Blank strings are written rather than keys removed, so the panel receives explicit empty
		/// values.
		/// </summary>
		private void ClearDetails(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary.Contains("wait_time")) { ObjDictionary.Remove("wait_time"); }
			// The OrderedDictionary indexer returns null for a missing key instead of throwing.
			// That null check decides between overwrite and Add.
			if (ObjDictionary["opertaor_id"] != null) { ObjDictionary["opertaor_id"] = string.Empty; }
			else { ObjDictionary.Add("opertaor_id", string.Empty); }
			if (ObjDictionary["chat_id"] != null) { ObjDictionary["chat_id"] = string.Empty; }
			else { ObjDictionary.Add("chat_id", string.Empty); }
			if (ObjDictionary["art"] != null) { ObjDictionary["art"] = string.Empty; }
			else { ObjDictionary.Add("art", string.Empty); }
			// Drops the pending message count for this visitor, so a row without chat details
			// carries no message badge.
			new ClassMessageWaiting().RemoveMessageCount(aVisitor.visitor_id);
		}

		/// <summary>
		/// Removes only the wait_time key and leaves every other column as it is.
		/// </summary>
		private void RemoveWaitTimer(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary.Contains("wait_time")) { ObjDictionary.Remove("wait_time"); }
		}

		private void AddForChatEndDetails(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary["opertaor_id"] != null) { ObjDictionary.Remove("opertaor_id"); }
			if (ObjDictionary["chat_id"] != null) { ObjDictionary.Remove("chat_id"); }
			if (ObjDictionary["art"] != null) { ObjDictionary.Remove("art"); }
		}

		/// <summary>
		/// Resolves the operator's display name. This operator's own id uses the login first name,
		/// even when it is absent from HashOperators. Any other id is looked up in HashOperators,
		/// and an unknown id gives an empty string.
		/// </summary>
		private void AddOperatorName(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			var FormattedString = aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id ? ClassMain.gObjOperatorLogin.operator_fname : ClassDataContainer.HashOperators.ContainsKey(aVisitor.operator_id) ? ClassDataContainer.HashOperators[aVisitor.operator_id].operator_fname : string.Empty;
			if (ObjDictionary["opertaor_id"] != null) { ObjDictionary["opertaor_id"] = FormattedString; }
			else { ObjDictionary.Add("opertaor_id", FormattedString); }
		}

		/// <summary>
		/// Only positive chat ids are shown. For example, 0 or -1 becomes an empty string and 42
		/// becomes "42".
		/// </summary>
		private void AddChatID(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			var FormattedString = aVisitor.chat_id > 0 ? aVisitor.chat_id.ToString() : string.Empty;
			if (ObjDictionary["chat_id"] != null) { ObjDictionary["chat_id"] = FormattedString; }
			else { ObjDictionary.Add("chat_id", FormattedString); }
		}
		/// <summary>
		/// A positive stored art is shown as text. Otherwise the live value in LiveART is used;
		/// with art 0, whatever LiveART holds appears.
		/// </summary>
		private void AddART(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary["art"] != null) { ObjDictionary["art"] = aVisitor.art > 0 ? aVisitor.art.ToString() : aVisitor.LiveART; }
			else { ObjDictionary.Add("art", aVisitor.art > 0 ? aVisitor.art.ToString() : aVisitor.LiveART); }
		}

		private void AddForWaitTimeDetails(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			if (ObjDictionary.Contains("wait_time")) { ObjDictionary.Remove("wait_time"); }
			ClassMain.G_OBJ_LISTPANEL.TimerStart();
			var TSDifference = ClassMain.G_OBJ_LISTPANEL.GetRequestTimeDifference(aVisitor.visitor_id);
			if (TSDifference.TotalSeconds > 0)
			{
				ObjDictionary.Add("wait_time", ClassMain.G_OBJ_LISTPANEL.GetFormatedWaitTime(TSDifference));
				aVisitor.IsNeedIndication = true;
			}
			else { ObjDictionary.Add("wait_time", TimeSpan.FromSeconds(0)); }
		}

		private void AddForWaitTimeDetailsWhileLogin(OrderedDictionary ObjDictionary, visitor_list aVisitor)
		{
			ClassMain.G_OBJ_LISTPANEL.TimerStart();
			if (ObjDictionary.Contains("wait_time")) { ObjDictionary.Remove("wait_time"); }
			ClassWaitTimeIndication.AddThisVisitorToRequestWaitTime(aVisitor.visitor_id);
			var TSDifference = (TimeSpan)ClassProcessVisitorIndicator.GetRequestWaitTimeIndication(aVisitor.visitor_id);
			if (TSDifference.TotalSeconds > 0)
			{
				ObjDictionary.Add("wait_time", ClassMain.G_OBJ_LISTPANEL.GetFormatedWaitTime(TSDifference));
				return;
			}
			ObjDictionary.Add("wait_time", TimeSpan.FromSeconds(0));
		}

		/// <summary>
		/// Always appends all twenty custom field keys in order, whether or not they are empty.
		/// </summary>
		private void AddCustomFieldValues(visitor_list aVisitor, OrderedDictionary ObjDictionary)
		{
			ObjDictionary.Add("custom_field1", aVisitor.custom_field1);
			ObjDictionary.Add("custom_field2", aVisitor.custom_field2);
			ObjDictionary.Add("custom_field3", aVisitor.custom_field3);
			ObjDictionary.Add("custom_field4", aVisitor.custom_field4);
			ObjDictionary.Add("custom_field5", aVisitor.custom_field5);
			ObjDictionary.Add("custom_field6", aVisitor.custom_field6);
			ObjDictionary.Add("custom_field7", aVisitor.custom_field7);
			ObjDictionary.Add("custom_field8", aVisitor.custom_field8);
			ObjDictionary.Add("custom_field9", aVisitor.custom_field9);
			ObjDictionary.Add("custom_field10", aVisitor.custom_field10);
			ObjDictionary.Add("custom_field11", aVisitor.custom_field11);
			ObjDictionary.Add("custom_field12", aVisitor.custom_field12);
			ObjDictionary.Add("custom_field13", aVisitor.custom_field13);
			ObjDictionary.Add("custom_field14", aVisitor.custom_field14);
			ObjDictionary.Add("custom_field15", aVisitor.custom_field15);
			ObjDictionary.Add("custom_field16", aVisitor.custom_field16);
			ObjDictionary.Add("custom_field17", aVisitor.custom_field17);
			ObjDictionary.Add("custom_field18", aVisitor.custom_field18);
			ObjDictionary.Add("custom_field19", aVisitor.custom_field19);
			ObjDictionary.Add("custom_field20", aVisitor.custom_field20);
		}

		/// <summary>
		/// Builds a partial row for chat-related changes: the three status keys plus chat columns.
		/// The operator name and chat id are added only for CHATTING, CONFERENCE and MONITORING.
		/// </summary>
		internal void BuildValuesForListChat(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("VisitorID", aVisitor.visitor_id);
			ObjDictionary.Add("StatusID", aVisitor.VisitorStatusOnList);
			ObjDictionary.Add("visitor_status", aVisitor.VisitorStatusText);
			if (aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.CONFERENCE || aVisitor.visitor_status == VisitorStatus.MONITORING)
			{
				ObjDictionary.Add("opertaor_id", aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id ? ClassMain.gObjOperatorLogin.operator_fname : ClassDataContainer.HashOperators.ContainsKey(aVisitor.operator_id) ? ClassDataContainer.HashOperators[aVisitor.operator_id].operator_fname : string.Empty);
				// Monitoring shows any positive chat id. For CHATTING and CONFERENCE the id is
				// shown only when this operator owns the chat.
				if (aVisitor.visitor_status == VisitorStatus.MONITORING)
				{
					ObjDictionary.Add("chat_id", aVisitor.chat_id > 0 ? aVisitor.chat_id.ToString() : string.Empty);
				}
				else
				{
					ObjDictionary.Add("chat_id", aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id ? (aVisitor.chat_id > 0 ? aVisitor.chat_id.ToString() : string.Empty) : string.Empty);
				}
			}
			// Stores a null wait_time, the same value BuildRemoveIndicatorValuesForList sends.
			if (aVisitor.visitor_status == VisitorStatus.CHATTING || aVisitor.visitor_status == VisitorStatus.MONITORING) { ObjDictionary.Add("wait_time", null); }
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// Builds a partial row for chat end. ART is shown only for this operator's own chat and
		/// only when art is positive, with no LiveART fallback.
		/// </summary>
		internal void BuildValuesForListChatEnd(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("VisitorID", aVisitor.visitor_id);
			ObjDictionary.Add("StatusID", aVisitor.VisitorStatusOnList);
			ObjDictionary.Add("visitor_status", aVisitor.VisitorStatusText);
			ObjDictionary.Add("art", aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id ? (aVisitor.art > 0 ? aVisitor.art.ToString() : string.Empty) : string.Empty);
			aVisitor.ToVisitorList = ObjDictionary;
		}

		internal void BuildValuesForListConference(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("VisitorID", aVisitor.visitor_id);
			ObjDictionary.Add("StatusID", aVisitor.VisitorStatusOnList);
			ObjDictionary.Add("visitor_status", aVisitor.VisitorStatusText);
			var FormattedString = string.Empty;
			// Ids found in HashOperators use that name. This operator's own id falls back to the
			// login first name. Any other id is skipped. Each name is followed by a comma.
			foreach (int OperatorIDsConference in aVisitor.OperatorIDsConference)
			{
				if (ClassDataContainer.HashOperators.ContainsKey(OperatorIDsConference)) { FormattedString += ClassDataContainer.HashOperators[OperatorIDsConference].operator_fname + ","; }
				else if (OperatorIDsConference == ClassMain.gObjOperatorLogin.operator_id) { FormattedString += ClassMain.gObjOperatorLogin.operator_fname + ","; }
			}
			// Trimming removes the trailing comma. Example: ids 3 and 7 named NameA and NameB give
			// "NameA,NameB," and then "NameA,NameB".
			FormattedString = FormattedString.Trim(new[] { ',' });
			ObjDictionary.Add("opertaor_id", FormattedString);
			// The raw chat_id value is stored here, not the text form that AddChatID produces.
			ObjDictionary.Add("chat_id", aVisitor.chat_id);
			aVisitor.ToVisitorList = ObjDictionary;
			// On CONFERENCE_END, the conference operator list is cleared only after the names have
			// been read and the row stored.
			if (aVisitor.visitor_status == VisitorStatus.CONFERENCE_END) { ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor); }
		}

		/// <summary>
		/// Joins conference operator first names using the ids from
		/// VisitorData.GetConferenceOperatorID.
		/// </summary>
		internal string GetConferenceOperatorNameV2(visitor_list aVisitor)
		{
			var FormattedString = string.Empty;
			// With no conference ids at all, the single owning operator's first name is returned
			// instead of an empty string.
			if (VisitorData.GetConferenceOperatorID(aVisitor).Count < 1) { return OperatorData.GetThisOperatorFirstName(aVisitor.operator_id); }//for migration data
			foreach (int OperatorIDsConference in VisitorData.GetConferenceOperatorID(aVisitor))
			{
				if (ClassDataContainer.HashOperators.ContainsKey(OperatorIDsConference)) { FormattedString += ClassDataContainer.HashOperators[OperatorIDsConference].operator_fname + ","; }
				else if (OperatorIDsConference == ClassMain.gObjOperatorLogin.operator_id) { FormattedString += ClassMain.gObjOperatorLogin.operator_fname + ","; }
			}
			// Example: ids 5 and 9, where 9 is this operator and absent from HashOperators, give
			// "Name5,MyName".
			FormattedString = FormattedString.Trim(new[] { ',' });
			return FormattedString;
		}

		/// <summary>
		/// Same joining rules as the V2 method, but reads the visitor's own OperatorIDsConference
		/// collection instead of VisitorData.
		/// </summary>
		internal string GetConferenceOperatorNameV1(visitor_list aVisitor)
		{
			var FormattedString = string.Empty;
			if (aVisitor.OperatorIDsConference.Count < 1) { return OperatorData.GetThisOperatorFirstName(aVisitor.operator_id); }//for migration data
			foreach (int OperatorIDsConference in aVisitor.OperatorIDsConference)
			{
				if (ClassDataContainer.HashOperators.ContainsKey(OperatorIDsConference)) { FormattedString += ClassDataContainer.HashOperators[OperatorIDsConference].operator_fname + ","; }
				else if (OperatorIDsConference == ClassMain.gObjOperatorLogin.operator_id) { FormattedString += ClassMain.gObjOperatorLogin.operator_fname + ","; }
			}
			FormattedString = FormattedString.Trim(new[] { ',' });
			return FormattedString;
		}

		/// <summary>
		/// Partial row carrying only the page and skill columns, used when the skill changes.
		/// </summary>
		internal void BuildSkillChangeValuesForList(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			// The navigation lookups follow the same rules as BuildValuesForList: last entry's url
			// and entry count, with empty and 0 when no list is cached.
			ObjDictionary.Add("current_page", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id][ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count - 1].url : string.Empty);
			ObjDictionary.Add("page_count", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count : 0);
			ObjDictionary.Add("skill_id", ClassDataContainer.HashSkills.ContainsKey(aVisitor.skill_id) ? ClassDataContainer.HashSkills[aVisitor.skill_id].skill_name : "N/A");
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// Builds the same three columns as the skill-change row, for navigation updates.
		/// </summary>
		internal void BuildNavigationValuesForList(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("current_page", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id][ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count - 1].url : string.Empty);
			ObjDictionary.Add("page_count", ClassDataContainer.HashNavigations.ContainsKey(aVisitor.visitor_id) ? ClassDataContainer.HashNavigations[aVisitor.visitor_id].Count : 0);
			ObjDictionary.Add("skill_id", ClassDataContainer.HashSkills.ContainsKey(aVisitor.skill_id) ? ClassDataContainer.HashSkills[aVisitor.skill_id].skill_name : "N/A");
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// Starts the list panel timer and registers the visitor for request wait-time tracking. It
		/// then shows a zero wait time, which the tracking later replaces.
		/// </summary>
		internal void BuildIndicatorValuesForList(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ClassMain.G_OBJ_LISTPANEL.TimerStart();
			ClassWaitTimeIndication.AddThisVisitorToRequestWaitTime(aVisitor.visitor_id);
			ObjDictionary.Add("wait_time", TimeSpan.FromSeconds(0));
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// A row holding only a null wait_time.
		/// </summary>
		internal void BuildRemoveIndicatorValuesForList(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			ObjDictionary.Add("wait_time", null);
			aVisitor.ToVisitorList = ObjDictionary;
		}

		/// <summary>
		/// Returns the dictionary instead of storing it in ToVisitorList. TSWaitTimer must be
		/// positive to show a formatted time. A zero timer, for example, gives a null wait_time.
		/// </summary>
		internal OrderedDictionary AddIndicatorValuesForListRequestWaitTime(visitor_list aVisitor)
		{
			var ObjDictionary = new OrderedDictionary();
			if (aVisitor.TSWaitTimer.TotalSeconds > 0) { ObjDictionary.Add("wait_time", ClassMain.G_OBJ_LISTPANEL.GetFormatedWaitTime(aVisitor.TSWaitTimer)); }
			else { ObjDictionary.Add("wait_time", null); }
			return ObjDictionary;
		}

		/// <summary>
		/// Dispatches on visitor_status to set the list code, text and side effects. A status
		/// without a case leaves VisitorStatusOnList and VisitorStatusText unchanged.
		/// </summary>
		internal void AnalyzeVisitorStatusAndUpdateOnList(visitor_list aVisitor)
		{
			switch (aVisitor.visitor_status)
			{
				case VisitorStatus.BROWSING: Browsing(aVisitor); break;
				case VisitorStatus.BLOCKED: Blocked(aVisitor); break;
				case VisitorStatus.INVITED: Invited(aVisitor); break;
				case VisitorStatus.NO_RESPONSE: NoResponse(aVisitor); break;
				case VisitorStatus.NO_CHAT: NoChat(aVisitor); break;
				case VisitorStatus.INVITE_ACCEPTED: InviteAccepted(aVisitor); break;
				case VisitorStatus.REQUESTED: Requested(aVisitor); break;
				case VisitorStatus.DCR: DCR(aVisitor); break;
				case VisitorStatus.QUEUING: Queueing(aVisitor); break;
				case VisitorStatus.DECLINED: Declined(aVisitor); break;
				case VisitorStatus.ASSIGNED: Assigned(aVisitor); break;
				case VisitorStatus.RE_REQUEST: ReRequested(aVisitor); break;
				case VisitorStatus.ACCEPTED: Accepted(aVisitor); break;
				case VisitorStatus.CANCELED: Canceled(aVisitor); break;
				case VisitorStatus.CHATTING: Chatting(aVisitor); break;
				case VisitorStatus.FORWARDING: Forwarding(aVisitor); break;
				case VisitorStatus.CONFERENCE: Conference(aVisitor); break;
				case VisitorStatus.MONITORING: Monitoring(aVisitor); break;
				case VisitorStatus.CHAT_END: ChatEnd(aVisitor); break;
				case VisitorStatus.RE_DIRECTED: Redirected(aVisitor); break;
				case VisitorStatus.VISITOR_HAS_LEFT: Left(aVisitor); break;
				case VisitorStatus.CONFERENCE_END: ConferenceEnd(aVisitor); break;
				case VisitorStatus.REQUEST_CANCELED: RequestCanceled(aVisitor); break;
				case VisitorStatus.CLOSED_ON_Q: ClosedOnQ(aVisitor); break;
				case VisitorStatus.MONITOR_END_OWN: MonitorEndOwn(aVisitor); break;
			}
			// Checked after dispatch, so a CHATTING visitor that ChattingOther turned into
			// MONITORING keeps its IsMonitoring flag. Every other status clears it.
			if (aVisitor.visitor_status != VisitorStatus.MONITORING) { EnableDisableMonitor(aVisitor, false); }
		}

		/// <summary>
		/// The queue-closed status uses the Q_CANCELED text.
		/// </summary>
		private void ClosedOnQ(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zl";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.Q_CANCELED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void MonitorEndOwn(visitor_list aVisitor)
		{
			// Winds down this operator's monitor of the chat before the row is relabelled. The
			// visitor is removed from the operator's chats, its query wait time is dropped, and
			// the chat id is checked.
			ClassAcceptChat1_V2.RemoveThisVisitorToMyChat(InitiateChatMode.Nothing, aVisitor.visitor_id, aVisitor.chat_id);
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "zi";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.MONITOR_END;
			aVisitor.RequestedTime = DateTime.Now;
			EnableDisableMonitor(aVisitor, true);
		}

		private void RequestCanceled(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zj";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.REQUEST_CANCELED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Most handlers follow this pattern. They first clear the visitor's conference operators.
		/// They then choose Self when operator_id matches the logged-in operator and Other
		/// otherwise, and the Self branch usually also runs CheckChatIDForThisVisitor.
		/// </summary>
		private void DCR(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { DCRSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { DCROther(aVisitor); }
		}

		private void DCRSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList	= "A";
			aVisitor.VisitorStatusText		= ClassMain.ObjVisitorStatusText.DCR;
			aVisitor.RequestedTime			= DateTime.Now;
			// The sound is queued only when all filters are off or the DCR filter is set. The
			// Contains check keeps one entry per sound kind.
			if (ClassMain.ObjFilterData.IsRemoveAllFilter || ClassMain.ObjFilterData.IsDCR)
			{
				if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorDCR))
				{
					ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorDCR);
				}
			}
		}

		private void DCROther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "V";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.DCR;
		}

		private void Requested(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			// RequestedTime is stamped before the split, so both branches get it.
			aVisitor.RequestedTime = DateTime.Now;
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { RequestedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { RequestedOther(aVisitor); }
		}

		/// <summary>
		/// Apart from CheckChatIDForThisVisitor, Self and Other set the same code, text and request
		/// sound.
		/// </summary>
		private void RequestedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList	= "B";
			aVisitor.VisitorStatusText		= ClassMain.ObjVisitorStatusText.REQUESTED;
			if (ClassMain.ObjFilterData.IsRemoveAllFilter || ClassMain.ObjFilterData.IsChatRequest)
			{
				if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorRequest))
				{
					ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorRequest);
				}
			}
		}

		private void RequestedOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList	= "B";
			aVisitor.VisitorStatusText		= ClassMain.ObjVisitorStatusText.REQUESTED;
			if (ClassMain.ObjFilterData.IsRemoveAllFilter || ClassMain.ObjFilterData.IsChatRequest)
			{
				if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorRequest))
				{
					ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorRequest);
				}
			}
		}

		private void Assigned(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { AssignedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { AssignedOther(aVisitor); }
		}

		private void AssignedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList	= "C";
			aVisitor.VisitorStatusText		= ClassMain.ObjVisitorStatusText.ASSIGNED;
			aVisitor.RequestedTime			= DateTime.Now;
			// Only an assignment to this operator starts the application ping background worker.
			ClassMain.ObjApplicationPing.StartBackgroundWorker();
			if (ClassMain.ObjFilterData.IsRemoveAllFilter || ClassMain.ObjFilterData.IsAssigned)
			{
				if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorAssigned))
				{
					ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorAssigned);
				}
			}
		}

		private void AssignedOther(visitor_list aVisitor)
		{
			// Another operator's assigned visitor is labelled with the CHATTING text.
			aVisitor.VisitorStatusOnList = "W";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CHATTING;
		}

		private void Chatting(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { ChattingSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { ChattingOther(aVisitor); }
		}

		private void ChattingSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList= "D";
			aVisitor.VisitorStatusText	= ClassMain.ObjVisitorStatusText.CHATTING;
			// The live ART is captured on every pass while this operator chats with the visitor.
			aVisitor.LiveART = ClassART.GetART(aVisitor.visitor_id);
		}

		private void ChattingOther(visitor_list aVisitor)
		{
			//Monitor Case
			if (!ClassMain.IsLoginData && ClassDataContainer.ALMonitorChats.Contains(aVisitor.chat_id))
			{
				aVisitor.visitor_status			= VisitorStatus.MONITORING;
				aVisitor.VisitorStatusOnList	= "F";
				aVisitor.VisitorStatusText		= ClassMain.ObjVisitorStatusText.MONITORING;
				return;
			}

			aVisitor.VisitorStatusOnList = "X";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CHATTING;
			if (ClassMain.IsLoginData)
			{
				//Monitor Case
				if (ClassMain.gObjOperatorLogin.ActiveChatIDs.Contains(aVisitor.chat_id))
				{
					aVisitor.VisitorStatusOnList = "F";
					aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.MONITORING;
					if (aVisitor.visitor_status == VisitorStatus.CHATTING) { aVisitor.visitor_status = VisitorStatus.MONITORING; }
					// Registers the monitored chat with ClassVisitorChatMain under this operator's
					// id, not the owning operator's.
					new ClassVisitorChatMain().AddMemory(aVisitor.visitor_id, aVisitor.chat_id, aVisitor.skill_id, ClassMain.gObjOperatorLogin.partner_id, ClassMain.gObjOperatorLogin.operator_id);
				}
			}
		}

		private void Conference(visitor_list aVisitor)
		{
			// Self applies when this operator owns the conference, when login data lists the chat
			// as active, or when this operator appears among the conference operator ids. Only
			// otherwise is the visitor labelled as another operator's conference.
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id || (ClassMain.IsLoginData && ClassMain.gObjOperatorLogin.ActiveChatIDs.Contains(aVisitor.chat_id))){System.Console.WriteLine("ConferenceSelf-A");ConferenceSelf(aVisitor);return;}
			if(VisitorData.GetConferenceOperatorID(aVisitor).Contains(ClassMain.gObjOperatorLogin.operator_id)){System.Console.WriteLine("ConferenceSelf-B");ConferenceSelf(aVisitor);return;}
			System.Console.WriteLine("ConferenceOther-A");ConferenceOther(aVisitor);
		}

		private void ConferenceSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			// The owner gets code "E" and a participating operator gets "G"; both share the
			// CONFERENCE text.
			aVisitor.VisitorStatusOnList = aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id ? "E" : "G";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void ConferenceOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "Y";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Monitoring is always labelled as this operator's own.
		/// </summary>
		private void Monitoring(visitor_list aVisitor)
		{
			MonitoringSelf(aVisitor);
		}

		private void MonitoringSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "F";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.MONITORING;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void MonitoringOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "Z";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.MONITORING;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void Forwarding(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { ForwardingSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { ForwardingOther(aVisitor); }
		}

		/// <summary>
		/// Forwarding Self and Other differ only in the list code.
		/// </summary>
		private void ForwardingSelf(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "H";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.FORWARDING;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void ForwardingOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "ZA";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.FORWARDING;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void Redirected(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "I";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.RE_DIRECTED;
			aVisitor.RequestedTime = DateTime.Now;
			// No redirect sound is queued when the record returned by VisitorData.GetThisVisitor
			// already has the same status, so a repeat update stays silent. A visitor not found
			// there still gets the sound.
			if (VisitorData.GetThisVisitor(aVisitor.visitor_id) != null && VisitorData.GetThisVisitor(aVisitor.visitor_id).visitor_status == aVisitor.visitor_status) { return; }
			if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorRedirect)) { ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorRedirect); }
		}

		private void Invited(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			// Inviting clears any pending query wait time for the visitor before the Self or Other
			// split.
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { InvitedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { InvitedOther(aVisitor); }
		}

		private void InvitedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "J";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.INVITED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void InvitedOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "za";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.INVITED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void InviteAccepted(visitor_list aVisitor)
		{
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { InviteAcceptedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { InviteAcceptedOther(aVisitor); }
		}

		private void InviteAcceptedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "K";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.INVITE_ACCEPTED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void InviteAcceptedOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zb";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.INVITE_ACCEPTED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// No conference cleanup here, unlike most handlers; only the query wait time is removed.
		/// </summary>
		private void NoResponse(visitor_list aVisitor)
		{
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { NoResponseSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { NoResponseOther(aVisitor); }
		}

		private void NoResponseSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "L";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.NO_RESPONSE;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void NoResponseOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zc";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.NO_RESPONSE;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void NoChat(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { NoChatSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { NoChatOther(aVisitor); }
		}

		private void NoChatSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "M";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.NO_CHAT;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void NoChatOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zd";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.NO_CHAT;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Every operator other than this one takes the Other branch.
		/// </summary>
		private void ChatEnd(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { ChatEndSelf(aVisitor); }
			else { ChatEndOter(aVisitor); }
		}

		private void ChatEndSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "N";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CHAT_END;
			aVisitor.RequestedTime = DateTime.Now;
			// LiveART is replaced only when ClassART returns a non-empty value, so an ART captured
			// earlier, for example on a handoff, survives.
			if (ClassART.GetART(aVisitor.visitor_id) != String.Empty) { aVisitor.LiveART = ClassART.GetART(aVisitor.visitor_id); }
		}

		private void ChatEndOter(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "ze";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CHAT_END;
			aVisitor.RequestedTime = DateTime.Now;
			// If this agent was monitoring the ended chat, the monitor is closed for this visitor.
			if (ClassDataContainer.ALMonitorChats.Contains(aVisitor.chat_id)) { new ClassEndMonitoring().EndMonitorChat(aVisitor.visitor_id, true); }
		}

		private void ConferenceEnd(visitor_list aVisitor)
		{
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			// Membership is tested on the comma-split list of id strings. Example: with my id 45,
			// "12,45" gives Self, but "145" does not, and neither does "12, 45" because of the
			// leading space.
			if (aVisitor.confOperatorIds.Split(new[] { ',' }).Contains(ClassMain.gObjOperatorLogin.operator_id.ToString()))
			{ConferenceEndSelf(aVisitor);return;}
			ConferenceEndOther(aVisitor);
		}

		private void ConferenceEndSelf(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "O";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE_END;
			aVisitor.RequestedTime = DateTime.Now;
			// Drops the chat from the operator's conference chat ids before ending it.
			if (ClassMain.gObjOperatorLogin.ConferenceChatIDs.Contains(aVisitor.chat_id)) { ClassMain.gObjOperatorLogin.ConferenceChatIDs.Remove(aVisitor.chat_id); }
			// The owning operator acknowledges the visitor's chat end. A participant ends only its
			// own view of the conference.
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { new ClassEndChat().VisitorEndedChatSendACK(aVisitor); }
			else { new ClassConferenceEnd().EndSelectedVisitorConference(aVisitor.visitor_id); }
			// Runs last, after the chat ids are updated, so the logout check sees the conference
			// as gone.
			new ClassLogout().CheckChatAndCallLogout();
		}

		private void ConferenceEndOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "zf";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CONFERENCE_END;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void Queueing(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "P";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.QUEUING;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void Browsing(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			ClassMessageWaitTimeIndication.RemoveThisVisitorQueryWaitTime(aVisitor.visitor_id);
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "Q";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.BROWSING;
			if (ClassMain.ObjFilterData.IsRemoveAllFilter || ClassMain.ObjFilterData.IsBrowsing)
			{
				if (!ProcessVisitorManipulation.ListSoundPlay.Contains(SoundPlay.VisitorOnline))
				{
					ProcessVisitorManipulation.ListSoundPlay.Add(SoundPlay.VisitorOnline);
				}
			}
		}

		private void Declined(visitor_list aVisitor)
		{
			ClassConferenceMain.RemoveAllOperatorFromConferenceList(aVisitor);
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { DeclinedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { DeclinedOther(aVisitor); }
		}

		private void DeclinedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "R";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.DECLINED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void DeclinedOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "R";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.DECLINED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Canceled does not clear conference operators; it goes straight to the Self or Other
		/// split.
		/// </summary>
		private void Canceled(visitor_list aVisitor)
		{
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { CanceledSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { CanceledOther(aVisitor); }
		}

		private void CanceledSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "S";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CANCELED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void CanceledOther(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "S";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.CANCELED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// A re-request has no Self or Other split and no side effects beyond the label and
		/// timestamp.
		/// </summary>
		private void ReRequested(visitor_list aVisitor)
		{
			aVisitor.VisitorStatusOnList = "T";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.RE_REQUEST;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Blocked checks the chat id and applies one label, whoever owns the visitor.
		/// </summary>
		private void Blocked(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "U";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.BLOCKED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		private void Accepted(visitor_list aVisitor)
		{
			if (aVisitor.operator_id == ClassMain.gObjOperatorLogin.operator_id) { AcceptedSelf(aVisitor); }
			else if (aVisitor.operator_id != ClassMain.gObjOperatorLogin.operator_id) { AcceptedOther(aVisitor); }
		}

		private void AcceptedSelf(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "zg";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.ACCEPTED;
			// The Self branch stamps RequestedTime in UTC, while the Other branch uses local time.
			aVisitor.RequestedTime = DateTime.Now.ToUniversalTime();
		}

		private void AcceptedOther(visitor_list aVisitor)
		{
			ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
			aVisitor.VisitorStatusOnList = "zg";
			aVisitor.VisitorStatusText = ClassMain.ObjVisitorStatusText.ACCEPTED;
			aVisitor.RequestedTime = DateTime.Now;
		}

		/// <summary>
		/// Ends the visitor's chat, removes it from the list and caches, and clears the chat panel
		/// if it was selected. Any exception is logged with code 41603 and not rethrown, so callers
		/// continue.
		/// </summary>
		internal void Left(visitor_list aVisitor)
		{
			try
			{
				ClassInChatting.CheckChatIDForThisVisitor(aVisitor);
				new ClassEndChat().LeftVisitorChatEnd(aVisitor);
				VisitorRemove(aVisitor);
				// The selection id is not touched by VisitorRemove, so this comparison still sees
				// the visitor that was selected.
				if (ClassMain.ListPanelSelectedVisitorID == aVisitor.visitor_id) { ClassChatCommon.ClearMessageInChatPanel("Left"); }
			}
			catch (Exception ex) 
			{
				ClassErrorLog.ToErrorAllLog(ex.Message + Environment.NewLine + ex.StackTrace, 41603);
			}
		}
		/// <summary>
		/// Sets IsMonitoring; AnalyzeVisitorStatusAndUpdateOnList calls it after every dispatch.
		/// </summary>
		private void EnableDisableMonitor(visitor_list aVisitor, bool aIsMonitor)
		{
			aVisitor.IsMonitoring = aIsMonitor;
		}

		/// <summary>
		/// Static removal shared by any caller. It removes the list row first, then the cached
		/// visitor and its navigation history.
		/// </summary>
		internal static void VisitorRemove(visitor_list aVisitor)
		{
			ProcessVisitorManipulation.ObjProcessVisitorWithUI.RemoveVisitorFromList(aVisitor.visitor_id);
			// Left can run while DoFilter walks the visitors. DoFilter enumerates a copy of
			// HashVisitors.Values, so removing an entry here does not disturb that loop.
			ClassDataContainer.HashVisitors.Remove(aVisitor.visitor_id);
			// With the navigation entry gone, a later row built for this id shows page_count 0 and
			// an empty current_page.
			ClassDataContainer.HashNavigations.Remove(aVisitor.visitor_id);
		}
	}
}
