namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filters of the list of filing-unit centres of a document type (seznam_sslstyp_one_sslvtys_full),
  /// named as the list builder reads them (column names of sslvtys).
  /// </summary>
  public enum GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum {
    ixs_typ,
    aktivita,
  }
}
