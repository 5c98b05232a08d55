/*
 * Four keys by position: ixs_zap 0, ktg_zap 1, nazev 2, aktivita 3.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterGinszap {
    ixs_zap,
    ktg_zap,
    nazev,
    aktivita,
  }
}
