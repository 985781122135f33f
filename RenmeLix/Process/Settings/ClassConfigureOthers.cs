/*
 * Declares an empty internal settings class with no members.
 */
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Settings
{
    class ClassConfigureOthers
    {
    }
}
