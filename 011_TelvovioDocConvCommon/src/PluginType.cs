using System.Xml.Serialization;
namespace Telvovio.DocConv.Common
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum PluginType {
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        Url,
    }
}
