namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.GWflhpisFilter
  /// </summary>
  /// <remarks>C#: public enum GWflhpisFilter</remarks>
  public enum GWflhpisFilter
  {
    /// <summary>
    /// Implicit values from zero; typ_ag_wflspid is last at fourteen.
    /// </summary>
    ixp,
    por_cislo,
    zmena,
    zmena_ext,
    zmena_txt,
    zmena_ktg,
    poznamka,
    dat_zmena,
    zmenu_prov,
    typ_ag,
    z_int,
    ixs_lpc,
    ixx,
    ixs_fun,
    typ_ag_wflspid
  }// GWflhpisFilter
}
