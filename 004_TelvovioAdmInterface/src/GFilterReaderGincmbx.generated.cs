/*
 * One key, typ_mbx, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincmbx {
    typ_mbx,
  }
}
