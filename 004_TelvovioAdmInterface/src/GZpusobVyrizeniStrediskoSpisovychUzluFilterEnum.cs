namespace Telvovio.Adm.Interface {
  /// <summary>
  /// Filters of the list of filing-unit centres of a settlement method (seznam_sslszvs_one_sslvzvs_full),
  /// named as the list builder reads them (column names of sslvzvs).
  /// </summary>
  public enum GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum {
    zp_vyriz,
    aktivita,
  }
}
