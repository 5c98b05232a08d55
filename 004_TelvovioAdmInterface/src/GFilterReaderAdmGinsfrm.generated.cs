/*
 * Two keys by position: ixs_frm is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinsfrm {
    ixs_frm,
    aktivita,
  }
}
