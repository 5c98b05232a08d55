namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Volby pro vyhledávání v plných textech.
  /// </summary>
  /// <remarks>C#: public enum GHledaniFulltextFilterEnum</remarks>
  public enum GHledaniFulltextFilterEnum
  {
    /// <summary>
    /// Prohledávat jen aktuální verze
    /// </summary>
    pouzeAktualniVerze,

    /// <summary>
    /// Prohledávat jen elektronické verze
    /// </summary>
    pouzeElektronicke,

    SasDokumenty,

    E12Dokumenty
  }
}
