/*
 * Five keys valued by declared position, priz_fyz 0 through priz_fyz_rsx 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterSslcpfy {
    priz_fyz,
    priz_fyz_txt,
    k_v,
    k_s,
    priz_fyz_rsx,
  }
}
