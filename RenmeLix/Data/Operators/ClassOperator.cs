/*
 * Declares ClassOperator with no members, so it holds no state or behavior.
 */
namespace RenmeLix.Data.Operators
{
    class ClassOperator
    {
    }
}
