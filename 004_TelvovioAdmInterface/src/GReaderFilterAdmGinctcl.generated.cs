/*
 * Two keys by position: typ_cloudu is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGinctcl {
    typ_cloudu,
    aktivita,
  }
}
