/*
 * One key, priz_ba, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmGincpba {
    priz_ba,
  }
}
