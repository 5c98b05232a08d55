/*
 * Holds one key, priz_kom (value 0), for IGReaderAdeEkocprk.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkocprk {
    priz_kom,
  }
}
