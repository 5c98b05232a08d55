/*
 * Holds one key, typ_spec (value 0), for IGReaderAdeSrvctsp.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvctsp {
    typ_spec,
  }
}
