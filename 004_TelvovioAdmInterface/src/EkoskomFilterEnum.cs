namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filters of the commitment-component list (seznam_ekoskom_full), named as its columns.
  /// </summary>
  public enum EkoskomFilterEnum {
    aktivita,
    ixs_fun,
    ico,
    cis_real,
  }
}
