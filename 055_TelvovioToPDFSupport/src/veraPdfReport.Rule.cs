using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// One rule of a veraPDF validation report: its description, the PDF object it applies to and its checks.
    /// </summary>
    [XmlRoot(ElementName = "rule")]
    public class Rule
    {
        [XmlAttribute(AttributeName = "clause")]
        public string Clause { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "status")]
        public string Status { get; set; } = string.Empty;
        [XmlElement(ElementName = "description")]
        public string Description { get; set; } = string.Empty;
        [XmlElement(ElementName = "object")]
        public string PdfObject { get; set; } = string.Empty;
        [XmlElement(ElementName = "check")]
        public List<Check> Check { get; } = new List<Check>();
    }

    /// <summary>
    /// The summary of a veraPDF batch: the counts of its validation reports.
    /// </summary>
    [XmlRoot(ElementName = "batchSummary")]
    public class BatchSummary
    {
        [XmlAttribute(AttributeName = "totalJobs")]
        public string TotalJobs { get; set; } = string.Empty;
        [XmlElement(ElementName = "validationReports")]
        public ValidationReports ValidationReports { get; set; } = new ValidationReports();
    }
}
