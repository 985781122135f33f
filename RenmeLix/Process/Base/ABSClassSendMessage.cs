/*
 * Abstract base that makes each concrete subclass implement sending to the server.
 */
namespace RenmeLix.Process.Base
{
    abstract class ABSClassSendMessage
    {
        public abstract void SendMessageToServer();
    }
}
