namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu OSBL.WflbelostFilter přebraných elektronických podání
  /// </summary>	
  /// <remarks>C#: public enum GParEleSubmissionsFilter</remarks>
  public enum GParEleSubmissionsFilter
  {
    /// <summary>
    /// Implicit values from zero; add new fields at the end to keep existing values.
    /// </summary>
    date,
    typ_podani
  }// GParEleSubmissionsFilter
}
