using System;
using System.Text;
using System.Threading;
using RenmeLix.Data;
using System.Windows.Forms;
using RenmeLix.DATASTRUCTURE.Chats.CommonChats;
using RenmeLix.Common;
using RenmeLix.Process.Chats;

namespace RenmeLix.Process.Chats
{
    /// <summary>
    /// A single background thread drains HashHoldChatMessages to the server in FIFO order. When the
    /// queue is empty, the thread suspends itself.
    /// </summary>
    class SendMessage
    {
        internal static Thread ThreadSendMessage = null;

        /// <summary>
        /// Each construction starts a new thread and overwrites ThreadSendMessage.
        /// </summary>
        public SendMessage()
        {
            InitThread();
        }

        internal static void InitThread()
        {
            ThreadSendMessage = new Thread(new ThreadStart(SendMessageToServer));
            ThreadSendMessage.Start();
        }

        /// <summary>
        /// Wakes the sender as needed. Resume only applies to the suspended states; a stopped
        /// thread is started again.
        /// </summary>
        internal static void StartToSend()
        {
            if (ThreadSendMessage.ThreadState == ThreadState.Running)
            {
                return;
            }
            
            if ((ThreadSendMessage.ThreadState == ThreadState.SuspendRequested) || (ThreadSendMessage.ThreadState == ThreadState.Suspended))
            {
                ThreadSendMessage.Resume();
                return;
            }

            if ((ThreadSendMessage.ThreadState == ThreadState.StopRequested) || (ThreadSendMessage.ThreadState == ThreadState.Stopped))
            {
                ThreadSendMessage.Start();
            }
        }

        void StopToSend()
        {
            ThreadSendMessage.Suspend();
        }

        /// <summary>
        /// Loops after each pass. The Suspend call blocks until StartToSend resumes
        /// the thread.
        /// </summary>
        private static void SendMessageToServer()
        {
            while (true)
            {
                // After logout the thread ends, so StopAllThread's Resume and Abort find it running or
                // gone; the console's next start makes a new one.
                if (ClassMain.IsApplicationLogoutCalled == true)
                {
                    return;
                }
                if (ClassDataContainer.HashHoldChatMessages.Count < 1)
                {
                    ThreadSendMessage.Suspend();
                    continue;
                }

                try
                {
                    DoPostMessage(true);
                }
                catch(Exception)
                {
                }
            }
        }

