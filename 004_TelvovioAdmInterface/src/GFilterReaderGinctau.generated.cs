/*
 * One key, typ_aut, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGinctau {
    typ_aut,
  }
}
