/*
 * One key, rezim_nakl, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGincren {
    rezim_nakl,
  }
}
