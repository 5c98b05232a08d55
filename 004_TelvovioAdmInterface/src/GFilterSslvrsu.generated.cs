/*
 * Two keys by position: ixs_su is 0 and sslden 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterSslvrsu {
    ixs_su,
    sslden,
  }
}
