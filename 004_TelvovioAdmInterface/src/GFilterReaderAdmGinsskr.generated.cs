namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. proTypyDokumentu has value 2; PrisluseniSpu (3: plan items of category 2
  /// or 3, GReaderAdmGinsskr) is added after it.
  /// </summary>
  public enum GFilterReaderAdmGinsskr {
    ixs_skr,
    aktivita,
    proTypyDokumentu,
    PrisluseniSpu,
  }
}
