using Telvovio.General;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Příznak výčtu (priz_vycet) of a filing plan: whether the plan keeps a list. Only the value the detail
  /// sets is written: 0, the value GSslsspl's defaults give.
  /// </summary>
  public static class GGinpv0nEnum
  {
    public static GInt16 Bez_vycetky => new GInt16(0);
  }
}
