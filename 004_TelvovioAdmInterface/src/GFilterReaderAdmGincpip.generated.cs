/*
 * One key, priz_ip_adr, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincpip {
    priz_ip_adr,
  }
}
