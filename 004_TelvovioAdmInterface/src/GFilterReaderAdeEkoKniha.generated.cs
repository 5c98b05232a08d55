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
  }
}
