namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ixs_vsk_nad is last, with value 3.
  /// </summary>
  public enum GReaderFilterAdmGinsvsk {
    ixs_vsk,
    aktivita,
    typ,
    ixs_vsk_nad,
    // Added after the last (GReaderAdmGinsvsk): the previous item's key (a column, as the reader
    // names it) and the file mark a web lookup gives.
    ixs_vsk_prev,
    Filter_SpisZnakWeb,
  }
}
