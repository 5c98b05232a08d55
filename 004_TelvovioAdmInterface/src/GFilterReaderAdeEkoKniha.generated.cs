namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys for IGReaderAdeEkoKniha.GetData. Values run from 0 to 6.
  /// </summary>
  public enum GFilterReaderAdeEkoKniha {
    ixp_den,
    aktivita,
    ico,
    rok,
    ucs,
    GpcIcoOrSharedIco,
    IcoOrSharedIco,
    // Added after the last (GReaderAdeEkoKniha): the context record id and the book columns it
    // filters by.
    GINID_REQUIRED_CONTEXT_DATA,
    ODDO,
    CISLO_GENERALIZOVANE,
    ROK_OD,
  }
}
