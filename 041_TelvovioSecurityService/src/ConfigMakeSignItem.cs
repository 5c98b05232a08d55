using System;
using System.Collections.Generic;
using System.Xml;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// One signing template of a signing config file: values by group ("signature", "dataandsign",
    /// "connection", a certificate's group …) and key.
    /// </summary>
    public class ConfigMakeSignItem
    {
        private readonly Dictionary<string, Dictionary<string, string>> m_groups = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public ConfigMakeSignItem(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The value of the key in the group, or defaultValue when the template has none.</summary>
        public string GetValue(string group, string key, string defaultValue)
        {
            return m_groups.TryGetValue(group, out var values) && values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public void SetValue(string group, string key, string value)
        {
            if (!m_groups.TryGetValue(group, out var values))
                m_groups[group] = values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            values[key] = value;
        }
    }

    /// <summary>
    /// The signing config file: an XML document whose templates are elements
    /// &lt;template name="..."&gt; under the root, each with one element per group whose attributes are the keys,
    /// e.g. &lt;signature type="Podpis" hashalg="SHA256" /&gt;.
    /// </summary>
    public class ConfigClass
    {
        private XmlDocument m_document;

        public bool OpenFromFile(string configFile, out string sMsg)
        {
            sMsg = "";
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(configFile);
                m_document = document;
                return true;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                return false;
            }
        }

        /// <summary>The template of that name, or null when the file has none.</summary>
        public ConfigMakeSignItem GetMakeSgnItem(string name)
        {
            foreach (XmlNode node in m_document.DocumentElement.ChildNodes)
            {
                XmlElement template = node as XmlElement;
                if (template == null || template.GetAttribute("name") != name)
                    continue;
                ConfigMakeSignItem item = new ConfigMakeSignItem(name);
                foreach (XmlNode groupNode in template.ChildNodes)
                {
                    if (groupNode is XmlElement group)
                        foreach (XmlAttribute value in group.Attributes)
                            item.SetValue(group.Name, value.Name, value.Value);
                }
                return item;
            }
            return null;
        }
    }
}
