/*
 * One key, param, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GConfigSelectBoxFilterEnum {
    param,
  }
}
