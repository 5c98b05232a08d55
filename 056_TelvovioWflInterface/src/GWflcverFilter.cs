namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSCS.WflcvelgFilter
  /// </summary>
  /// <remarks>C#: public enum GWflcverFilter</remarks>
  public enum GWflcverFilter
  {
    /// <summary>
    /// Only member, value zero.
    /// </summary>
    priz_verif
  }// GWflcverFilter
}
