/*
 * Declares ClassQualityAnalyzer with one internal method, ShowQualityAnalyzer, which takes no
 * arguments.
 */
namespace RenmeLix.Process.Visitors.InfoPanel
{
    class ClassQualityAnalyzer
    {
        internal void ShowQualityAnalyzer()
        {
        }
    }
}
