/*
 * Filter keys for IGReaderAdeDdpstpp.GetData: typ_phl is 0, aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeDdpstpp {
    typ_phl,
    aktivita,
  }
}
