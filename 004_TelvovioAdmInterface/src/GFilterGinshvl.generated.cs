/*
 * Two keys by position: ixs_vla is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinshvl {
    ixs_vla,
    aktivita,
  }
}
