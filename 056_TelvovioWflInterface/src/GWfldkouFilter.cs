namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WfldkoueFilter
  /// </summary>
  /// <remarks>C#: public enum GWfldkouFilter</remarks>
  public enum GWfldkouFilter
  {
    /// <summary>
    /// Values zero and one by order.
    /// </summary>
    ixb,
    ixp
  }// GWfldkouFilter
}
