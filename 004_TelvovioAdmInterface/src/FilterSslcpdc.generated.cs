/*
 * One key, priz_den_cj, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterSslcpdc {
    priz_den_cj,
  }
}
