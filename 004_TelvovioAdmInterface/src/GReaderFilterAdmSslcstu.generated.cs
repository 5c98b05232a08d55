/*
 * One key, stav_uzav, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmSslcstu {
    stav_uzav,
  }
}
