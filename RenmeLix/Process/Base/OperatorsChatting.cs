/*
 * Abstract base that requires a parameterless SendMessage implementation.
 */
namespace RenmeLix.Process.Base
{
    abstract class OperatorsChatting
    {
        abstract internal void SendMessage();

        protected OperatorsChatting()
        {
        }
    }
}
