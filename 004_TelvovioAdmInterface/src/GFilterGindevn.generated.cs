/*
 * Two keys by position: evn_por_cislo is 0 and priz_zobr 1.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterGindevn {
    evn_por_cislo,
    priz_zobr,
  }
}
