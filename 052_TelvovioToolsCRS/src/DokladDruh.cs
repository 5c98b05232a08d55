namespace Telvovio.Tools.CRS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DokladDruh {
        
        /// <remarks/>
        ObcanskyPrukaz,
        
        /// <remarks/>
        Pas,
    }
}
