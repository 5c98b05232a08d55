using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
    /// <summary>
    /// The results of the PDIL analysis kept in an ODT package (pdilResults.json): per analysed file, its
    /// findings.
    /// </summary>
    public class GOdtPdilAnalysisResultDto : IGDto
    {
        public Dictionary<string, string[]> Results { get; set; } = new Dictionary<string, string[]>();
    }
}
