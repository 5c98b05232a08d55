#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataAgendaMediaDataCtiAifo:v1")]
    public enum AgendaZdrojMediaDataType {
        
        /// <remarks/>
        Eop,
        
        /// <remarks/>
        Ecd,
        
        /// <remarks/>
        Aisc,
    }
}

#pragma warning restore 1591
