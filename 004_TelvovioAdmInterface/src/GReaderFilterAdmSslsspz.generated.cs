/*
 * Four keys by position, spis_pl 0 through ComputeNextChildSpisZnak 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmSslsspz {
    spis_pl,
    spis_znak,
    aktivita,
    ComputeNextChildSpisZnak,
  }
}
