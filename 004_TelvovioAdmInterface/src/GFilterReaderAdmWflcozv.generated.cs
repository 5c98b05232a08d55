/*
 * One key, operace, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcozv {
    operace,
  }
}
