/*
 * One key, ixs_su, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinspod {
    ixs_su,
  }
}
