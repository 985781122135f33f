/*
 * Empty concrete class with a public parameterless constructor.
 */
namespace RenmeLix.Process.Base
{
    class ClassBase
    {
        public ClassBase()
        {
        }
    }
}
