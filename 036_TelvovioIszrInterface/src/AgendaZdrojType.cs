#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataAgendaDokladNaAifo:v1")]
    public enum AgendaZdrojType {
        
        /// <remarks/>
        Eop,
        
        /// <remarks/>
        Ecd,
    }
}

#pragma warning restore 1591
