#pragma warning disable 1591

namespace WeltaRo.Response {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        X509Certificate,
        
        /// <remarks/>
        X509SKI,
        
        /// <remarks/>
        X509SubjectName,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.w3.org/2000/09/xmldsig#:KeyValue")]
        KeyValue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        KeyName,
        
        /// <remarks/>
        KeyValue,
        
        /// <remarks/>
        MgmtData,
        
        /// <remarks/>
        PGPData,
        
        /// <remarks/>
        RetrievalMethod,
        
        /// <remarks/>
        SPKIData,
        
        /// <remarks/>
        X509Data,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/01903/v1.3.2#", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        ArchiveTimeStamp,
        
        /// <remarks/>
        AttrAuthoritiesCertValues,
        
        /// <remarks/>
        AttributeCertificateRefs,
        
        /// <remarks/>
        AttributeRevocationRefs,
        
        /// <remarks/>
        AttributeRevocationValues,
        
        /// <remarks/>
        CertificateValues,
        
        /// <remarks/>
        CompleteCertificateRefs,
        
        /// <remarks/>
        CompleteRevocationRefs,
        
        /// <remarks/>
        CounterSignature,
        
        /// <remarks/>
        RefsOnlyTimeStamp,
        
        /// <remarks/>
        RevocationValues,
        
        /// <remarks/>
        SigAndRefsTimeStamp,
        
        /// <remarks/>
        SignatureTimeStamp,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public enum KeyUsageBitTypeName {
        
        /// <remarks/>
        digitalSignature,
        
        /// <remarks/>
        nonRepudiation,
        
        /// <remarks/>
        keyEncipherment,
        
        /// <remarks/>
        dataEncipherment,
        
        /// <remarks/>
        keyAgreement,
        
        /// <remarks/>
        keyCertSign,
        
        /// <remarks/>
        crlSign,
        
        /// <remarks/>
        encipherOnly,
        
        /// <remarks/>
        decipherOnly,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QualifierType", Namespace="http://uri.etsi.org/01903/v1.3.2#")]
    public enum QualifierType1 {
        
        /// <remarks/>
        OIDAsURI,
        
        /// <remarks/>
        OIDAsURN,
    }
}

#pragma warning restore 1591
