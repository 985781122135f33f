namespace RenmeLix.Common
{
    /// <summary>
    /// Log reference numbers of the accept chat steps (ClassAcceptChat).
    /// </summary>
    internal class AssignCode
    {
        internal enum AcceptChat
        {
            MaxChat             = 60101,
            NoData              = 60102,
            Denied              = 60103,
            ChatAccepted        = 60104,
            FailedWorkAccept    = 60105
        }
    }

    /// <summary>
    /// Log reference numbers of failures reported while accepting a chat.
    /// </summary>
    internal class DisplayCode
    {
        internal enum AcceptChat
        {
            FailedWhileAcceptingChat = 60111
        }
    }

    /// <summary>
    /// How a chat was accepted. ClassInitiateChat.AcceptChat takes the value as the visitor's new
    /// status, so a chat accepted over HTTP gets 15, chatting (VisitorStatus.CHATTING), the same
    /// value a forwarded chat passes.
    /// </summary>
    internal enum ConnectionType
    {
        Http = 15
    }
}
