namespace Telvovio.Psr.Interface.UPVSRefCepService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormaPodpisu", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum FormaPodpisu : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EPES = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        T = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        X1 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BES = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XADES_ZEP = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        C = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        X2 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XL = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XL1 = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XL2 = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IO3_formatSuboru", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum IO3_formatSuboru : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        datasignatures = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dataenvelope = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAdES = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ASiC-E")]
        ASiCE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="ASiC-S")]
        ASiCS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZEPfZIP = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XAdES = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CAdES = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="bez podpisu")]
        bezpodpisu = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DigestAlgorithm", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    public enum DigestAlgorithm : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gost3411 = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MD5 = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RipeMD160 = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RipeMD256 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sha1 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sha224 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sha256 = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sha384 = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sha512 = 9,
    }
}
