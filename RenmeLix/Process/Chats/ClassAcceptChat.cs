/*
 * Accepts waiting visitor chats for the logged-in operator from three entry points: the list-panel
 * selection, the visitors from GetAllAssignedVisitors in auto mode, and the head of the queue. All
 * three funnel into the private AcceptChat. It checks the operator's chat limit and the visitor's
 * entry in ClassDataContainer.HashVisitors, then sends the accept request to the server. It parses
 * the confirmation, hands it to ClassInitiateChat to open the chat, and then calls StartART. Queue
 * order comes from GetTopRequestedVisitorIdV2.
 */
namespace RenmeLix.Process.Chats
{
    using RenmeLix.Common;
    using RenmeLix.Common.Input;
    using RenmeLix.Data;
    using RenmeLix.Data.Chats;
    using RenmeLix.Data.Visitors;
    using VisitorStatus = RenmeLix.Common.VisitorStatus;
    using RenmeLix.Process.AppParser;
    using RenmeLix.Process.UserInterfaces;
    using RenmeLix.Process.Visitors;
    using RenmeLix.ServerCommunication;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    class ClassAcceptChat
    {
        internal void AcceptChat()
        {
            // The session ID of the selection is read before the private AcceptChat runs, so an
            // error in this lookup is not caught by that method's handler. This is a manual
            // accept, which shows alerts and asks for no focus.
            AcceptChat(ClassMain.ListPanelSelectedVisitorID, VisitorData.GetThisVisitor(ClassMain.ListPanelSelectedVisitorID).session_id, false, false);

            // Logged after every attempt, whether accepted, refused or failed, because the private
            // method returns early or swallows errors instead of throwing.
            ClassMain.CHECK_POINT1("Accept Chat from Context Menu :", ClassMain.ListPanelSelectedVisitorID.ToString());
        }

        internal void AutoAcceptChat()
        {
            // Auto mode skips the status check and shows no alerts. The chat limit is still tested
            // for each visitor, so any visitor reached while the limit is met is only logged as
            // MaxChat.
            foreach (visitor_list visitor in new ClassGetFilteredVisitorsFromExisting().GetAllAssignedVisitors())
            {
                AcceptChat(visitor.visitor_id, visitor.session_id, true, false);
            }
        }

        /// <summary>
        /// Checks run in order, and each refusal returns early: chat limit, then presence in
        /// HashVisitors, then status (manual accepts only). Only after all three pass is the server
        /// contacted. Every exception, including server and parse failures, is logged here and not
        /// rethrown.
        /// </summary>
        private void AcceptChat(int aVisitorID, int aSessionID, bool IsAuto, bool IsNeedFocus)
        {
            try
            {
                Console.WriteLine("Accept Chat-1");
                // The limit test comes first so a full operator never contacts the server. For
                // example, with max_chat 3 and three IDs already in my_chatting_visitor_ids, the
                // accept stops here.
                if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count >= ClassMain.gObjOperatorLogin.max_chat)
                {
                    Console.WriteLine("Accept Chat-2");
                    ClassErrorLog.ToInformationAllLog("ERROR : ACCEPT CHAT - MAX CHAT", (int)AssignCode.AcceptChat.MaxChat);
                    if (!IsAuto)
                    {
                        Console.WriteLine("Accept Chat-3");
                        ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : ACCEPT CHAT : MAX CHAT");
                    }
                    return;
                }

                if (!ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
                {
                    Console.WriteLine("Accept Chat-4");
                    ClassErrorLog.ToInformationAllLog("ERROR : ACCEPT CHAT - No Data", (int)AssignCode.AcceptChat.NoData);
                    return;
                }

                // For a manual accept, this becomes true when the visitor may be taken: it is
                // Assigned to this operator, or it is still Requested.
                var Assigned = false;

                if (!IsAuto && ClassDataContainer.HashVisitors[aVisitorID].visitor_status == (int)VisitorStatus.Assigned &&
                                 ClassDataContainer.HashVisitors[aVisitorID].operator_id == ClassMain.gObjOperatorLogin.operator_id)
                {
                    Console.WriteLine("Accept Chat-5");
                    Assigned = true;
                }

                // A Requested visitor may be taken whatever its operator_id is.
                if (!IsAuto && Assigned == false && ClassDataContainer.HashVisitors[aVisitorID].visitor_status == (int)VisitorStatus.Requested)
                {
                    Console.WriteLine("Accept Chat-6");
                    Assigned = true;
                }

                // A manual accept of any other case is refused with an alert, for example a
                // visitor Assigned to a different operator.
                if (!IsAuto && Assigned == false)
                {
                    Console.WriteLine("Accept Chat-7");
                    ClassErrorLog.ToInformationAllLog("ERROR : ACCEPT CHAT - Denied", (int)AssignCode.AcceptChat.Denied);
                    ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : ACCEPT CHAT : DENIED - ASSINED FOR OTHER.");
                    return;
                }

                // The confirmation drives ClassInitiateChat over HTTP, and the caller's focus flag
                // is passed through.
                ClassServerConfirmation ObjClassServerConfirmation = ParseData(SendToServer(aVisitorID, aSessionID));
                Console.WriteLine("Accept Chat-9");
                new ClassInitiateChat().AcceptChat(ObjClassServerConfirmation, (int)ConnectionType.Http, IsNeedFocus, InitiateChatMode.AcceptChat);

                // Runs on a separate ClassInitiateChat instance for the same visitor, after the
                // chat has been opened.
                new ClassInitiateChat().StartART(aVisitorID);

            }
            catch (Exception e)
            {
                ClassErrorLog.ToErrorAllLog("Accept Chat:" + e.Message, (int)DisplayCode.AcceptChat.FailedWhileAcceptingChat);
            }
        }

        internal void AcceptChatFromQueueV2()
        {
            // The visitor picked is the oldest one Assigned to this operator, or failing that the oldest Requested
            // one; a visitor ID of 0 means the queue is empty.
            var ObjVisitor = GetTopRequestedVisitorIdV2();

            if (ObjVisitor.visitor_id == 0)
            {
                return;
            }

            // Checked before the visitor is passed on, so a full operator sees only this alert and
            // nothing is logged.
            if (ClassMain.gObjOperatorLogin.my_chatting_visitor_ids.Count >= ClassMain.gObjOperatorLogin.max_chat)
            {
                ClassMain.G_OBJ_MAIN_WINDOW.ShowAlertMessage("ERROR : ACCEPT CHAT : MAX CHAT");
                return;
            }

            // Passed as a manual accept with focus, so the status check applies.
            // GetTopRequestedVisitorIdV2 picks only visitors that are Assigned to this operator or
            // Requested, which that check accepts.
            AcceptChat(ObjVisitor.visitor_id, ObjVisitor.session_id, false, true);
        }

        private ClassServerConfirmation ParseData(string aServerData)
        {
            Console.WriteLine("Accept Chat-8:" + aServerData);
            // Keeps the text from the '{' of the first "}{" boundary onward. A reply like
            // {"a":1}{"b":2} is therefore parsed as {"b":2}. With no boundary, IndexOf gives -1,
            // the offset becomes 0, and the whole string is parsed.
            aServerData = aServerData.Substring(aServerData.IndexOf("}{") + 1);
            ClassServerConfirmation ObjClassServerConfirmation = new ClassJSONParser().JSONParseDataForServerConfirmation(aServerData);

            return ObjClassServerConfirmation;
        }

        /// <summary>
        /// Builds the accept URL from the operator's partner and operator IDs plus the visitor and
        /// session, downloads the reply and logs it. On failure it logs the URL and any reply
        /// received, then rethrows to the private AcceptChat's handler.
        /// </summary>
        private string SendToServer(int aVisitorID, int aSessionID)
        {
            string URL = string.Empty;
            string ServerResponse = string.Empty;
            
            try
            {
                URL = new ParamForChats().AcceptChatV2(ClassMain.gObjOperatorLogin.partner_id, 
                                                       ClassMain.gObjOperatorLogin.operator_id, 
                                                       aVisitorID, 
                                                       aSessionID);
                ServerResponse = new ClassServerCommuniation().DownloadData(URL);
                ClassErrorLog.ToInformationAllLog("ACCEPT CHAT : RES : " + ServerResponse, (int)AssignCode.AcceptChat.ChatAccepted);
                return ServerResponse;
            }
            catch (Exception exception)
            {
                ClassErrorLog.ToInformationAllLog("ERR :ACCEPT CHAT :REQ : " + URL + ",RES : " + ServerResponse, (int)AssignCode.AcceptChat.FailedWorkAccept);
                throw exception;
            }
        }

        /// <summary>
        /// Visitors assigned to this operator always come before Requested ones; within a status the earliest
        /// updated_on wins. Returns an empty visitor_list with ID 0 when there is none.
        /// </summary>
        internal visitor_list GetTopRequestedVisitorIdV2()
        {
            // With an empty visitor table, the empty visitor_list with ID 0 is returned without
            // running the queries.
            if (ClassDataContainer.HashVisitors.Count < 1)
            {
                return new visitor_list();
            }

            try
            {
                // Only Assigned visitors whose operator_id matches this operator count; visitors
                // assigned to other operators are ignored here.
                List<visitor_list> ObjVisitorListAssigned = GetVisitorList((int)VisitorStatus.Assigned)
                         .Where(t => t.operator_id == ClassMain.gObjOperatorLogin.operator_id).ToList();

                if (ObjVisitorListAssigned.Count > 0)
                {
                    return ObjVisitorListAssigned[0];   //It shall have the list of all the Assigned Visitors which need a pickup
                }
                else
                {
                    var ObjVisitorListRequested = GetVisitorList((int)VisitorStatus.Requested);

                    if (ObjVisitorListRequested.Count > 0)
                    {
                        return ObjVisitorListRequested[0];   //It shall have the list of all the Requested Visitors which need a pickup
                    }

                    return new visitor_list();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Older form that returns only an ID: the oldest Assigned visitor of any operator, or else
        /// the oldest Requested one, with visitor_id breaking updated_on ties. It returns 0 when
        /// there is none, because FirstOrDefault over no ints gives 0.
        /// </summary>
        internal int GetTopRequestedVisitorIdV1()
        {
            if (ClassDataContainer.HashVisitors.Count < 1)
            {
                return 0;
            }

            int aVisitorID = 0;

            try
            {
                aVisitorID = ClassDataContainer.HashVisitors.Values.Cast<visitor_list>()
                                  .Where(visitor => visitor.visitor_status.Equals((short)VisitorStatus.Assigned)).OrderBy(visitor => visitor.updated_on).ThenBy(v => v.visitor_id).Select(visitor => visitor.visitor_id).FirstOrDefault();

                if (aVisitorID == 0)
                {
                    aVisitorID = ClassDataContainer.HashVisitors.Values.Cast<visitor_list>()
                                .Where(visitor => visitor.visitor_status.Equals((short)VisitorStatus.Requested)).OrderBy(visitor => visitor.updated_on).ThenBy(visitor=>visitor.visitor_id).Select(visitor => visitor.visitor_id).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return aVisitorID;
        }

        /// <summary>
        /// Filters HashVisitors by status and sorts by updated_on ascending. LINQ OrderBy is
        /// stable, so equal timestamps keep the table's enumeration order.
        /// </summary>
        private List<visitor_list> GetVisitorList(int aVisitorStatus)
        {
            return ClassDataContainer.HashVisitors.Values.Cast<visitor_list>()
                         .Where(t => t.visitor_status == aVisitorStatus)
                         .OrderBy(t => t.updated_on).ToList();
        }

        /// <summary>
        /// Same filter and order as GetVisitorList, but returns only the visitor IDs.
        /// </summary>
        private List<int> GetVisitorListID(int aVisitorStatus)
        {
            return ClassDataContainer.HashVisitors.Values.Cast<visitor_list>()
                         .Where(t => t.visitor_status == aVisitorStatus).OrderBy(t => t.updated_on).Select(t => t.visitor_id).ToList();
        }
    }
}
