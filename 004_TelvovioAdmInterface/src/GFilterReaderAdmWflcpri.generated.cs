/*
 * One key, priz_spis, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcpri {
    priz_spis,
  }
}
