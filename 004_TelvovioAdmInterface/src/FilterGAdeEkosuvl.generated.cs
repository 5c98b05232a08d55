/*
 * Keys for IGReaderAdeEkosuvl.GetData, valued by position: sk_vl is 0, ucs 5.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkosuvl {
    sk_vl,
    bu_vl,
    rok,
    ico,
    aktivita,
    ucs,
  }
}
