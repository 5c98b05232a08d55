/*
 * Two keys by position: zp_vyriz is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterSslvzvs {
    zp_vyriz,
    aktivita,
  }
}
