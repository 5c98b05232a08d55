namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Enumerace k výčtovému typu JSdw.WflwszpsFilter
  /// </summary>
  /// <remarks>C#: public enum GPodpisovaKnihaFilter</remarks>
  public enum GPodpisovaKnihaFilter
  {
    /// <summary>
    /// Long list with implicit values from zero, so any insertion renumbers every later member.
    /// </summary>
    dat_vyriz_plan_a,
    dat_vyriz_plan_b,
    dat_vyriz_plan_j,
    recommended,
    prefill,
    totoday,
    statistics,
    sign_type,
    ixs_su,
    ixs_nad,
    ssl_epk_plus,
    zavisle,
    typ_pozadavku,
    stav_zadosti,
    supervisor,
    typ_seznamu,
    epk_termin,
    zpusob_vyrizeni,
    priz_view_epk,
    ser_cislo,
    ixp,
    ixs_fun_od,
    ixs_fun_komu,
    typ_pozad_pod,
    typ_pozad_pod_txt,
    dat_pozad,
    dat_vyriz_plan,
    zpus_vyriz,
    vyrizeni_txt,
    dat_vyrizeni,
    dat_zmena,
    zmenu_prov,
    ixs_lpc,
    ixs_su_od,
    ixs_sro,
    ixs_ssa,
    typ_ag_prim,
    ixs_spd,
    ixs_usl,
    aktivita,
    priz_view_epk_od,
    uzo,
    ixsRefKomuState
  }// GPodpisovaKnihaFilter
}
