/*
 * One key, ktg_evn, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderGincevn {
    ktg_evn,
  }
}
