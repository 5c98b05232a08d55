/*
 * One key, typ_vau, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincvau {
    typ_vau,
  }
}
