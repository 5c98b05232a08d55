namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSDK.Wfl_hpriFilter
  /// </summary>
  /// <remarks>C#: public enum GPrilohaFilter</remarks>
  public enum GPrilohaFilter
  {
    /// <summary>
    /// Implicit values from zero across eighteen fields; append new ones at the end.
    /// </summary>
    ixp,
    por_cislo,
    obsah_text,
    poznamka,
    dat_zmena,
    zmenu_prov,
    s_ele,
    ixb,
    aktivita,
    pocet,
    ixs_lpc,
    ktg_typ_pri,
    por_cislo_uziv,
    typ_prilohy,
    ixs_car,
    st_utaj_id,
    forma_prilohy,
    st_utaj_id_puv
  }// GPrilohaFilter
}
