namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCe.WfllmaoFilter
  /// </summary>
  /// <remarks>C#: public enum GWfllmaoFilter</remarks>
  public enum GWfllmaoFilter
  {
    /// <summary>
    /// Implicit values zero to four; append new fields at the end.
    /// </summary>
    lic,
    por_cislo,
    obsah,
    dat_zmena,
    zmenu_prov
  }// GWfllmaoFilter
}
