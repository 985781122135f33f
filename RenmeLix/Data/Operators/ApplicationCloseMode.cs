/*
 * Twelve reasons the application can close, numbered 1 to 12, running from a logout click to
 * session expiry.
 */
namespace RenmeLix.Data.Operators
{
    enum ApplicationCloseMode
    {
        LogoutClicked       =   1,
        OperatorTermination =   2,
        OperatorLoginAnother=   3,
        ApplicationPingTimeout  =4,
        LoginFailure        =   5,
        LogoutFailure       =   6, 
        ServerIrregularResponse=7,
        ApplicationKilled   =   8,
        ShutDownCalled      =   9,
        ApplicationUpdated  =   10,
        ApplicationClose =  11,
		SessionExpired = 12
    }
}
