/*
 * Two keys by position: ip_adr is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGinssta {
    ip_adr,
    aktivita,
  }
}
