/*
 * Holds one key, priz_rpr (value 0), for IGReaderAdeEkocrpr.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkocrpr {
    priz_rpr,
  }
}
