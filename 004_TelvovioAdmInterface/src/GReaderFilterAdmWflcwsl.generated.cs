/*
 * One key, priz_wsl, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterAdmWflcwsl {
    priz_wsl,
  }
}
