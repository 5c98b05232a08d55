namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v2")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        Odcizeni,
        
        /// <remarks/>
        Ztrata,
    }
}
