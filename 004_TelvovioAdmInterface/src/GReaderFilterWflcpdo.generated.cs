/*
 * One key, priz_doruc, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GReaderFilterWflcpdo {
    priz_doruc,
  }
}
