/*
 * Two keys by position: ktg_zve is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmWflczve {
    ktg_zve,
    aktivita,
  }
}
