/*
 * Abstract base that requires only an AddVisitor implementation.
 */
namespace RenmeLix.Process.Base
{
    abstract class BaseVisitor
    {
        abstract internal void AddVisitor();
        protected BaseVisitor()
        {
        }
    }
}
