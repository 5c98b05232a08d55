/*
 * One key, priz_uzav, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterSslcpuz {
    priz_uzav,
  }
}
