/*
 * Holds one key, zdroj_dok (value 0), for IGReaderAdeSrvczdd.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvczdd {
    zdroj_dok,
  }
}
