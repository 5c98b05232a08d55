namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. pouzePlatne is last, with value 4.
  /// </summary>
  public enum GReaderFilterAdmWflsblk {
    ixs_blk,
    typ_subj,
    typ,
    aktivita,
    pouzePlatne,
  }
}
