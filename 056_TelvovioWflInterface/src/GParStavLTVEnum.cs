namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Stav LTV komponenty
  /// </summary>
  /// <remarks>C#: public enum GParStavLTVEnum</remarks>
  public enum GParStavLTVEnum
  {
    /// <summary>
    /// Explicit values with gaps; no member has the value zero.
    /// </summary>
    KeKompletaci = 20,
    KompletaceNedokoncena = 30,
    Zkompletovano = 50,
    Nezkompletovano = 60
  }
}
