namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. proTypyDokumentu is last, with value 2.
  /// </summary>
  public enum GFilterReaderAdmGinsskr {
    ixs_skr,
    aktivita,
    proTypyDokumentu,
  }
}
