/*
 * Filter keys for IGReaderAdeEkoskto.GetData: ixs_kto is 0, aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkoskto {
    ixs_kto,
    aktivita,
  }
}
