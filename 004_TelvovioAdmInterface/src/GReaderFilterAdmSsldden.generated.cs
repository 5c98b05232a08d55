/*
 * Two keys by position: sslden is 0 and rok 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmSsldden {
    sslden,
    rok,
  }
}
