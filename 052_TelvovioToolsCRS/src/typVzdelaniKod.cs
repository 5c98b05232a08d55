namespace Telvovio.Tools.CRS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public enum typVzdelaniKod {
        
        /// <remarks/>
        Zakladni,
        
        /// <remarks/>
        Stredni,
        
        /// <remarks/>
        Vysokoskolske,
    }
}
