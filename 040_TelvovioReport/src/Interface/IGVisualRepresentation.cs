namespace Telvovio.Report.Interface
{
    /// <summary>
    /// One visual representation (output format) of a report.
    /// </summary>
    public interface IGVisualRepresentation
    {
    }
}
