namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSPLI.WflhsplnFilter
  /// </summary>
  /// <remarks>C#: public enum GSpisovyPlanFilter</remarks>
  public enum GSpisovyPlanFilter
  {
    /// <summary>
    /// Implicit values from zero; spis_pl_ext is last at twenty. Add new fields after it.
    /// </summary>
    spis_pl,
    lic,
    aktivita,
    arw,
    poznamka,
    dat_od,
    dat_do,
    dat_zmena,
    zmenu_prov,
    nazev,
    popis,
    priz_vycet,
    oddelovace,
    prirustek,
    priz_num,
    priz_manual,
    priz_check_lev,
    root_level,
    priz_end_znak,
    ixs_tre,
    spis_pl_ext
  }// GSpisovyPlanFilter
}
