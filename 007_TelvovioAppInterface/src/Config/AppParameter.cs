using System;
using System.Xml.Serialization;

namespace Telvovio.App.Interface.Config
{
    /// <summary>
    /// One key and value pair written as attributes of a parameter element.
    /// </summary>
    [Serializable]
    public class AppParameter
    {

        [XmlAttribute(AttributeName = "key")]
        public string Key { get; set; }

        [XmlAttribute(AttributeName = "value")]
        public string Value { get; set; }
    }
}
