/*
 * Three chat toolbar button actions, numbered 1 to 3.
 */
namespace RenmeLix.Common
{
    enum ToolBarChatButtonLocal
    {
        Invite = 1,
        Accept = 2,
        Decline = 3
    }
}
