namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Enumerace k výčtovému typu JSDK.WflhrzpsFilter s rozšířením o filtry typu IN.
  /// </summary>
  /// <remarks>C#: public enum GRqInitialCountsFilter</remarks>
  public enum GRqInitialCountsFilter
  {
    /// <summary>
    /// Je supervisor?
    /// </summary>
    supervisor
  }
}
