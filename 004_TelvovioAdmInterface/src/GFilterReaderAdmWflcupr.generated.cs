/*
 * One key, uroven_prist, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcupr {
    uroven_prist,
  }
}
