namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Závažnost výsledku hodnoty verifikace pro daný artefakt.
  /// </summary>
  /// <remarks>C#: public enum GSignatureVerifyValidityEnum</remarks>
  public enum GSignatureVerifyValidityEnum
  {
    /// <summary>
    /// Platný
    /// </summary>
    Valid = 0,

    /// <summary>
    /// Neplatný s nedostatkem závažnosti pro zamítnutí operace.
    /// </summary>
    Warning = 1,

    /// <summary>
    /// Neplatný s nezbytností zamítnutí operace.
    /// </summary>
    Error = 2
  }
}
