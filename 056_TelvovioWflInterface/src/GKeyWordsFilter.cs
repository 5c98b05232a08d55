namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSGF.WflhksxFilter
  /// </summary>	
  /// <remarks>C#: public enum GKeyWordsFilter</remarks>
  public enum GKeyWordsFilter
  {
    /// <summary>
    /// Has only this one member, so its numeric value is zero.
    /// </summary>
    ixp
  }// GKeyWordsFilter
}
