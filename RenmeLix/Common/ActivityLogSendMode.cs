/*
 * Lists the two activity-log send modes, numbered 0 and 1.
 */
namespace RenmeLix.Common
{
    public enum ActivityLogSendMode
    {
        LogoutTimeCalled = 0,
        CyclicSend = 1
    }
}
