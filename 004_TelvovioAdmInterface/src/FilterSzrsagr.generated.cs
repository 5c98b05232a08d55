/*
 * Filter keys for IGAgendoveRoleIszr.PrehledRoli, valued agenda 0 through poznamka 4.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterSzrsagr {
    agenda,
    agendova_role,
    nazev,
    aktivita,
    poznamka,
  }
}
