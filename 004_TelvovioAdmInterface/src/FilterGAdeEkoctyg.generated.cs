/*
 * Filter keys for IGReaderAdeEkoctyg.GetData: typ_ose is 0, aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkoctyg {
    typ_ose,
    aktivita,
  }
}
