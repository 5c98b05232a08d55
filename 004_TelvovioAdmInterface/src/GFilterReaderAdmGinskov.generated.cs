/*
 * Two keys by position: kod_vyu is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinskov {
    kod_vyu,
    aktivita,
  }
}
