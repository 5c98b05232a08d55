/*
 * Three keys by position: ixs_typ 0, ixs_tre 1, aktivita 2.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterSslvtys {
    ixs_typ,
    ixs_tre,
    aktivita,
  }
}
