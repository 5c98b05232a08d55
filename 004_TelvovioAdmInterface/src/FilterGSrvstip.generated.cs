/*
 * Four keys by position, from ixs_tip 0 up to ixs_prr 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGSrvstip {
    ixs_tip,
    aktivita,
    ixs_pla,
    ixs_prr,
  }
}
