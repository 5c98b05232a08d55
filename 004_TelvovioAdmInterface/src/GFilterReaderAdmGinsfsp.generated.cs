/*
 * Two keys by position: pronom_id is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinsfsp {
    pronom_id,
    aktivita,
  }
}
