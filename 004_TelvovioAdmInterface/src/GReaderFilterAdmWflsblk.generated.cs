namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filter keys enum. pouzePlatne has value 4 and nazev, last, 5.
  /// </summary>
  public enum GReaderFilterAdmWflsblk {
    ixs_blk,
    typ_subj,
    typ,
    aktivita,
    pouzePlatne,
    nazev,
  }
}
