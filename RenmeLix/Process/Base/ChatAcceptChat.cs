/*
 * Empty abstract base; its protected constructor lets only subclasses be created.
 */
namespace RenmeLix.Process.Base
{
    abstract class ChatAcceptChat
    {
        protected ChatAcceptChat()
        {
        }
    }
}
