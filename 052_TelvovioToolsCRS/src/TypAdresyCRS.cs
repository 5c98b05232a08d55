namespace Telvovio.Tools.eSAT {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://spis.cs.mfcr.cz/WebService/DatoveZpravy")]
    public enum TypAdresyCRS {
        
        /// <remarks/>
        Trvala,
        
        /// <remarks/>
        Dorucovaci,
    }
}
