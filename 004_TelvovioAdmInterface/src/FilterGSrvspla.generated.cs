namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ico has value 2 and rok 3, so add new members after them.
  /// </summary>
  public enum FilterGSrvspla {
    ixs_pla,
    aktivita,
    ico,
    rok,
  }
}
