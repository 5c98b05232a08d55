using Telvovio.General;

namespace Telvovio.Report.Interface
{
    /// <summary>
    /// The ODT package a report result was converted to: its path and file name, and the files in it that
    /// the PDIL analysis reads.
    /// </summary>
    public class GOdtConversionInfoDto : IGDto
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string[] PdilAnalyzableFiles { get; set; }
    }
}
