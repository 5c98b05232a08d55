/*
 * Keys for IGReaderAdeEkovfns.GetData: ico 0, ucs 1, ixs_fun 2, aktivita 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkovfns {
    ico,
    ucs,
    ixs_fun,
    aktivita,
  }
}
