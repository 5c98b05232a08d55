/*
 * Two keys by position: rezim_sch is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflcrsp {
    rezim_sch,
    aktivita,
  }
}
