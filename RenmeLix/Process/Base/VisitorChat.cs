/*
 * Empty abstract base that only subclasses can instantiate.
 */
namespace RenmeLix.Process.Base
{
    abstract class VisitorChat
    {
        protected VisitorChat()
        {
        }
    }
}
