/*
 * Two keys: id_tzd has value 0 and aktivita value 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvstzd {
    id_tzd,
    aktivita,
  }
}
