/*
 * Filter keys for IGBudovy.SeznamBudov: ico is 0, budova_kod 1, aktivita 2.
 */
namespace Telvovio.Adm.Interface {
  public enum FilGinsbud {
    ico,
    budova_kod,
    aktivita,
  }
}
