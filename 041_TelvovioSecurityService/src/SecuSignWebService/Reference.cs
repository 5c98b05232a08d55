namespace Telvovio.Security.Service.SecuSignWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PKCS11CertInfo2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class PKCS11CertInfo {
        
        private string aliasField;
        
        private byte[] x509CertDataField;
        
        private string statusField;
        
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] X509CertData {
            get {
                return this.x509CertDataField;
            }
            set {
                this.x509CertDataField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class GetInfoProperties {
        
        private string reportLanguageField;
        
        private bool getReportField;
        
        private bool getXMLReportField;
        
        private bool getHTMLReportField;
        
        private bool getPDFReportField;
        
        public GetInfoProperties() {
            this.reportLanguageField = "cs-CZ";
            this.getReportField = true;
            this.getXMLReportField = false;
            this.getHTMLReportField = false;
            this.getPDFReportField = false;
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
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GetXMLReport {
            get {
                return this.getXMLReportField;
            }
            set {
                this.getXMLReportField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class PreservationRecord {
        
        private int idField;
        
        private System.DateTime operationTimeField;
        
        private PreserveOperation operationTypeField;
        
        private int operationStatusField;
        
        private string operationStatusInfoField;
        
        private string fileNameField;
        
        private long fileSizeField;
        
        private string hashInField;
        
        private string hashOutField;
        
        private string userCommentField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.DateTime operationTime {
            get {
                return this.operationTimeField;
            }
            set {
                this.operationTimeField = value;
            }
        }
        
        public PreserveOperation operationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
            }
        }
        
        public int operationStatus {
            get {
                return this.operationStatusField;
            }
            set {
                this.operationStatusField = value;
            }
        }
        
        public string operationStatusInfo {
            get {
                return this.operationStatusInfoField;
            }
            set {
                this.operationStatusInfoField = value;
            }
        }
        
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public long fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        public string hashIn {
            get {
                return this.hashInField;
            }
            set {
                this.hashInField = value;
            }
        }
        
        public string hashOut {
            get {
                return this.hashOutField;
            }
            set {
                this.hashOutField = value;
            }
        }
        
        public string userComment {
            get {
                return this.userCommentField;
            }
            set {
                this.userCommentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class CmsStatusEN {
        
        private string indicationField;
        
        private string subindicationField;
        
        public string indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        public string subindication {
            get {
                return this.subindicationField;
            }
            set {
                this.subindicationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class PreservationInfo {
        
        private string sidField;
        
        private CmsStatusEN sigStatusField;
        
        private System.DateTime extendedValidationEndDateField;
        
        private string signingCertSubjectField;
        
        private bool bIsDocTimeStampField;
        
        private string procesStatusField;
        
        public string sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }
        
        public CmsStatusEN sigStatus {
            get {
                return this.sigStatusField;
            }
            set {
                this.sigStatusField = value;
            }
        }
        
        public System.DateTime extendedValidationEndDate {
            get {
                return this.extendedValidationEndDateField;
            }
            set {
                this.extendedValidationEndDateField = value;
            }
        }
        
        public string signingCertSubject {
            get {
                return this.signingCertSubjectField;
            }
            set {
                this.signingCertSubjectField = value;
            }
        }
        
        public bool bIsDocTimeStamp {
            get {
                return this.bIsDocTimeStampField;
            }
            set {
                this.bIsDocTimeStampField = value;
            }
        }
        
        public string procesStatus {
            get {
                return this.procesStatusField;
            }
            set {
                this.procesStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class DocEvidence {
        
        private System.DateTime creationDateTimeField;
        
        private string docIdField;
        
        private string fileNameField;
        
        private long fileSizeField;
        
        private string sortInfoField;
        
        private System.DateTime lastUpdateField;
        
        private System.DateTime expirationField;
        
        private byte[] docDataHashField;
        
        private string docDataHashAlgField;
        
        private string currSignHashAlgField;
        
        private SigValidityCondition sigValidityConditionField;
        
        private PreservationInfo[] sigsPreservationStatusField;
        
        private PreservationRecord[] preservationHistoryField;
        
        private string docTypeField;
        
        public System.DateTime CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
            }
        }
        
        public string docId {
            get {
                return this.docIdField;
            }
            set {
                this.docIdField = value;
            }
        }
        
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public long fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        public string sortInfo {
            get {
                return this.sortInfoField;
            }
            set {
                this.sortInfoField = value;
            }
        }
        
        public System.DateTime lastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                this.lastUpdateField = value;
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
        
        public SigValidityCondition sigValidityCondition {
            get {
                return this.sigValidityConditionField;
            }
            set {
                this.sigValidityConditionField = value;
            }
        }
        
        public PreservationInfo[] sigsPreservationStatus {
            get {
                return this.sigsPreservationStatusField;
            }
            set {
                this.sigsPreservationStatusField = value;
            }
        }
        
        public PreservationRecord[] preservationHistory {
            get {
                return this.preservationHistoryField;
            }
            set {
                this.preservationHistoryField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class Revocation {
        
        private string uidField;
        
        private byte[] dataField;
        
        private string typeField;
        
        private System.DateTime thisUpdateField;
        
        private System.Nullable<System.DateTime> nextUpdateField;
        
        private System.Nullable<System.DateTime> producedAtField;
        
        private string sourceField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public System.DateTime thisUpdate {
            get {
                return this.thisUpdateField;
            }
            set {
                this.thisUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> nextUpdate {
            get {
                return this.nextUpdateField;
            }
            set {
                this.nextUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> producedAt {
            get {
                return this.producedAtField;
            }
            set {
                this.producedAtField = value;
            }
        }
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class Psd2 {
        
        private string nCANameField;
        
        private string nCAIdField;
        
        private OidWithName[] rolesOfPspField;
        
        private string organizationIdentifierField;
        
        private string pspIdentifierField;
        
        public string NCAName {
            get {
                return this.nCANameField;
            }
            set {
                this.nCANameField = value;
            }
        }
        
        public string NCAId {
            get {
                return this.nCAIdField;
            }
            set {
                this.nCAIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("roleOfPsp")]
        public OidWithName[] rolesOfPsp {
            get {
                return this.rolesOfPspField;
            }
            set {
                this.rolesOfPspField = value;
            }
        }
        
        public string organizationIdentifier {
            get {
                return this.organizationIdentifierField;
            }
            set {
                this.organizationIdentifierField = value;
            }
        }
        
        public string pspIdentifier {
            get {
                return this.pspIdentifierField;
            }
            set {
                this.pspIdentifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class RegistryLicence {
        
        private string countryField;
        
        private string typeField;
        
        private string scopeField;
        
        private System.DateTime validFromField;
        
        private System.DateTime validToField;
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        public System.DateTime validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class Psd2Data {
        
        private RegistryRecord recordField;
        
        private Psd2 psd2Field;
        
        public RegistryRecord record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
            }
        }
        
        public Psd2 psd2 {
            get {
                return this.psd2Field;
            }
            set {
                this.psd2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class Certificate {
        
        private string uidField;
        
        private string issuerUidField;
        
        private string revocationUidField;
        
        private byte[] dataField;
        
        private bool isEndCertificateField;
        
        private bool isTrustedAnchorField;
        
        private System.DateTime notBeforeField;
        
        private System.DateTime notAfterField;
        
        private string subjectField;
        
        private string issuerField;
        
        private string serialNumberField;
        
        private OidWithName[] qcStatementsField;
        
        private OidWithName[] qcTypesField;
        
        private string serviceStatusUriField;

        private string serviceTypeUriField;
        
        private string certTypeField;
        
        private string qualifiedCertTypeField;
        
        private int ordinalNumberField;
        
        private bool isSelfSignedField;
        
        private string sourceField;
        
        private Psd2Data psd2DataField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string issuerUid {
            get {
                return this.issuerUidField;
            }
            set {
                this.issuerUidField = value;
            }
        }
        
        public string revocationUid {
            get {
                return this.revocationUidField;
            }
            set {
                this.revocationUidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public bool isEndCertificate {
            get {
                return this.isEndCertificateField;
            }
            set {
                this.isEndCertificateField = value;
            }
        }
        
        public bool isTrustedAnchor {
            get {
                return this.isTrustedAnchorField;
            }
            set {
                this.isTrustedAnchorField = value;
            }
        }

        public System.DateTime notBefore {
            get {
                return this.notBeforeField;
            }
            set {
                this.notBeforeField = value;
            }
        }
        
        public System.DateTime notAfter {
            get {
                return this.notAfterField;
            }
            set {
                this.notAfterField = value;
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("qcStatement")]
        public OidWithName[] qcStatements {
            get {
                return this.qcStatementsField;
            }
            set {
                this.qcStatementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("qcType")]
        public OidWithName[] qcTypes {
            get {
                return this.qcTypesField;
            }
            set {
                this.qcTypesField = value;
            }
        }
        
        public string serviceStatusUri {
            get {
                return this.serviceStatusUriField;
            }
            set {
                this.serviceStatusUriField = value;
            }
        }
        
        public string serviceTypeUri {
            get {
                return this.serviceTypeUriField;
            }
            set {
                this.serviceTypeUriField = value;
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
        
        public string qualifiedCertType {
            get {
                return this.qualifiedCertTypeField;
            }
            set {
                this.qualifiedCertTypeField = value;
            }
        }
        
        public int ordinalNumber {
            get {
                return this.ordinalNumberField;
            }
            set {
                this.ordinalNumberField = value;
            }
        }
        
        public bool isSelfSigned {
            get {
                return this.isSelfSignedField;
            }
            set {
                this.isSelfSignedField = value;
            }
        }
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public Psd2Data psd2Data {
            get {
                return this.psd2DataField;
            }
            set {
                this.psd2DataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class ValidationMaterial {
        
        private System.Nullable<System.DateTime> validationDateField;
        
        private Certificate[] certificatePathField;
        
        private Revocation[] revocationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> validationDate {
            get {
                return this.validationDateField;
            }
            set {
                this.validationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("certificate")]
        public Certificate[] certificatePath {
            get {
                return this.certificatePathField;
            }
            set {
                this.certificatePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("revocation")]
        public Revocation[] revocations {
            get {
                return this.revocationsField;
            }
            set {
                this.revocationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class Psd2Verification {
        
        private bool validityCheckField;
        
        private string validityCheckMessageField;
        
        private bool qualifiedCheckField;
        
        private string qualifiedCheckMessageField;
        
        private bool qualifiedCertTypeCheckField;
        
        private string qualifiedCertTypeCheckMessageField;
        
        private bool psd2QcStatementCheckField;
        
        private string psd2QcStatementCheckMessageField;
        
        private bool organizationIdentifierCheckField;
        
        private string organizationIdentifierCheckMessageField;
        
        private bool registryCheckField;
        
        private string registryCheckMessageField;
        
        private string psd2StatusField;
        
        public bool validityCheck {
            get {
                return this.validityCheckField;
            }
            set {
                this.validityCheckField = value;
            }
        }
        
        public string validityCheckMessage {
            get {
                return this.validityCheckMessageField;
            }
            set {
                this.validityCheckMessageField = value;
            }
        }
        
        public bool qualifiedCheck {
            get {
                return this.qualifiedCheckField;
            }
            set {
                this.qualifiedCheckField = value;
            }
        }
        
        public string qualifiedCheckMessage {
            get {
                return this.qualifiedCheckMessageField;
            }
            set {
                this.qualifiedCheckMessageField = value;
            }
        }
        
        public bool qualifiedCertTypeCheck {
            get {
                return this.qualifiedCertTypeCheckField;
            }
            set {
                this.qualifiedCertTypeCheckField = value;
            }
        }
        
        public string qualifiedCertTypeCheckMessage {
            get {
                return this.qualifiedCertTypeCheckMessageField;
            }
            set {
                this.qualifiedCertTypeCheckMessageField = value;
            }
        }
        
        public bool psd2QcStatementCheck {
            get {
                return this.psd2QcStatementCheckField;
            }
            set {
                this.psd2QcStatementCheckField = value;
            }
        }
        
        public string psd2QcStatementCheckMessage {
            get {
                return this.psd2QcStatementCheckMessageField;
            }
            set {
                this.psd2QcStatementCheckMessageField = value;
            }
        }
        
        public bool organizationIdentifierCheck {
            get {
                return this.organizationIdentifierCheckField;
            }
            set {
                this.organizationIdentifierCheckField = value;
            }
        }
        
        public string organizationIdentifierCheckMessage {
            get {
                return this.organizationIdentifierCheckMessageField;
            }
            set {
                this.organizationIdentifierCheckMessageField = value;
            }
        }
        
        public bool registryCheck {
            get {
                return this.registryCheckField;
            }
            set {
                this.registryCheckField = value;
            }
        }
        
        public string registryCheckMessage {
            get {
                return this.registryCheckMessageField;
            }
            set {
                this.registryCheckMessageField = value;
            }
        }

        public string psd2Status {
            get {
                return this.psd2StatusField;
            }
            set {
                this.psd2StatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class CertificateValidationReport {
        
        private Psd2Verification psd2VerificationField;

        private string guidField;
        
        private byte[] endCertificateBytesField;
        
        private string filenameField;
        
        private string versionField;
        
        private string statusIndicationField;
        
        private string statusSubindicationField;
        
        private string statusMessageField;
        
        private string certTypeField;
        
        private string qualifiedCertTypeField;
        
        private ValidationMaterial validationMaterialField;
        
        public Psd2Verification psd2Verification {
            get {
                return this.psd2VerificationField;
            }
            set {
                this.psd2VerificationField = value;
            }
        }
        

        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] EndCertificateBytes {
            get {
                return this.endCertificateBytesField;
            }
            set {
                this.endCertificateBytesField = value;
            }
        }
        
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string statusIndication {
            get {
                return this.statusIndicationField;
            }
            set {
                this.statusIndicationField = value;
            }
        }
        
        public string statusSubindication {
            get {
                return this.statusSubindicationField;
            }
            set {
                this.statusSubindicationField = value;
            }
        }
        
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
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
        
        public string qualifiedCertType {
            get {
                return this.qualifiedCertTypeField;
            }
            set {
                this.qualifiedCertTypeField = value;
            }
        }
        
        public ValidationMaterial validationMaterial {
            get {
                return this.validationMaterialField;
            }
            set {
                this.validationMaterialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class XmlSignedReference {
        
        private string idField;
        
        private string uriField;
        
        private string digAlgField;
        
        private byte[] digestField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        public string digAlg {
            get {
                return this.digAlgField;
            }
            set {
                this.digAlgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] digest {
            get {
                return this.digestField;
            }
            set {
                this.digestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://software602.com/secusign/")]
    public class RevocationData {
        
        private string typeField;
        
        private string issuerField;
        
        private string serialField;
        
        private System.DateTime thisUpdateField;
        
        private bool thisUpdateFieldSpecified;
        
        private System.DateTime nextUpdateField;
        
        private bool nextUpdateFieldSpecified;
        
        private string hashField;
        
        private byte[] dataField;
        
        private string sourceField;
        
        private bool distributionPointCheckedField;
        
        private bool distributionPointCheckedFieldSpecified;
        
        private string distributionPointField;
        
        private System.Nullable<System.DateTime> distributionPointCheckDateField;
        
        private bool distributionPointCheckDateFieldSpecified;
        
        private System.Nullable<System.DateTime> distributionPointThisUpdateField;
        
        private bool distributionPointThisUpdateFieldSpecified;
        
        private string distributionPointHashField;
        
        private string uidField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public System.DateTime ThisUpdate {
            get {
                return this.thisUpdateField;
            }
            set {
                this.thisUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisUpdateSpecified {
            get {
                return this.thisUpdateFieldSpecified;
            }
            set {
                this.thisUpdateFieldSpecified = value;
            }
        }
        
        public System.DateTime NextUpdate {
            get {
                return this.nextUpdateField;
            }
            set {
                this.nextUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextUpdateSpecified {
            get {
                return this.nextUpdateFieldSpecified;
            }
            set {
                this.nextUpdateFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public bool DistributionPointChecked {
            get {
                return this.distributionPointCheckedField;
            }
            set {
                this.distributionPointCheckedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributionPointCheckedSpecified {
            get {
                return this.distributionPointCheckedFieldSpecified;
            }
            set {
                this.distributionPointCheckedFieldSpecified = value;
            }
        }
        
        public string DistributionPoint {
            get {
                return this.distributionPointField;
            }
            set {
                this.distributionPointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DistributionPointCheckDate {
            get {
                return this.distributionPointCheckDateField;
            }
            set {
                this.distributionPointCheckDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributionPointCheckDateSpecified {
            get {
                return this.distributionPointCheckDateFieldSpecified;
            }
            set {
                this.distributionPointCheckDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DistributionPointThisUpdate {
            get {
                return this.distributionPointThisUpdateField;
            }
            set {
                this.distributionPointThisUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributionPointThisUpdateSpecified {
            get {
                return this.distributionPointThisUpdateFieldSpecified;
            }
            set {
                this.distributionPointThisUpdateFieldSpecified = value;
            }
        }
        
        public string DistributionPointHash {
            get {
                return this.distributionPointHashField;
            }
            set {
                this.distributionPointHashField = value;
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
    }
}
