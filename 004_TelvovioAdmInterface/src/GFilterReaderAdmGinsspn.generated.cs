/*
 * Two keys by position: ixs_spn is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinsspn {
    ixs_spn,
    aktivita,
  }
}
