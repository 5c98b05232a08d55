/*
 * Four keys by position: ixs_prr 0, rok 1, aktivita 2, ixs_pla 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterSrvsprr {
    ixs_prr,
    rok,
    aktivita,
    ixs_pla,
  }
}
