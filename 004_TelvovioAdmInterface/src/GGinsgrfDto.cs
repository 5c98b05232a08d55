/*
 * Maps table ginsgrf with one row per ixs_grf, its only key. Many descriptive fields come in pairs
 * for a count side and a sum side (popis, meritko, jednotky, sql_sel, sql_sp). They sit alongside
 * the primary and secondary object fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable(Name = "ginsgrf",  DbRefresh=false, DbFromVersion="383.01.35.")]
  public class GGinsgrfDto : IGDto {

    [GKey()]
    [GRequired()]
    [GLength(12)]
    public GString ixs_grf;
    /// <summary>
    /// Required but not part of the key here, whereas in GGindgrfDto ixs_grt is the second key
    /// part.
    /// </summary>
    [GRequired()]
    [GLength(12)]
    public GString ixs_grt;
    [GRequired()]
    [GLength(100)]
    public GString nazev;
    public GDateTime dat_od;
    public GDateTime dat_do;
    [GLength(50)]
    public GString sxs_prim;
    public GInt16 typ_obj_prim;
    [GLength(254)]
    public GString popis_prim;
    [GLength(50)]
    public GString sxs_sec;
    public GInt16 typ_obj_sec;
    [GLength(254)]
    public GString popis_sec;
    [GLength(254)]
    public GString popis_count;
    [GLength(254)]
    public GString popis_sum;
    [GRequired()]
    public GInt16 aktivita;
    [GLength(254)]
    public GString poznamka;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
    [GLength(254)]
    public GString popis_grf1;
    [GLength(254)]
    public GString popis_grf2;
    public GDecimal meritko_count;
    public GDecimal meritko_sum;
    [GLength(254)]
    public GString jednotky_count;
    [GLength(254)]
    public GString jednotky_sum;
    /// <summary>
    /// The sql_sel fields are declared with length 2000, while the sql_sp fields are declared with
    /// only 50.
    /// </summary>
    [GLength(2000)]
    public GString sql_sel_sum;
    [GLength(2000)]
    public GString sql_sel_count;
    [GLength(50)]
    public GString sql_sp_sum;
    [GLength(50)]
    public GString sql_sp_count;
    /// <summary>
    /// Declared with the same length 12 as the key ixs_grf.
    /// </summary>
    [GLength(12)]
    public GString ixs_grf_nad;
    [GRequired()]
    public GInt16 typ_grf;
  }
}
