using System;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// One rule of SUPPORTED_CONVERSIONS.xml: which format (PUID or extension) converts to which, through which
    /// plugin (its name or URL), at what priority and time-out, and whether the output must be valid PDF/A.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConversionRule : IGConversionRule
    {
        public ConversionRule()
        {
        }

        public ConversionRule(ConfigDS.SupportedConversionsRow row)
        {
            PuidFrom = row.PuidFrom;
            PuidTo = row.PuidTo;
            ExtensionFrom = row.ExtensionFrom;
            ExtensionTo = row.ExtensionTo;
            Priority = row.Priority;
            Plugin = new ConversionRulePlugin { Item = row.Plugin, ItemElementName = row.IsUrl ? PluginType.Url : PluginType.Name };
            TimeoutSec = row.TimeoutSec;
            EnsureOutPdfAValidity = row.EnsureOutPdfAValidity;
        }

        [System.Xml.Serialization.XmlIgnore]
        public ConversionRuleType Type { get { return ConversionRuleType.Common; } }

        public string PuidFrom { get; set; } = "";
        public string PuidTo { get; set; } = "";
        public string ExtensionFrom { get; set; } = "";
        public string ExtensionTo { get; set; } = "";
        public short Priority { get; set; }
        public ConversionRulePlugin Plugin { get; set; }
        public int TimeoutSec { get; set; }
        public bool EnsureOutPdfAValidity { get; set; }
    }

    /// <summary>
    /// The plugin of a rule: an element Name (a plugin of the service) or Url (a remote converter).
    /// </summary>
    [System.SerializableAttribute()]
    public class ConversionRulePlugin
    {
        [System.Xml.Serialization.XmlElementAttribute("Name", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Url", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PluginType ItemElementName { get; set; }
    }
}
