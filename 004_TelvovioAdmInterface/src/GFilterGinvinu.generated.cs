/*
 * Four keys by position: ixs_usr 0, ixs_ins 1, aktivita 2, lic 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGinvinu {
    ixs_usr,
    ixs_ins,
    aktivita,
    lic,
  }
}
