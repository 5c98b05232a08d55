namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("urn:cz:mvcr:isoss:schemas:Common:v1:DavkaIdExterni")]
        DavkaIdExterni,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("urn:cz:mvcr:isoss:schemas:Common:v1:DavkaIdZpracovani")]
        DavkaIdZpracovani,
    }
}
