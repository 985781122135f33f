using RenmeLix.Common;
using RenmeLix.Common.Global;
using RenmeLix.Data;
using RenmeLix.Data.Operators;
using RenmeLix.Data.Settings;
using RenmeLix.RemoteCommands.Common;

namespace RenmeLix.Process.Settings
{
  /// <summary>
  /// No members yet.
  /// </summary>
  internal class ParamForSettings
  {
  }
}
