#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:ros:schemas:RosEditaceTypy:v1")]
    public enum AdresaStavTypeStav {
        
        /// <remarks/>
        spravny,
        
        /// <remarks/>
        nespravny,
    }
}

#pragma warning restore 1591
