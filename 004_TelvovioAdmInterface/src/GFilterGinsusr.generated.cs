/*
 * Three keys by position: ixs_usr 0, aktivita 1, typ_usr 2.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinsusr {
    ixs_usr,
    aktivita,
    typ_usr,
  }
}
