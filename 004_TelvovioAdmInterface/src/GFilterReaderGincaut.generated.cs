/*
 * One key, typ_aute, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincaut {
    typ_aute,
  }
}
