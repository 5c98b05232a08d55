/*
 * Holds five independent format switches for report output; each is a plain bool, so any
 * combination can be set, including none, and all start false.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
    /// <summary>
    /// Jednotlive typy vystupnich formatu dat
    /// </summary>
    public class GOdtReportOutputOptionsDto : IGDto
    {
        public bool OutCsv { get; set; }
        public bool OutJson { get; set; }
        public bool OutXml { get; set; }
        public bool OutInt { get; set; }
        public bool OutHtml { get; set; }
    }
}
