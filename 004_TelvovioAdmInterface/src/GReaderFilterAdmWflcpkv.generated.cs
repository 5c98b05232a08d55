/*
 * One key, priz_kvcrt, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcpkv {
    priz_kvcrt,
  }
}
