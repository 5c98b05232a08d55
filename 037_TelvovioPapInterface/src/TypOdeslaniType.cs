namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public enum TypOdeslaniType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Prostřednictvím systému")]
        Prostřednictvímsystému,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mimo systém")]
        Mimosystém,
    }
}
