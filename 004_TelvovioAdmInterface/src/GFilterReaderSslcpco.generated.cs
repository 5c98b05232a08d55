/*
 * One key, priz_cj_only, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderSslcpco {
    priz_cj_only,
  }
}
