using Telvovio.General;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// The external system that stands for an internal organisational unit (OOP): the detail of an external
  /// system (vas.intsext) shows it read-only. No source gives its identifier; ours is chosen in the
  /// "0000AIE" series of the external systems (0000AIE00006 is the unknown one).
  /// </summary>
  public static class OOP
  {
    public static GString IxsIntOj => new GString("0000AIE000OJ");
  }
}
