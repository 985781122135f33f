/*
 * Declares an empty internal class in the settings namespace.
 */
using RenmeLix.Common;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Settings;

namespace RenmeLix.Process.Settings
{
  internal class ParamForSettings
  {
  }
}
