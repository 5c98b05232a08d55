/*
 * One key, poz_viz_podp, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcpvp {
    poz_viz_podp,
  }
}
