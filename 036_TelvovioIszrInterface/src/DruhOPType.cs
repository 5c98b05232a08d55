namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public enum DruhOPType {
    }
}
