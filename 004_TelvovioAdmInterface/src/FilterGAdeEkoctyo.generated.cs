/*
 * Filter keys for IGReaderAdeEkoctyo.GetData: typ_ose is 0, aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeEkoctyo {
    typ_ose,
    aktivita,
  }
}
