/*
 * Holds one key, rezim_real (value 0), for IGReaderAdeSrvcrre.GetData filters.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvcrre {
    rezim_real,
  }
}
