namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu GWFLG.WFLHKALNFilter
  /// </summary>
  /// <remarks>C#: public enum GUdaKalendarFilter</remarks>	
  public enum GUdaKalendarFilter
  {
    /// <summary>
    /// Only member, value zero.
    /// </summary>
    datum
  }// GUdaKalendarFilter
}
