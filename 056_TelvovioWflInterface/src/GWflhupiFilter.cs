namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhupiFilter
  /// </summary>
  /// <remarks>C#: public enum GWflhupiFilter</remarks>
  public enum GWflhupiFilter
  {
    /// <summary>
    /// Implicit values zero to fifteen; typ_ag is last.
    /// </summary>
    ixp,
    por_cislo,
    ixs_fun_od,
    ixs_su_od,
    ixs_fun_do,
    ixs_su_do,
    stav_dist,
    akt_znacka,
    dat_zmena,
    priz_spis,
    typ_vlast,
    ixs_su_cil,
    nazev_su_cil,
    dat_start,
    spis_graf,
    typ_ag
  }// GWflhupiFilter
}
