/*
 * Abstract subclass of Chatting that adds nothing, so concrete subclasses must implement every
 * Chatting step.
 */
namespace RenmeLix.Process.Base
{
    abstract class OperatorChat : Chatting
    {
        protected OperatorChat()
        {
        }
    }
}
