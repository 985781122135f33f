/*
 * Empty type with no fields or methods.
 */
using RenmeLix.Common;

namespace RenmeLix.Data.InfoPanel
{
    class ClassContacts
    {
    }
}
