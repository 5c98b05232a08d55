/*
 * Two keys by position: sxs is 0, typ_obj is 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGinhobj {
    sxs,
    typ_obj,
  }
}
