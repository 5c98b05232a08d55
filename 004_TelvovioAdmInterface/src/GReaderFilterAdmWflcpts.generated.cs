/*
 * One key, priz_ts, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcpts {
    priz_ts,
  }
}
