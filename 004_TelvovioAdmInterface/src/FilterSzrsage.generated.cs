/*
 * Filter keys for IGAgendyIszr.PrehledAgend, valued agenda 0 through urPri 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterSzrsage {
    agenda,
    nazev,
    aktivita,
    urPri,  
  }
}
