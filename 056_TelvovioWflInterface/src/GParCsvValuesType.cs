namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSSF.CsvValuesFilter
  /// </summary>
  /// <remarks>C#: public enum GParCsvValuesType</remarks>
  public enum GParCsvValuesType
  {
    /// <summary>
    /// Names are upper case unlike the sibling filters; values are implicit from zero.
    /// </summary>
    IXS_ULO,
    IXB,
    IXP
  }// GParCsvValuesType
}
