/*
 * Four keys by position: sxs 0, typ_obj 1, por_cislo 2, aktivita 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGindpoz {
    sxs,
    typ_obj,
    por_cislo,
    aktivita,
  }
}
