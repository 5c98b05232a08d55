namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSBE.Wfl_hbelpFilter
  /// </summary>
  /// <remarks>C#: public enum GWfldulpFilter</remarks>
  public enum GWfldulpFilter
  {
    /// <summary>
    /// Implicit values zero to four; append rather than insert.
    /// </summary>
    ixp,
    ulozeno_listu,
    ulozeno_nl_priloh,
    dat_zmena,
    zmenu_prov
  }// GWfldulpFilter
}
