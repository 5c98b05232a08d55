/*
 * Describes veraPDF's XML report as classes for XmlSerializer, so that GVeraPDF can deserialize
 * the tool's output into a veraPdfReport tree and read its jobs, item names, compliance flags and
 * rule details. Element and attribute names come from the XmlElement and XmlAttribute attributes
 * on each property. XmlRoot only applies when a class is itself the document root, so for nested
 * classes the name on the parent's property decides. Properties start with defaults, so elements
 * or attributes missing from the report leave empty strings, zero counts and fresh child objects
 * in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Telvovio.ToPDF.Support
{
    [XmlRoot(ElementName = "releaseDetails")]
    public class ReleaseDetails
    {
        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "version")]
        public string Version { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "buildDate")]
        public string BuildDate { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "buildInformation")]
    public class BuildInformation
    {
        /// <summary>
        /// This list property has no setter. XmlSerializer fills it by adding to the list created
        /// by the initializer, so that initializer must stay.
        /// </summary>
        [XmlElement(ElementName = "releaseDetails")]
        public List<ReleaseDetails> ReleaseDetails { get; } = new List<ReleaseDetails>();
    }

    [XmlRoot(ElementName = "item")]
    public class Item
    {
        /// <summary>
        /// name is read as a child element and size as an attribute. GVeraPDF compares Name with
        /// the exact path it passed to the tool.
        /// </summary>
        [XmlElement(ElementName = "name")]
        public string Name { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "size")]
        public string Size { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "check")]
    public class Check
    {
        [XmlElement(ElementName = "context")]
        public string Context { get; set; } = string.Empty;
        /// <summary>
        /// GVeraPDF lists Context only when Status equals "failed" in exactly that case.
        /// </summary>
        [XmlAttribute(AttributeName = "status")]
        public string Status { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "details")]
    public class Details
    {
        /// <summary>
        /// These counts are parsed as integers, so attribute text that is not an integer makes
        /// deserialization throw.
        /// </summary>
        [XmlAttribute(AttributeName = "passedRules")]
        public int PassedRules { get; set; } = 0;
        [XmlAttribute(AttributeName = "failedRules")]
        public int FailedRules { get; set; } = 0;
        [XmlAttribute(AttributeName = "passedChecks")]
        public int PassedChecks { get; set; } = 0;
        [XmlAttribute(AttributeName = "failedChecks")]
        public int FailedChecks { get; set; } = 0;
        /// <summary>
        /// Like the release list, this list has no setter and is filled by adding to the
        /// initialized instance.
        /// </summary>
        [XmlElement(ElementName = "rule")]
        public List<Rule> Rule { get; } = new List<Rule>();
    }

    [XmlRoot(ElementName = "validationReport")]
    public class ValidationReport
    {
        [XmlElement(ElementName = "details")]
        public Details Details { get; set; } = new Details();
        /// <summary>
        /// Parsed as an XML boolean ("true", "false", "1" or "0"). If the attribute is absent, the
        /// value stays false.
        /// </summary>
        [XmlAttribute(AttributeName = "isCompliant")]
        public bool IsCompliant { get; set; }
        [XmlAttribute(AttributeName = "profileName")]
        public string ProfileName { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "statement")]
        public string Statement { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "duration")]
    public class Duration
    {
        [XmlAttribute(AttributeName = "start")]
        public string Start { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "finish")]
        public string Finish { get; set; } = string.Empty;
        /// <summary>
        /// XmlText takes the element's own text content beside its start and finish attributes.
        /// </summary>
        [XmlText]
        public string Text { get; set; } = string.Empty;
    }

    /// <summary>
    /// One key attribute with its text value, collected as entry elements under informationDict.
    /// </summary>
    public class FeatureEntry
    {
        [XmlAttribute(AttributeName = "key")]
        public string Key { get; set; } = string.Empty;
        [XmlText]
        public string Value { get; set; } = string.Empty;
    }

    public class InformationDict
    {
        [XmlElement(ElementName = "entry")]
        public List<FeatureEntry> Entries { get; set; } = new List<FeatureEntry>();
    }

    public class FeaturesReport
    {
        [XmlElement(ElementName = "informationDict")]
        public InformationDict InformationDict { get; set; } = new InformationDict();
    }

    [XmlRoot(ElementName = "job")]
    public class Job
    {
        [XmlElement(ElementName = "item")]
        public Item Item { get; set; } = new Item();
        [XmlElement(ElementName = "validationReport")]
        public ValidationReport ValidationReport { get; set; } = new ValidationReport();
        [XmlElement(ElementName = "featuresReport")]
        public FeaturesReport FeaturesReport { get; set; } = new FeaturesReport();
        [XmlElement(ElementName = "taskResult")]
        public TaskResult TaskResult { get; set; } = new TaskResult();
        [XmlElement(ElementName = "duration")]
        public Duration Duration { get; set; } = new Duration();
    }

    [XmlRoot(ElementName = "jobs")]
    public class Jobs
    {
        /// <summary>
        /// Holds one entry per job element, and GVeraPDF loops over all of them.
        /// </summary>
        [XmlElement(ElementName = "job")]
        public List<Job> AllJobs { get; set; } = new List<Job>();
        /// <summary>
        /// Computed from AllJobs without a setter, so the serializer does not fill it. It is null
        /// when the list is empty.
        /// </summary>
        public Job Job => AllJobs.FirstOrDefault();
    }

    [XmlRoot(ElementName = "validationReports")]
    public class ValidationReports
    {
        /// <summary>
        /// These counts are kept as strings and are not parsed.
        /// </summary>
        [XmlAttribute(AttributeName = "compliant")]
        public string Compliant { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "nonCompliant")]
        public string NonCompliant { get; set; } = string.Empty;
        [XmlAttribute(AttributeName = "failedJobs")]
        public string FailedJobs { get; set; } = string.Empty;
        [XmlText]
        public string Text { get; set; } = string.Empty;
    }

    public class TaskResult
    {
        /// <summary>
        /// The flags are read as attributes, while duration and exceptionMessage are read as child
        /// elements.
        /// </summary>
        [XmlAttribute(AttributeName = "isExecuted")]
        public bool IsExecuted { get; set; }
        [XmlAttribute(AttributeName = "isSuccess")]
        public bool IsSuccess { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; } = string.Empty;
        [XmlElement(ElementName = "duration")]
        public Duration Duration { get; set; } = new Duration();
        [XmlElement(ElementName = "exceptionMessage")]
        public string ExceptionMessage { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "featureReports")]
    public class FeatureReports
    {
        [XmlAttribute(AttributeName = "failedJobs")]
        public string FailedJobs { get; set; } = string.Empty;
        [XmlText]
        public string Text { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "repairReports")]
    public class RepairReports
    {
        [XmlAttribute(AttributeName = "failedJobs")]
        public string FailedJobs { get; set; } = string.Empty;
        [XmlText]
        public string Text { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "report")]
    public class veraPdfReport
    {
        [XmlElement(ElementName = "buildInformation")]
        public BuildInformation BuildInformation { get; set; } = new BuildInformation();
        [XmlElement(ElementName = "jobs")]
        public Jobs Jobs { get; set; } = new Jobs();
        [XmlElement(ElementName = "batchSummary")]
        public BatchSummary BatchSummary { get; set; } = new BatchSummary();

        /// <summary>
        /// Has no XML attribute, so XmlSerializer maps it to an element named RawOutput by default.
        /// </summary>
        public string RawOutput { get; set; } = string.Empty;
    }
}
