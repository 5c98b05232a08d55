/*
 * One key, priz_ess, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterIntcpes {
    priz_ess,
  }
}
