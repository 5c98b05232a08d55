/*
 * One key, ktg_zp_dor, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterWflckzd {
    ktg_zp_dor,
  }
}
