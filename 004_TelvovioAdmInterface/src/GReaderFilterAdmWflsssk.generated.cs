/*
 * Two keys by position: ixs_slo is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflsssk {
    ixs_slo,
    aktivita,
  }
}
