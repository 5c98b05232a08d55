namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCF.Wfl_hdpozFilter
  /// </summary>
  /// <remarks>C#: public enum GWfldpozIslFilter</remarks>
  public enum GWfldpozIslFilter
  {
    /// <summary>
    /// Implicit values zero to thirteen; por_cislo_puv and ktg_pozn are the last two.
    /// </summary>
    ixp,
    por_cislo,
    typ_ag,
    poznamka,
    dat_zmena,
    zmenu_prov,
    ixs_fun, 
    aktivita,
    typ_pozn,
    z_int,
    poznamka_2,
    uzo,
    por_cislo_puv,
    ktg_pozn
  }// GWfldpozIslFilter
}
