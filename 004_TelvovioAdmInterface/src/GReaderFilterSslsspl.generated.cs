/*
 * Two keys by position: spis_pl is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterSslsspl {
    spis_pl,
    aktivita,
  }
}
