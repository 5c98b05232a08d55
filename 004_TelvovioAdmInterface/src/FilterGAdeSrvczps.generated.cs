/*
 * Holds one key, zpusob_schv (value 0), for IGReaderAdeSrvczps.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvczps {
    zpusob_schv,
  }
}
