/*
 * Message sender kinds: Operator is 0 and Visitor is 1.
 */
namespace RenmeLix.Common
{
    enum MessageSenderType
    {
        Visitor = 1,
        Operator = 0,
    }
}
