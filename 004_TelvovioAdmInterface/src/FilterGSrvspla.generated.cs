namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ico is last with value 2, so add new members after it.
  /// </summary>
  public enum FilterGSrvspla {
    ixs_pla,
    aktivita,
    ico,
  }
}
