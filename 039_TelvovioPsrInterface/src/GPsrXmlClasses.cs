using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;

// Tento zdrojový kód bol automaticky vygenerovaný nástrojom xsd, verzia=4.6.1055.0.

namespace Telvovio.Psr.Interface
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/core/MessageContainer/1.0")]
public enum encoding {
    
    XML,
    
    Base64,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0", IncludeInSchema=false)]
public enum ItemChoiceType {
    
    DeliveryDate,
    
    DeliveryDateTime,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://data.gov.sk/def/container/xmldatacontainer+xml/1.1")]
public enum UsedPresentationSchemaContentTypeType {
    
    [System.Xml.Serialization.XmlEnumAttribute("application/xslt+xml")]
    applicationxsltxml,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://data.gov.sk/def/container/xmldatacontainer+xml/1.1")]
public enum XMLDataContentTypeType {
    
    [System.Xml.Serialization.XmlEnumAttribute("application/xml; charset=UTF-8")]
    applicationxmlcharsetUTF8,
}

}
