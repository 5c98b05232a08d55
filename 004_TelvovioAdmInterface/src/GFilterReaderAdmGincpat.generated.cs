/*
 * One key, priz_automat, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincpat {
    priz_automat,
  }
}
