/*
 * Five keys by position, priz_poz_skar 0 through priz_poz_skar_rsx 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterWflcpso {
    priz_poz_skar,
    priz_poz_skar_txt,
    k_v,
    k_s,
    priz_poz_skar_rsx,
  }
}
