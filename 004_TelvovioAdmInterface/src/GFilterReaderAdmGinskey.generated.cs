/*
 * Two keys by position: acckey is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinskey {
    acckey,
    aktivita,
  }
}
