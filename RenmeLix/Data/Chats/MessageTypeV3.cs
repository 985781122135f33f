using System;
namespace RenmeLix.Data.Chats
{
    /*
        Message Type

        -1 : Message Failed
        0 : Plain Message
        1 : Messsage
        2 : Monitor By Operator
        3 : Monitor By Both
        4 : System Message
        5 : Push URL
        6 : Send Image
             
        7 : Upload File
        8 : Chat Forward
        9 : Chat Conference Join
        10 : Chat Conference Left
        11 : CoBrowse
        12 : Remote Desktop
        13 : Send operator is typing
        14 : Send visitor is typing
        15 : Send operator is Expired
        16 : Send operator is Logoff
        17 : Send Chat end by operator
        18 : Send Chat end by visitor
     * 19-operator NOT TYPING
     * 20-VISITOR NOT TYPING
     * 21-FileUploadErrorForClient
     * 22-FileUploaddetails
     * 23-Conference End By Operator
     * 52-Monitoring receive Push URl from other operator
     * 53-Monitoring receive Push Image from other operator
     * 54-Monitoring receive Push File from other operator
     */
    public enum MessageTypeV3
    {
        _MessageFailed = -1,
        _PlainMessage = 0,
        _Message =1,
        _MonitorOperator = 2,
        _MonitorBoth = 3,
        _SystemMessage = 4,
        _PushURL = 5,
        _SendImage = 6,
        _FileUpload = 7,
        _ChatForward = 8,
        _ChatConferenceJoin = 9,
        _ChatConferenceLeft = 10,
        _CoBrowse = 11,
        _RemoteDesktop = 12,
        _OperatorTyping = 13,
        _VisitorTyping=14,
        _OperatorExpired=15,
       _OperatorLogoff =16,
       _ChatEndByOperator=17,
       _ChatEndByVisitor=18,
       _OperatorNotTyping=19,
       _VisitorNotTyping=20,
       _FileUploadErrorForClient=21,
       _FileUploadDetails=22,
       _ConferenceEndByOperator=23,
       /// <summary>
       /// 52 to 54 match MessageTypeV2.
       /// </summary>
       _MonitoringPushURLOperator = 52,
        _MonitoringPushImageOperator = 53,
        _MonitoringPushFileOperator = 54

    };
}
