namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCF.WflduspFilter
  /// </summary>
  public enum GUzivatelskaPoznamkaFilter
  {
    /// <summary>
    /// Implicit values zero to four; no remarks tag, unlike its siblings.
    /// </summary>
    ixp,
    ixs,
    poznamka,
    dat_zmena,
    zmenu_prov
  }
}
