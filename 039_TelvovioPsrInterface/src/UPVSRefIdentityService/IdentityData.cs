namespace Telvovio.Psr.Interface.UPVSRefIdentityService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public enum EPhysicalAddressType {
        
        StreetAddress,
        
        ContactAddress,
        
        PostOfficeBoxAddress,
        
        MilitaryAddress,
        
        Undefined,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public enum EIdentityType {
        
        NATURAL_PERSON,
        
        LEGAL_ENTITY,
        
        TECHNICAL_ACCOUNT,
        
        ADMINISTRATOR_CPAP,
        
        EMPLOYEE_OF_PUBLIC_ADMINISTRATION,
        
        INSTITUTION_OF_PUBLIC_ADMINISTRATION,
        
        EDEMO_USER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public enum EAffixPosition {
        
        Prefix,
        
        Postfix,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/identityData/1.7")]
    public enum EAffixType {
        
        AristocraticTitle,
        
        FormOfAddress,
        
        Generation,
        
        Qualification,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.gov.sk/identity/service/1.7")]
    public enum EEntityType {
        
        ATTRIBUTE,
        
        ROLE,
    }
}
