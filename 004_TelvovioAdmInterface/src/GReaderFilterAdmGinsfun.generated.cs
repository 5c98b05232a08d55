/*
 * Six keys valued by declared position, ixs_fun 0 through IcoOrSharedIco 5.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGinsfun {
    ixs_fun,
    aktivita,
    ico,
    IxsOrInEsuIco,
    GpcIcoOrSharedIco,
    IcoOrSharedIco,
  }
}
