namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSU.WflhucplFilter
  /// </summary>
  /// <remarks>C#: public enum GUmisteniFilter</remarks>
  public enum GUmisteniFilter
  {
    /// <summary>
    /// Implicit values zero to nine; ixs_fun_zodp is last.
    /// </summary>
    ixs_su,
    umisteni,
    umisteni_nad,
    aktivita,
    poznamka,
    dat_zmena,
    zmenu_prov,
    umisteni_txt,
    priz_oper,
    ixs_fun_zodp
  }// GUmisteniFilter
}
