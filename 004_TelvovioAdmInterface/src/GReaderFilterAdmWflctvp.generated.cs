/*
 * One key, typ_viz_podpis, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflctvp {
    typ_viz_podpis,
  }
}
