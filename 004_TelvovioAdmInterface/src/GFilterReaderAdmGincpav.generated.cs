/*
 * One key, priz_aut_vyriz, carrying the implicit value 0.
 */
namespace Telvovio.Adm.Interface {
  public enum GFilterReaderAdmGincpav {
    priz_aut_vyriz,
  }
}
