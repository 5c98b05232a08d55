#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgendaZdrojMediaDataType", Namespace="urn:cz:isvs:iszr:schemas:IszrDataAgendaMediaDataCtiPodleUdaju:v1")]
    public enum AgendaZdrojMediaDataType1 {
        
        /// <remarks/>
        Eop,
        
        /// <remarks/>
        Ecd,
    }
}

#pragma warning restore 1591
