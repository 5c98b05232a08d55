namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu WflhltvtFilter
  /// </summary>
  /// <remarks>C#: public enum GParLTVFilter</remarks>
  public enum GParLTVFilter
  {
    /// <summary>
    /// Implicit values from zero; type_date sits after date and keeps value two.
    /// </summary>
    state,
    date,
    type_date
  }// GParLTVFilter
}
