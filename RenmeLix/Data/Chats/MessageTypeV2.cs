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
        13 : Operator Typing
        14 : Visitor Typing
        16 : Chat End
        18 : Operator Expired
        19 : Operator Logoff
        20 : Chat End By Operator
        21 : Monitoring
     */
    public enum MessageTypeV2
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
        /// <summary>
        /// Same number means different things across versions; check which enum a payload uses.
        /// </summary>
        _ChatEnd = 16,
        _OperatorExpired=18,
       _OperatorLogoff =19,
        _ChatEndByOperator=20,
        _Monitoring = 21,
        _MonitoringPushURLOperator = 52,
        _MonitoringPushImageOperator = 53,
        _MonitoringPushFileOperator = 54

    };
}
