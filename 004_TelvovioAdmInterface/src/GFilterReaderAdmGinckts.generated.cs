/*
 * One key, ktg_spu, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGinckts {
    ktg_spu,
  }
}
