namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSI.WflhswtsFilter
  /// </summary>	
  /// <remarks>C#: public enum GParSignedWithoutTimestampFilter</remarks>
  public enum GParSignedWithoutTimestampFilter
  {
    /// <summary>
    /// Only two fields, values zero and one; append rather than insert.
    /// </summary>
    date,
    type_date
  }// GParSignedWithoutTimestampFilter
}
