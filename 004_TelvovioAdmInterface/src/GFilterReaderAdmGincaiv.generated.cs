/*
 * One key, aiv_poskyt, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincaiv {
    aiv_poskyt,
  }
}
