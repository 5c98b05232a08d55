namespace Telvovio.Report.Interface
{
    /// <summary>
    /// The files a report configuration shares between reports.
    /// </summary>
    public interface IGReportGlobalFiles
    {
    }
}
