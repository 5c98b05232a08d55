namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filters of the report list of ekovfte (seznam_ekovfte_full), named as its columns.
  /// </summary>
  public enum EkovfteSESTFilterEnum {
    ico,
    nks,
    ixs_fun,
    aktivita,
  }
}
