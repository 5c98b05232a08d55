/*
 * Seven keys valued by declared position, ixs_tre 0 through aktivita 6.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinstre {
    ixs_tre,
    nazev,
    GpcIcoOrSharedIco,
    IcoOrSharedIco,
    ico,
    ixs_ext_ess,
    aktivita,
  }
}
