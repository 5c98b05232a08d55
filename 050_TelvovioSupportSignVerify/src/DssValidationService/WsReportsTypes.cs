#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.DssValidationService {
    using System.Xml.Serialization;
    
    // The reply of DSS's validateSignature with the members GDSSVerify reads: the simple report's signatures (indication,
    // subindication, errors, format, times, certificate chain by qualified name) and the detailed report's signatures
    // with the conclusions of their time-stamps.
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://validation.dss.esig.europa.eu/")]
    public class wsReportsDTO {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dss.esig.europa.eu/validation/simple-report")]
        public SimpleReport SimpleReport { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
        public DetailedReport DetailedReport { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/simple-report")]
    public class SimpleReport {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Signature")]
        public SimpleReportSignature[] Signature { get; set; } = new SimpleReportSignature[0];
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/simple-report")]
    public class SimpleReportSignature {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public SimpleReportCertificate[] CertificateChain { get; set; } = new SimpleReportCertificate[0];
        
        /// <remarks/>
        public string Indication { get; set; }
        
        /// <remarks/>
        public string SubIndication { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public string[] Errors { get; set; } = new string[0];
        
        /// <remarks/>
        public System.DateTime SigningTime { get; set; }
        
        /// <remarks/>
        public System.DateTime BestSignatureTime { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignatureFormat { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/simple-report")]
    public class SimpleReportCertificate {
        
        /// <remarks/>
        public string id { get; set; }
        
        /// <remarks/>
        public string qualifiedName { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
    public class DetailedReport {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Signature")]
        public Signature2[] Signatures { get; set; } = new Signature2[0];
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Signature", Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
    public class Signature2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValidationProcessTimestamp")]
        public ValidationProcessTimestamps[] ValidationProcessTimestamps { get; set; } = new ValidationProcessTimestamps[0];
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
    public class ValidationProcessTimestamps {
        
        /// <remarks/>
        public Conclusion Conclusion { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ProductionTime { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
    public class Conclusion {
        
        /// <remarks/>
        public string Indication { get; set; }
        
        /// <remarks/>
        public string SubIndication { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public Name[] Errors { get; set; } = new Name[0];
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dss.esig.europa.eu/validation/detailed-report")]
    public class Name {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameId { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
