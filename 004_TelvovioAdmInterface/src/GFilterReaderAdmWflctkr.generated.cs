/*
 * One key, typ_krok, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflctkr {
    typ_krok,
  }
}
