/*
 * Declares a panel class whose ShowCannedMessage method has an empty body.
 */
namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassInfoPanelCannedMessage
    {
        internal void ShowCannedMessage()
        {
        }
    }
}
