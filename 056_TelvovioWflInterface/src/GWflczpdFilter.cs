namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSZG.WflczpdFilter
  ///  </summary>
  /// <remarks>C#: public enum GWflczpdFilter</remarks>
  public enum GWflczpdFilter
  {
    /// <summary>
    /// Způsob doručení
    /// </summary>
    zpusob_dor,

    /// <summary>
    /// Aktivita
    /// </summary>
    aktivita,

    /// <summary>
    /// Kategorie způsobu doručení
    /// </summary>
    ktg_zp_dor
  }
}
