/*
 * Declares ClassInMonitoring with no members, so it carries no behavior.
 */
using System.Windows.Forms;

namespace RenmeLix.Process.Chats.Monitor
{
    class ClassInMonitoring
    {
    }
}
