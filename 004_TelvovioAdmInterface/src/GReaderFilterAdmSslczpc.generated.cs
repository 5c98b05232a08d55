/*
 * One key, zpus_prid_cj, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmSslczpc {
    zpus_prid_cj,
  }
}
