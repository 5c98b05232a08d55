namespace Telvovio.Security.Service.SecuSignWebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class CertInfo {
        
        private string nameField;
        
        private string subjectField;
        
        private string issuerNameField;
        
        private string issuerField;
        
        private string serialField;
        
        private System.DateTime notBeforeField;
        
        private System.DateTime notAfterField;
        
        private string hashField;

        private string serviceStatusUriField;
        
        private string serviceTypeUriField;
        
        private bool isTrustAnchorField;
        
        private bool isTrustAnchorFieldSpecified;
        
        private byte[] dataField;
        
        private string uidField;
        
        private string revocationUidField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string IssuerName {
            get {
                return this.issuerNameField;
            }
            set {
                this.issuerNameField = value;
            }
        }
        
        public string Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        public System.DateTime NotBefore {
            get {
                return this.notBeforeField;
            }
            set {
                this.notBeforeField = value;
            }
        }
        
        public System.DateTime NotAfter {
            get {
                return this.notAfterField;
            }
            set {
                this.notAfterField = value;
            }
        }
        
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        public string ServiceStatusUri {
            get {
                return this.serviceStatusUriField;
            }
            set {
                this.serviceStatusUriField = value;
            }
        }
        
        public string ServiceTypeUri {
            get {
                return this.serviceTypeUriField;
            }
            set {
                this.serviceTypeUriField = value;
            }
        }
        
        public bool IsTrustAnchor {
            get {
                return this.isTrustAnchorField;
            }
            set {
                this.isTrustAnchorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrustAnchorSpecified {
            get {
                return this.isTrustAnchorFieldSpecified;
            }
            set {
                this.isTrustAnchorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string RevocationUid {
            get {
                return this.revocationUidField;
            }
            set {
                this.revocationUidField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SigInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class CmsInfo {
        
        private string statusField;
        
        private string statusENField;
        
        private string messageField;
        
        private string certTypeField;
        
        private string adesTypeField;
        
        private string eidasTypeField;
        
        private string baselineTypeField;
        
        private CertInfo signCertField;
        
        private string[] qcStatementsField;
        
        private string qcTypeField;
        
        private bool signCertIsPseudonymeField;
        
        private System.DateTime timeField;
        
        private System.DateTime timeFromComputerClockField;
        
        private System.DateTime validToField;
        
        private CertInfo[] certPathField;
        
        private RevocationData[] crlPathField;
        
        private string lastHashAlgOidField;
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string statusEN {
            get {
                return this.statusENField;
            }
            set {
                this.statusENField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string certType {
            get {
                return this.certTypeField;
            }
            set {
                this.certTypeField = value;
            }
        }
        
        public string adesType {
            get {
                return this.adesTypeField;
            }
            set {
                this.adesTypeField = value;
            }
        }
        
        public string eidasType {
            get {
                return this.eidasTypeField;
            }
            set {
                this.eidasTypeField = value;
            }
        }
        
        public string baselineType {
            get {
                return this.baselineTypeField;
            }
            set {
                this.baselineTypeField = value;
            }
        }
        
        public CertInfo signCert {
            get {
                return this.signCertField;
            }
            set {
                this.signCertField = value;
            }
        }
        
        public string[] qcStatements {
            get {
                return this.qcStatementsField;
            }
            set {
                this.qcStatementsField = value;
            }
        }
        
        public string qcType {
            get {
                return this.qcTypeField;
            }
            set {
                this.qcTypeField = value;
            }
        }
        
        public bool signCertIsPseudonyme {
            get {
                return this.signCertIsPseudonymeField;
            }
            set {
                this.signCertIsPseudonymeField = value;
            }
        }
        
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public System.DateTime timeFromComputerClock {
            get {
                return this.timeFromComputerClockField;
            }
            set {
                this.timeFromComputerClockField = value;
            }
        }
        
        public System.DateTime validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
        
        public CertInfo[] certPath {
            get {
                return this.certPathField;
            }
            set {
                this.certPathField = value;
            }
        }
        
        public RevocationData[] crlPath {
            get {
                return this.crlPathField;
            }
            set {
                this.crlPathField = value;
            }
        }
        
        public string lastHashAlgOid {
            get {
                return this.lastHashAlgOidField;
            }
            set {
                this.lastHashAlgOidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class SigInfo : CmsInfo {
        
        private uint idField;
        
        private string sidField;
        
        private string counterSignsSignatureSidField;

        private System.DateTime decisiveMomentField;

        private string decisiveMomentSourceField;

        private CmsInfo[] sigTimestampsField;

        private string sigTypeField;

        private XmlSignedReference[] xmlSignedReferencesField;

        private long[] pdfByteRangeField;

        private System.Nullable<bool> hasFurtherChangesField;
        
        private string reasonField;
        
        private string locationField;
        
        private string contactField;
        
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }
        
        public string counterSignsSignatureSid {
            get {
                return this.counterSignsSignatureSidField;
            }
            set {
                this.counterSignsSignatureSidField = value;
            }
        }
        
        public System.DateTime DecisiveMoment {
            get {
                return this.decisiveMomentField;
            }
            set {
                this.decisiveMomentField = value;
            }
        }
        
        public string DecisiveMomentSource {
            get {
                return this.decisiveMomentSourceField;
            }
            set {
                this.decisiveMomentSourceField = value;
            }
        }
        
        public CmsInfo[] sigTimestamps {
            get {
                return this.sigTimestampsField;
            }
            set {
                this.sigTimestampsField = value;
            }
        }
        
        public string sigType {
            get {
                return this.sigTypeField;
            }
            set {
                this.sigTypeField = value;
            }
        }

        public XmlSignedReference[] xmlSignedReferences {
            get {
                return this.xmlSignedReferencesField;
            }
            set {
                this.xmlSignedReferencesField = value;
            }
        }

        public long[] pdfByteRange {
            get {
                return this.pdfByteRangeField;
            }
            set {
                this.pdfByteRangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> hasFurtherChanges {
            get {
                return this.hasFurtherChangesField;
            }
            set {
                this.hasFurtherChangesField = value;
            }
        }

        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class SigValidationProps {
        
        private System.DateTime validationTimeField;
        
        private bool customValidationTimeField;
        
        private bool ignoreNoPOEField;
        
        private bool useClaimedTimeIfNoTSField;
        
        private bool dontUseGracePeriodForQCertsField;

        public System.DateTime ValidationTime {
            get {
                return this.validationTimeField;
            }
            set {
                this.validationTimeField = value;
            }
        }
        
        public bool CustomValidationTime {
            get {
                return this.customValidationTimeField;
            }
            set {
                this.customValidationTimeField = value;
            }
        }

        public bool IgnoreNoPOE {
            get {
                return this.ignoreNoPOEField;
            }
            set {
                this.ignoreNoPOEField = value;
            }
        }

        public bool UseClaimedTimeIfNoTS {
            get {
                return this.useClaimedTimeIfNoTSField;
            }
            set {
                this.useClaimedTimeIfNoTSField = value;
            }
        }

        public bool DontUseGracePeriodForQCerts {
            get {
                return this.dontUseGracePeriodForQCertsField;
            }
            set {
                this.dontUseGracePeriodForQCertsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class DocInfo {
        
        private System.DateTime creationDateTimeField;
        
        private string fileNameField;
        
        private long fileSizeField;

        private string extSigFileNameField;

        private long extSigFileSizeField;

        private string pDFVersionField;
        
        private int pDFNumOfPagesField;
        
        private string docTypeField;
        
        private System.DateTime expirationField;
        
        private byte[] docDataHashField;
        
        private string docDataHashAlgField;
        
        private string currSignHashAlgField;
        
        private string reportIdField;
        
        private string globalStatusField;
        
        private SigValidationProps validationPropertiesField;

        private SigInfo[] sigInfosField;

        public System.DateTime CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public long FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }

        public string ExtSigFileName {
            get {
                return this.extSigFileNameField;
            }
            set {
                this.extSigFileNameField = value;
            }
        }

        public long ExtSigFileSize {
            get {
                return this.extSigFileSizeField;
            }
            set {
                this.extSigFileSizeField = value;
            }
        }

        public string PDFVersion {
            get {
                return this.pDFVersionField;
            }
            set {
                this.pDFVersionField = value;
            }
        }
        
        public int PDFNumOfPages {
            get {
                return this.pDFNumOfPagesField;
            }
            set {
                this.pDFNumOfPagesField = value;
            }
        }
        
        public string docType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        public System.DateTime expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] docDataHash {
            get {
                return this.docDataHashField;
            }
            set {
                this.docDataHashField = value;
            }
        }
        
        public string docDataHashAlg {
            get {
                return this.docDataHashAlgField;
            }
            set {
                this.docDataHashAlgField = value;
            }
        }
        
        public string currSignHashAlg {
            get {
                return this.currSignHashAlgField;
            }
            set {
                this.currSignHashAlgField = value;
            }
        }
        
        public string ReportId {
            get {
                return this.reportIdField;
            }
            set {
                this.reportIdField = value;
            }
        }
        
        public string globalStatus {
            get {
                return this.globalStatusField;
            }
            set {
                this.globalStatusField = value;
            }
        }
        
        public SigValidationProps validationProperties {
            get {
                return this.validationPropertiesField;
            }
            set {
                this.validationPropertiesField = value;
            }
        }

        public SigInfo[] sigInfos {
            get {
                return this.sigInfosField;
            }
            set {
                this.sigInfosField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreservationProperties))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class ValidationProperties {
        
        private string reportLanguageField;
        
        private bool getReportField;
        
        private bool getXMLReportField;
        
        private bool getHTMLReportField;
        
        private bool getPDFReportField;
        
        private System.DateTime validationTimeField;
        
        private bool ignoreNoPOEField;
        
        private bool useClaimedTimeIfNoTSField;
        
        private bool dontUseGracePeriodForQCertsField;
        
        private string psd2ScopeField;
        
        private string psd2CountryField;
        
        public ValidationProperties() {
            this.reportLanguageField = "cs-CZ";
            this.getReportField = true;
            this.getXMLReportField = true;
            this.getHTMLReportField = true;
            this.getPDFReportField = false;
            this.validationTimeField = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.ignoreNoPOEField = false;
            this.useClaimedTimeIfNoTSField = false;
            this.dontUseGracePeriodForQCertsField = true;
        }
        [System.ComponentModel.DefaultValueAttribute("cs-CZ")]
        public string ReportLanguage {
            get {
                return this.reportLanguageField;
            }
            set {
                this.reportLanguageField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool GetReport {
            get {
                return this.getReportField;
            }
            set {
                this.getReportField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool GetXMLReport {
            get {
                return this.getXMLReportField;
            }
            set {
                this.getXMLReportField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool GetHTMLReport {
            get {
                return this.getHTMLReportField;
            }
            set {
                this.getHTMLReportField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GetPDFReport {
            get {
                return this.getPDFReportField;
            }
            set {
                this.getPDFReportField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")]
        public System.DateTime ValidationTime {
            get {
                return this.validationTimeField;
            }
            set {
                this.validationTimeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IgnoreNoPOE {
            get {
                return this.ignoreNoPOEField;
            }
            set {
                this.ignoreNoPOEField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseClaimedTimeIfNoTS {
            get {
                return this.useClaimedTimeIfNoTSField;
            }
            set {
                this.useClaimedTimeIfNoTSField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DontUseGracePeriodForQCerts {
            get {
                return this.dontUseGracePeriodForQCertsField;
            }
            set {
                this.dontUseGracePeriodForQCertsField = value;
            }
        }
        
        public string Psd2Scope {
            get {
                return this.psd2ScopeField;
            }
            set {
                this.psd2ScopeField = value;
            }
        }
        
        public string Psd2Country {
            get {
                return this.psd2CountryField;
            }
            set {
                this.psd2CountryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class PreservationProperties : ValidationProperties {
        
        private bool preserveIndeterminateField;
        
        private bool addTimeStampIfNeededField;
        
        public PreservationProperties() {
            this.preserveIndeterminateField = false;
            this.addTimeStampIfNeededField = false;
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PreserveIndeterminate {
            get {
                return this.preserveIndeterminateField;
            }
            set {
                this.preserveIndeterminateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AddTimeStampIfNeeded {
            get {
                return this.addTimeStampIfNeededField;
            }
            set {
                this.addTimeStampIfNeededField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class SignedFileInfo {
        
        private string fileNameField;
        
        private byte[] hashField;
        
        private string hashAlgorithmField;
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        public string HashAlgorithm {
            get {
                return this.hashAlgorithmField;
            }
            set {
                this.hashAlgorithmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public partial class PKCS11CertInfo2 : PKCS11CertInfo {
        
        private string authModeField;
        
        public string AuthMode {
            get {
                return this.authModeField;
            }
            set {
                this.authModeField = value;
            }
        }
    }
}
