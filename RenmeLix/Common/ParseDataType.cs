/*
 * Four kinds of parsed server data, numbered 1 through 4.
 */
namespace RenmeLix.Common
{
    enum ParseDataType
    {
        OperatorLogin = 1,
        VisitorUpdate = 2,
        OperatorLogout = 3,
        OperatorPing = 4
    }
}
