/*
 * Five keys by position, from typ_obj 0 through aktivita 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinvovp {
    typ_obj,
    ixs,
    ico,
    typ_vps,
    aktivita,
  }
}
