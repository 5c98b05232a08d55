/*
 * Filter keys for IGMistnosti.SeznamMistnosti, valued by position from ico (0) to aktivita (4).
 */
namespace Telvovio.Adm.Interface {
  public enum FilGinsmis {
    ico,
    budova_kod,
    segment_kod,
    mistnost_kod,
    aktivita,
  }
}
