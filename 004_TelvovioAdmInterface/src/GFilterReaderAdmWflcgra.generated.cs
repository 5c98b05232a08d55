/*
 * One key, typ_gra, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcgra {
    typ_gra,
  }
}
