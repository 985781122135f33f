namespace RenmeLix
{
    /// <summary>
    /// Log reference numbers by kind of error, as passed to ClassErrorLog.
    /// </summary>
    internal class ERRORTYPE
    {
        internal const int SERVERCOM = 70100;
    }

    /// <summary>
    /// Log reference numbers of single messages, grouped by kind.
    /// </summary>
    internal class Messages
    {
        internal class DebugErrorCode
        {
            internal const int InvokingServer = 70201;
            internal const int ReturnServerResponse = 70202;
        }

        internal class ProcessErrorCode
        {
            internal const int InvokeServerFailure = 70301;
        }

        internal class ExceptionErrorCode
        {
            internal const int ProcessOperatorData_ChangeOperatorStatus = 70401;
        }

        internal class NotificationsErrorCode
        {
            internal const int NavigationV2 = 70501;
        }
    }
}
