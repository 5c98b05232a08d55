/*
 * Holds one key, priz_osv (value 0), for IGReaderAdeEkocpov.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkocpov {
    priz_osv,
  }
}
