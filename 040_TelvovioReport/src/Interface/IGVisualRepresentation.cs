using System.Collections;

namespace Telvovio.Report.Interface
{
    /// <summary>
    /// One visual representation (output format) of a report.
    /// </summary>
    public interface IGVisualRepresentation
    {
        /// <summary>The format's own values (NAME …; 057 GReportSave).</summary>
        IDictionary LocalInfos { get; }
    }
}