        internal delegate void DelegateShowART(int aVisitorID, DateTime aResponseTime);
        /// <summary>
        /// Posts the message at the head of the queue. It is dequeued only on an "OK" reply, so any
        /// other reply posts the same message again. IsFirst allows one retry after an exception,
        /// then the message is dropped.
        /// </summary>
        private static void DoPostMessage(bool IsFirst)
        {
            // Once logout has been called, sending stops and the remaining messages stay in the
            // queue.
            if (ClassMain.IsApplicationLogoutCalled == true)
            {
                return;
            }

            RenmeLix.DATASTRUCTURE.Chats.CommonChats.SendMessage ObjSendMessage = default(RenmeLix.DATASTRUCTURE.Chats.CommonChats.SendMessage);

            if (ClassDataContainer.HashHoldChatMessages.Count > 0)
            {
                try
                {
                    ObjSendMessage = (RenmeLix.DATASTRUCTURE.Chats.CommonChats.SendMessage)ClassDataContainer.HashHoldChatMessages.Peek();
                    RenmeLix.DATASTRUCTURE.Chats.CommonChats.PostMessageServerResponse Obj = RenmeLix.Process.AppParser.ClassJSONParser.JSONParsePostMessageResponse(ServerCommunication.ClassServerCommunication2.PostMessageToServer(ObjSendMessage.URL, ObjSendMessage.Parameter));
                    if (Obj.message.Equals("OK"))
                    {
                        // Visitor chats record the message with the server receive time and
                        // refresh the response time display on the UI thread. Operator chats only
                        // record it.
                        if (ObjSendMessage.ChatReference.GetType().Equals(typeof(RenmeLix.Data.Chats.ChatInfo)))
                        {
                            // Types 1 to 3 carry text. Any other type carries PushURLData, and its
                            // server form is what gets recorded.
                            if (ObjSendMessage.MessageType == 1 || ObjSendMessage.MessageType == 2 || ObjSendMessage.MessageType == 3)
                            {
                                ClassVisitorChatMain.AddMessageToList((RenmeLix.Data.Chats.ChatInfo)ObjSendMessage.ChatReference, ObjSendMessage.Message.ToString(), Obj.recived_on, ObjSendMessage.MessageType);
                            }
                            else
                            {
                                RenmeLix.Data.Chats.PushURLData ObjPushURLData = (RenmeLix.Data.Chats.PushURLData)ObjSendMessage.Message;
                                ClassVisitorChatMain.AddMessageToList((RenmeLix.Data.Chats.ChatInfo)ObjSendMessage.ChatReference, ObjPushURLData.ToServerData, Obj.recived_on, ObjSendMessage.MessageType);
                            }
                            DelegateShowART ShowART = new DelegateShowART(ClassMain.ObjVisitorDataManipulation.ShowART);
                            ClassMain.G_OBJ_MAIN_WINDOW.Invoke(ShowART, new object[] { ((RenmeLix.Data.Chats.ChatInfo)ObjSendMessage.ChatReference).visitor_id, Obj.recived_on });
                        }
                        else if (ObjSendMessage.ChatReference.GetType().Equals(typeof(RenmeLix.Data.Chats.OperatorChatInfo)))
                        {
                            Operators.ClassOperator2OperatorChatMain.AddMessageToListBackground((RenmeLix.Data.Chats.OperatorChatInfo)ObjSendMessage.ChatReference, ObjSendMessage.Message.ToString(), Obj.recived_on, ObjSendMessage.MessageType);
                        }
                        ClassDataContainer.HashHoldChatMessages.Dequeue();
                       
                    }
                }
                catch (Exception Obj)
                {
                    ClassErrorLog.ToErrorAllLog("MSG-SEND:" + ObjSendMessage.Parameter + Environment.NewLine + Obj.Message, 432012);
                    // First failure: the same head message is retried once. Second failure: it is
                    // recorded locally with -1, dequeued, and the user is told it failed.
                    if (IsFirst)
                    {
                        DoPostMessage(false);
                    }
                    else
                    {
                        try
                        {
                            if (ObjSendMessage.ChatReference.GetType().Equals(typeof(RenmeLix.Data.Chats.ChatInfo)))
                            {
                                if (ObjSendMessage.MessageType == 1 || ObjSendMessage.MessageType == 2 || ObjSendMessage.MessageType == 3)
                                {
                                    ClassVisitorChatMain.AddMessageToList((RenmeLix.Data.Chats.ChatInfo)ObjSendMessage.ChatReference, ObjSendMessage.Message.ToString(), -1);
                                }
                                else
                                {
                                    RenmeLix.Data.Chats.PushURLData ObjPushURLData = (RenmeLix.Data.Chats.PushURLData)ObjSendMessage.Message;
                                    ClassVisitorChatMain.AddMessageToList((RenmeLix.Data.Chats.ChatInfo)ObjSendMessage.ChatReference, ObjPushURLData.SavedData.ToString(), -1);
                                }
                            }
                            else if (ObjSendMessage.ChatReference.GetType().Equals(typeof(RenmeLix.Data.Chats.OperatorChatInfo)))
                            {
                                Operators.ClassOperator2OperatorChatMain.AddMessageToListBackground((RenmeLix.Data.Chats.OperatorChatInfo)ObjSendMessage.ChatReference, ObjSendMessage.Message.ToString(), ClassCommonProcess.LocalTimeToServer(DateTime.Now), ObjSendMessage.MessageType);
                            }
                        }
                        catch(Exception Obj2)
                        {
                            ClassErrorLog.ToInformationAllLog(Obj2.Message, 4229);
                        }
                        // Dequeues after the second failure so one bad message can't block the
                        // rest of the queue.
                        ClassDataContainer.HashHoldChatMessages.Dequeue();
                        ClassMain.G_OBJ_MAIN_WINDOW.Invoke(new DelegateShowErorMessage(ShowMessage), new object[] { ObjSendMessage.Message });
                    }
                    
                }
            }
            else
            {
                ThreadSendMessage.Suspend();
            }
        }

        internal delegate void DelegateShowErorMessage(string aMessage);

        internal static void ShowMessage(string aMessage)
        {
            // The failed text goes into the displayed line inside brackets, with a trailing break
            // tag for the chat panel.
            ClassChatCommon.DisplayThisMessage(ClassMain.gAppsResource.GetString("CHAT.MESSAGE.SendFailed") + "- [" + aMessage + "]</br>");
        }

        private static void SendMessageToServerAtt1()
        {
            if (ClassDataContainer.HashHoldChatMessages.Count > 0)
            {
                try
                {
                    DownloadData(ClassDataContainer.HashHoldChatMessages.Peek() as string);
                    ClassDataContainer.HashHoldChatMessages.Dequeue();
                }
                catch (Exception)
                {
                    try
                    {
                        DownloadData(ClassDataContainer.HashHoldChatMessages.Peek() as string);
                        ClassDataContainer.HashHoldChatMessages.Dequeue();
                    }
                    catch (Exception)
                    {
                        ClassDataContainer.HashHoldChatMessages.Dequeue();
                    }

                }
                SendMessageToServerAtt1();
            }
            else
            {
                ThreadSendMessage.Suspend();
                SendMessageToServerAtt1();
            }
        }

        private static string DownloadData(string aURL)
        {
            System.Net.WebResponse objWebResponse = null;
            try
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(aURL);
                ((System.Net.HttpWebRequest)webRequest).UserAgent = "TordaliaApplication Client";
                objWebResponse = webRequest.GetResponse();
                System.IO.StreamReader objStream = new System.IO.StreamReader(objWebResponse.GetResponseStream());
                return objStream.ReadToEnd();
            }
            catch (Exception Obj)
            {
                throw Obj;
            }
        }
    }




}
