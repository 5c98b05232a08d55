namespace GICAVerify.Report {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateDetail {
        
        private string snField;
        
        private string subjectField;
        
        private System.DateTime notBeforeField;
        
        private System.DateTime notAfterField;
        
        private string issuerField;
        
        private byte[] derSha1Field;
        
        private bool isPseudonymField;
        
        private string keyAlgorithmField;
        
        private string hashAlgorithmField;
        
        private bool qcField;
        
        private bool itemField;
        
        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NotBefore {
            get {
                return this.notBeforeField;
            }
            set {
                this.notBeforeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NotAfter {
            get {
                return this.notAfterField;
            }
            set {
                this.notAfterField = value;
            }
        }
        
        /// <remarks/>
        public string Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] DerSha1 {
            get {
                return this.derSha1Field;
            }
            set {
                this.derSha1Field = value;
            }
        }
        
        /// <remarks/>
        public bool IsPseudonym {
            get {
                return this.isPseudonymField;
            }
            set {
                this.isPseudonymField = value;
            }
        }
        
        /// <remarks/>
        public string KeyAlgorithm {
            get {
                return this.keyAlgorithmField;
            }
            set {
                this.keyAlgorithmField = value;
            }
        }
        
        /// <remarks/>
        public string HashAlgorithm {
            get {
                return this.hashAlgorithmField;
            }
            set {
                this.hashAlgorithmField = value;
            }
        }
        
        /// <remarks/>
        public bool QC {
            get {
                return this.qcField;
            }
            set {
                this.qcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QESealCD", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("QESigCD", typeof(bool))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public bool Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationData {
        
        private Certificate[] certificateField;
        
        private CRL[] cRLField;
        
        private OCSP[] oCSPField;
        
        private TL[] tlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public Certificate[] Certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRL")]
        public CRL[] CRL {
            get {
                return this.cRLField;
            }
            set {
                this.cRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OCSP")]
        public OCSP[] OCSP {
            get {
                return this.oCSPField;
            }
            set {
                this.oCSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TL")]
        public TL[] TL {
            get {
                return this.tlField;
            }
            set {
                this.tlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TL {
        
        private string tslTypeField;
        
        private string schemeTerritoryField;
        
        private decimal tslSeqNumField;
        
        private System.DateTime issueDateField;
        
        private byte[] digestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tslType {
            get {
                return this.tslTypeField;
            }
            set {
                this.tslTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string schemeTerritory {
            get {
                return this.schemeTerritoryField;
            }
            set {
                this.schemeTerritoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal tslSeqNum {
            get {
                return this.tslSeqNumField;
            }
            set {
                this.tslSeqNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime issueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="hexBinary")]
        public byte[] digest {
            get {
                return this.digestField;
            }
            set {
                this.digestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimestampQualificationType {
        
        private TimestampQualificationConclusionType conclusionField;
        
        private QualifiedTimestampDeterminationType qualifiedTimestampDeterminationField;
        
        /// <remarks/>
        public TimestampQualificationConclusionType Conclusion {
            get {
                return this.conclusionField;
            }
            set {
                this.conclusionField = value;
            }
        }
        
        /// <remarks/>
        public QualifiedTimestampDeterminationType QualifiedTimestampDetermination {
            get {
                return this.qualifiedTimestampDeterminationField;
            }
            set {
                this.qualifiedTimestampDeterminationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QualifiedTimestampDeterminationType {
        
        private QTSTResultsType resultsField;
        
        private StatusType statusField;
        
        private string[] subStatusField;
        
        /// <remarks/>
        public QTSTResultsType Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        /// <remarks/>
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Indication", IsNullable=false)]
        public string[] SubStatus {
            get {
                return this.subStatusField;
            }
            set {
                this.subStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QTSTResultsType {
        
        private QTSTResultIndicationType indicationField;
        
        /// <remarks/>
        public QTSTResultIndicationType Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LTATimeStampValidationReport : TimeStampValidationReport {
        
        private PastSignatureValidation pastSignatureValidationField;
        
        /// <remarks/>
        public PastSignatureValidation PastSignatureValidation {
            get {
                return this.pastSignatureValidationField;
            }
            set {
                this.pastSignatureValidationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PastSignatureValidation {
        
        private PastCertificateValidation pastCertificateValidationField;
        
        private Indication indicationField;
        
        private SubIndication subIndicationField;
        
        private bool subIndicationFieldSpecified;
        
        private string issueDetailField;
        
        /// <remarks/>
        public PastCertificateValidation PastCertificateValidation {
            get {
                return this.pastCertificateValidationField;
            }
            set {
                this.pastCertificateValidationField = value;
            }
        }
        
        /// <remarks/>
        public Indication Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        /// <remarks/>
        public SubIndication SubIndication {
            get {
                return this.subIndicationField;
            }
            set {
                this.subIndicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified {
            get {
                return this.subIndicationFieldSpecified;
            }
            set {
                this.subIndicationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IssueDetail {
            get {
                return this.issueDetailField;
            }
            set {
                this.issueDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PastCertificateValidation {
        
        private ValidationTimeSliding validationTimeSlidingField;
        
        private Indication indicationField;
        
        private SubIndication subIndicationField;
        
        private bool subIndicationFieldSpecified;
        
        private string issueDetailField;
        
        private System.DateTime controlTimeField;
        
        private bool controlTimeFieldSpecified;
        
        /// <remarks/>
        public ValidationTimeSliding ValidationTimeSliding {
            get {
                return this.validationTimeSlidingField;
            }
            set {
                this.validationTimeSlidingField = value;
            }
        }
        
        /// <remarks/>
        public Indication Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        /// <remarks/>
        public SubIndication SubIndication {
            get {
                return this.subIndicationField;
            }
            set {
                this.subIndicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified {
            get {
                return this.subIndicationFieldSpecified;
            }
            set {
                this.subIndicationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IssueDetail {
            get {
                return this.issueDetailField;
            }
            set {
                this.issueDetailField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ControlTime {
            get {
                return this.controlTimeField;
            }
            set {
                this.controlTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlTimeSpecified {
            get {
                return this.controlTimeFieldSpecified;
            }
            set {
                this.controlTimeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationTimeSliding {
        
        private Indication indicationField;
        
        private SubIndication subIndicationField;
        
        private bool subIndicationFieldSpecified;
        
        private string issueDetailField;
        
        private System.DateTime controlTimeField;
        
        private bool controlTimeFieldSpecified;
        
        /// <remarks/>
        public Indication Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        /// <remarks/>
        public SubIndication SubIndication {
            get {
                return this.subIndicationField;
            }
            set {
                this.subIndicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified {
            get {
                return this.subIndicationFieldSpecified;
            }
            set {
                this.subIndicationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IssueDetail {
            get {
                return this.issueDetailField;
            }
            set {
                this.issueDetailField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ControlTime {
            get {
                return this.controlTimeField;
            }
            set {
                this.controlTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlTimeSpecified {
            get {
                return this.controlTimeFieldSpecified;
            }
            set {
                this.controlTimeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBlocksResults {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValidationProcessForBasicSignatures", typeof(ValidationProcessForBasicSignatures))]
        [System.Xml.Serialization.XmlElementAttribute("ValidationProcessForSignaturesProvidingLongTermAvailabilityAndIntegrityOfValidationMaterial", typeof(ValidationProcessForSignaturesProvidingLongTermAvailabilityAndIntegrityOfValidationMaterial))]
        [System.Xml.Serialization.XmlElementAttribute("ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial", typeof(ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationStatus {
        
        private Indication indicationField;
        
        private SubIndication subIndicationField;
        
        private bool subIndicationFieldSpecified;
        
        /// <remarks/>
        public Indication Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        /// <remarks/>
        public SubIndication SubIndication {
            get {
                return this.subIndicationField;
            }
            set {
                this.subIndicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified {
            get {
                return this.subIndicationFieldSpecified;
            }
            set {
                this.subIndicationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QSCDResultsType {
        
        private QSCDResultIndicationType indicationField;
        
        private bool indicationFieldSpecified;
        
        /// <remarks/>
        public QSCDResultIndicationType Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndicationSpecified {
            get {
                return this.indicationFieldSpecified;
            }
            set {
                this.indicationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QSCDDeterminationType {
        
        private QSCDResultsType resultsField;
        
        private StatusType statusField;
        
        private string[] subStatusField;
        
        /// <remarks/>
        public QSCDResultsType Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        /// <remarks/>
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Indication", IsNullable=false)]
        public string[] SubStatus {
            get {
                return this.subStatusField;
            }
            set {
                this.subStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QualifiedCertificateDeterminationType {
        
        private QCResultIndicationType[] resultsField;
        
        private StatusType statusField;
        
        private string[] subStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Indication", IsNullable=false)]
        public QCResultIndicationType[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        /// <remarks/>
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Indication", IsNullable=false)]
        public string[] SubStatus {
            get {
                return this.subStatusField;
            }
            set {
                this.subStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateQualificationType {
        
        private CertificateQualificationConclusionType conclusionField;
        
        private QualifiedCertificateDeterminationType qualifiedCertificateDeterminationField;
        
        private QSCDDeterminationType qSCDDeterminationField;
        
        /// <remarks/>
        public CertificateQualificationConclusionType Conclusion {
            get {
                return this.conclusionField;
            }
            set {
                this.conclusionField = value;
            }
        }
        
        /// <remarks/>
        public QualifiedCertificateDeterminationType QualifiedCertificateDetermination {
            get {
                return this.qualifiedCertificateDeterminationField;
            }
            set {
                this.qualifiedCertificateDeterminationField = value;
            }
        }
        
        /// <remarks/>
        public QSCDDeterminationType QSCDDetermination {
            get {
                return this.qSCDDeterminationField;
            }
            set {
                this.qSCDDeterminationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignatureQualificationType {
        
        private SignatureQualificationConclusionType conclusionField;
        
        private CertificateQualificationType certificateQualificationField;
        
        /// <remarks/>
        public SignatureQualificationConclusionType Conclusion {
            get {
                return this.conclusionField;
            }
            set {
                this.conclusionField = value;
            }
        }
        
        /// <remarks/>
        public CertificateQualificationType CertificateQualification {
            get {
                return this.certificateQualificationField;
            }
            set {
                this.certificateQualificationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignaturePolicy {
        
        private string oIDField;
        
        private DataDigest hashField;
        
        private string sPUserNoticeField;
        
        private string fieldOfApplicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OID {
            get {
                return this.oIDField;
            }
            set {
                this.oIDField = value;
            }
        }
        
        /// <remarks/>
        public DataDigest Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        public string SPUserNotice {
            get {
                return this.sPUserNoticeField;
            }
            set {
                this.sPUserNoticeField = value;
            }
        }
        
        /// <remarks/>
        public string FieldOfApplication {
            get {
                return this.fieldOfApplicationField;
            }
            set {
                this.fieldOfApplicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationInfo {
        
        private string signatureValidationServicePolicyField;
        
        private string signatureValidationPolicyField;
        
        private string signatureValidationPolicyNoticeField;
        
        private string validationNoticeField;
        
        private ValidationProcess validationProcessField;
        
        private ContainerStandard containerStandardField;
        
        private bool containerStandardFieldSpecified;
        
        private SignatureStandard signatureStandardField;
        
        private SignaturePolicy signaturePolicyField;
        
        private LegalStatus legalStatusField;
        
        private SignatureQualificationType signatureQualificationField;
        
        private System.DateTime validationTimeField;
        
        private ValidationData validationDataField;
        
        private ValidationStatus validationStatusField;
        
        private BuildingBlocksResults buildingBlocksResultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SignatureValidationServicePolicy {
            get {
                return this.signatureValidationServicePolicyField;
            }
            set {
                this.signatureValidationServicePolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SignatureValidationPolicy {
            get {
                return this.signatureValidationPolicyField;
            }
            set {
                this.signatureValidationPolicyField = value;
            }
        }
        
        /// <remarks/>
        public string SignatureValidationPolicyNotice {
            get {
                return this.signatureValidationPolicyNoticeField;
            }
            set {
                this.signatureValidationPolicyNoticeField = value;
            }
        }
        
        /// <remarks/>
        public string ValidationNotice {
            get {
                return this.validationNoticeField;
            }
            set {
                this.validationNoticeField = value;
            }
        }
        
        /// <remarks/>
        public ValidationProcess ValidationProcess {
            get {
                return this.validationProcessField;
            }
            set {
                this.validationProcessField = value;
            }
        }
        
        /// <remarks/>
        public ContainerStandard ContainerStandard {
            get {
                return this.containerStandardField;
            }
            set {
                this.containerStandardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerStandardSpecified {
            get {
                return this.containerStandardFieldSpecified;
            }
            set {
                this.containerStandardFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SignatureStandard SignatureStandard {
            get {
                return this.signatureStandardField;
            }
            set {
                this.signatureStandardField = value;
            }
        }
        
        /// <remarks/>
        public SignaturePolicy SignaturePolicy {
            get {
                return this.signaturePolicyField;
            }
            set {
                this.signaturePolicyField = value;
            }
        }
        
        /// <remarks/>
        public LegalStatus LegalStatus {
            get {
                return this.legalStatusField;
            }
            set {
                this.legalStatusField = value;
            }
        }
        
        /// <remarks/>
        public SignatureQualificationType SignatureQualification {
            get {
                return this.signatureQualificationField;
            }
            set {
                this.signatureQualificationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ValidationTime {
            get {
                return this.validationTimeField;
            }
            set {
                this.validationTimeField = value;
            }
        }
        
        /// <remarks/>
        public ValidationData ValidationData {
            get {
                return this.validationDataField;
            }
            set {
                this.validationDataField = value;
            }
        }
        
        /// <remarks/>
        public ValidationStatus ValidationStatus {
            get {
                return this.validationStatusField;
            }
            set {
                this.validationStatusField = value;
            }
        }
        
        /// <remarks/>
        public BuildingBlocksResults BuildingBlocksResults {
            get {
                return this.buildingBlocksResultsField;
            }
            set {
                this.buildingBlocksResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignedData {
        
        private string signatureNameField;
        
        private DataDigest signedDataDigestField;
        
        private string locationField;
        
        private string nameField;
        
        private string reasonField;
        
        private System.DateTime signingTimeField;
        
        private bool signingTimeFieldSpecified;
        
        /// <remarks/>
        public string SignatureName {
            get {
                return this.signatureNameField;
            }
            set {
                this.signatureNameField = value;
            }
        }
        
        /// <remarks/>
        public DataDigest SignedDataDigest {
            get {
                return this.signedDataDigestField;
            }
            set {
                this.signedDataDigestField = value;
            }
        }
        
        /// <remarks/>
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SigningTime {
            get {
                return this.signingTimeField;
            }
            set {
                this.signingTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SigningTimeSpecified {
            get {
                return this.signingTimeFieldSpecified;
            }
            set {
                this.signingTimeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignatureInfo {
        
        private SignedData signedDataField;
        
        private CertificateDetail signerCertificateField;
        
        /// <remarks/>
        public SignedData SignedData {
            get {
                return this.signedDataField;
            }
            set {
                this.signedDataField = value;
            }
        }
        
        /// <remarks/>
        public CertificateDetail SignerCertificate {
            get {
                return this.signerCertificateField;
            }
            set {
                this.signerCertificateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Signature {
        
        private SignatureInfo signatureInfoField;
        
        private ValidationInfo validationInfoField;
        
        /// <remarks/>
        public SignatureInfo SignatureInfo {
            get {
                return this.signatureInfoField;
            }
            set {
                this.signatureInfoField = value;
            }
        }
        
        /// <remarks/>
        public ValidationInfo ValidationInfo {
            get {
                return this.validationInfoField;
            }
            set {
                this.validationInfoField = value;
            }
        }
    }
}
