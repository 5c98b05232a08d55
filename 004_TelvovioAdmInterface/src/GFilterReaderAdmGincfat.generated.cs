/*
 * One key, faze_typ, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincfat {
    faze_typ,
  }
}
