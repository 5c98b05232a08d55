/*
 * Holds one key, typ_elem (value 0), for IGReaderAdeEkoctel.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkoctel {
    typ_elem,
  }
}
