/*
 * One key, svetadil, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGincsve {
    svetadil,
  }
}
