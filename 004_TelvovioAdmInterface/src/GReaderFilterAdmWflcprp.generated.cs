/*
 * One key, priz_podp, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcprp {
    priz_podp,
  }
}
