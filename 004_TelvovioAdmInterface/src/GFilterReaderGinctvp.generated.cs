/*
 * One key, typ_vla, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGinctvp {
    typ_vla,
  }
}
