namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSZG.WflcTeoriger(WflckzdFilter,...)
  /// </summary>
  /// <remarks>C#: public enum GWflckzdFilter</remarks>
  public enum GWflckzdFilter
  {
    /// <summary>
    /// Values zero and one by order.
    /// </summary>
    zpusob_dor,
    aktivita
  }// GWflckzdFilter
}
