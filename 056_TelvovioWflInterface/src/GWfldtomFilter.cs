namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSAD.WfldtteFilter
  /// </summary>
  /// <remarks> C# :public enum GWfldtomFilter</remarks>
  public enum GWfldtomFilter
  {
    /// <summary>
    /// Implicit values zero to four; append new fields at the end.
    /// </summary>
    typ_mailu,
    por_cislo,
    popis,
    dat_zmena,
    zmenu_prov
  }// GWfldtomFilter
}
