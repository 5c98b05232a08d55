namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu OSBL.WflhpstrFilter
  /// </summary>
  /// <remarks>C#: public enum GParUncalculatedNumberPagesFilter</remarks>
  public enum GParUncalculatedNumberPagesFilter
  {
    /// <summary>
    /// Two fields with implicit values zero and one; keep order stable.
    /// </summary>
    date,
    extensions
  }// GParUncalculatedNumberPagesFilter
}
