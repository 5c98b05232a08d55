/*
 * Five keys by position, urceni_spis_z 0 through urceni_spis_z_rsx 4.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterSslcusz {
    urceni_spis_z,
    urceni_spis_z_txt,
    k_v,
    k_s,
    urceni_spis_z_rsx,
  }
}
