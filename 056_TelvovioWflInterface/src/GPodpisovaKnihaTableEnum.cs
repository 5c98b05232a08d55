using System.ComponentModel;

namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Tabulka pro otevření příslušného dialogu.
  /// </summary>
  /// <remarks>C#: public enum GPodpisovaKnihaTableEnum</remarks>
  public enum GPodpisovaKnihaTableEnum
  {
    /// <summary>
    /// The Description attribute holds the lower-case table name that goes with each member.
    /// </summary>
    [Description("wflszps")]
    WFLSZPS,
    [Description("wflhzps")]
    WFLHZPS
  }
}
