/*
 * Five modes for starting a chat, with Nothing as 0.
 */
namespace RenmeLix.Common
{
    public enum InitiateChatMode
    {
        Nothing         =0,
        AcceptChat      =1,
        ForwardAccept   =2,
        MonitorRequest  =3,
        ConferenceAccept=4
    }
    
}
