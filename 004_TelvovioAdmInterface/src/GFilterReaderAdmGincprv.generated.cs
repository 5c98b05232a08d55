/*
 * One key, priz_vaz, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincprv {
    priz_vaz,
  }
}
