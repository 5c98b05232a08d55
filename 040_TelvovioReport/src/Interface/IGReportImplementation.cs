using System.IO;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// The generating side of a report (the report server's GReport): runs the report's algorithm on its
  /// parameters into its result, which IGReport.Format then prints or exports. The stream receives the result
  /// too when given (null: kept in the report only).
  /// </summary>
  public interface IGReportImplementation
  {
    void Generate(Stream output);
  }
}
