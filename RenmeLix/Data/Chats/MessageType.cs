namespace RenmeLix.Data.Chats
{
    /*
        Message type of a received chat message (ChatMessage.message_type), numbered as in
        MessageTypeV3 and as the console sends them (ClassVisitorChatMain, ClassPushURL,
        ClassMessageWaitTimeIndication).

        -1 : Failed to send
         0 : Query (the pre-chat query)
         1 : Visitor message (and operator message in a conference)
         2 : Operator message to operators only (monitoring, not shared)
         3 : Operator message seen by both (monitoring, shared)
         4 : Bot / system message
         5 : Push URL "url,label"
         6 : Image "src,alt"
         7 : File "url,label"
         8 : Chat forward notice (the forward itself comes as a service message)
         9 : Joined the conference
        10 : Left the conference
        14 : Visitor typing
        18 : Chat ended by visitor
        52-54 : URL, image, file pushed while monitoring, not shown to the visitor
     */
    public enum MessageType
    {
        FailedToSend = -1,
        Query = 0,
        Visitor = 1,
        MonitorOperator = 2,
        Operator = 3,
        BotMessage = 4,
        BlockedWord = 5,
        Image = 6,
        File = 7,
        OperatorDeflect = 8,
        VisitorJoinedConference = 9,
        OperatorLeftConference = 10,
        VisitorTypingChat = 14,
        VisitorClosedChat = 18,
        VisitorDeflectRequest = 52,
        VisitorDeflectImage = 53,
        VisitorDeflectFile = 54
    };

    /// <summary>
    /// Message types that count for the waiting time and the response time
    /// (visitor 1 or 7, operator 1 or 3).
    /// </summary>
    public enum MessageTypeLive
    {
        VisitorMessage = 1,
        VisitorResponse = 7,
        OperatorMessage = 1,
        OperatorResponse = 3
    };
}
