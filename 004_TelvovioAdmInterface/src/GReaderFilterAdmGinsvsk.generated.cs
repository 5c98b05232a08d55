namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. ixs_vsk_nad is last, with value 3.
  /// </summary>
  public enum GReaderFilterAdmGinsvsk {
    ixs_vsk,
    aktivita,
    typ,
    ixs_vsk_nad,
  }
}
