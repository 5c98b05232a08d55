/*
 * Two keys by position: ixp_den is 0 and aktivita 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmRaksden {
    ixp_den,
    aktivita,
  }
}
