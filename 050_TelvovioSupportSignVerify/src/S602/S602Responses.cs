#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.S602 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DocInfo", IsNullable=false)]
    public class DocInfo {
        
        private System.DateTime creationDateTimeField;
        
        private string fileNameField;
        
        private long fileSizeField;
        
        private string extSigFileNameField;
        
        private long extSigFileSizeField;
        
        private string pDFVersionField;
        
        private int pDFNumOfPagesField;
        
        private DocType docTypeField;
        
        private System.DateTime expirationField;
        
        private byte[] docDataHashField;
        
        private string docDataHashAlgField;
        
        private string currSignHashAlgField;
        
        private string globalStatusField;
        
        private SigValidationProps validationPropertiesField;
        
        private SigInfo[] sigInfosField;
        
        /// <remarks/>
        public System.DateTime CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public long FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        public string ExtSigFileName {
            get {
                return this.extSigFileNameField;
            }
            set {
                this.extSigFileNameField = value;
            }
        }
        
        /// <remarks/>
        public long ExtSigFileSize {
            get {
                return this.extSigFileSizeField;
            }
            set {
                this.extSigFileSizeField = value;
            }
        }

        /// <remarks/>
        public string PDFVersion {
            get {
                return this.pDFVersionField;
            }
            set {
                this.pDFVersionField = value;
            }
        }

        /// <remarks/>
        public int PDFNumOfPages {
            get {
                return this.pDFNumOfPagesField;
            }
            set {
                this.pDFNumOfPagesField = value;
            }
        }

        /// <remarks/>
        public DocType docType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] docDataHash {
            get {
                return this.docDataHashField;
            }
            set {
                this.docDataHashField = value;
            }
        }
        
        /// <remarks/>
        public string docDataHashAlg {
            get {
                return this.docDataHashAlgField;
            }
            set {
                this.docDataHashAlgField = value;
            }
        }

        /// <remarks/>
        public string currSignHashAlg {
            get {
                return this.currSignHashAlgField;
            }
            set {
                this.currSignHashAlgField = value;
            }
        }
        
        /// <remarks/>
        public string globalStatus {
            get {
                return this.globalStatusField;
            }
            set {
                this.globalStatusField = value;
            }
        }

        /// <remarks/>
        public SigValidationProps validationProperties {
            get {
                return this.validationPropertiesField;
            }
            set {
                this.validationPropertiesField = value;
            }
        }

        /// <remarks/>
        public SigInfo[] sigInfos {
            get {
                return this.sigInfosField;
            }
            set {
                this.sigInfosField = value;
            }
        }
    }


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class SigValidationProps
    {
        private System.DateTime validationTimeField;
        
        private bool customValidationTimeField;
        
        private bool ignoreNoPOEField;
        
        private bool useClaimedTimeIfNoTSField;
        
        private bool dontUseGracePeriodForQCertsField;
        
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
        public bool CustomValidationTime {
            get {
                return this.customValidationTimeField;
            }
            set {
                this.customValidationTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool IgnoreNoPOE {
            get {
                return this.ignoreNoPOEField;
            }
            set {
                this.ignoreNoPOEField = value;
            }
        }
        
        /// <remarks/>
        public bool UseClaimedTimeIfNoTS {
            get {
                return this.useClaimedTimeIfNoTSField;
            }
            set {
                this.useClaimedTimeIfNoTSField = value;
            }
        }
        
        /// <remarks/>
        public bool DontUseGracePeriodForQCerts {
            get {
                return this.dontUseGracePeriodForQCertsField;
            }
            set {
                this.dontUseGracePeriodForQCertsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class XmlSignedReference
    {
        private string idField;
        
        private string uriField;
        
        private string digAlgField;
        
        private byte[] digestField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        /// <remarks/>
        public string digAlg {
            get {
                return this.digAlgField;
            }
            set {
                this.digAlgField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class RevocationData
    {
        private string typeField;
        
        private string issuerField;
        
        private string serialField;
        
        private System.DateTime thisUpdateField;
        
        private System.DateTime nextUpdateField;
        
        private string hashField;
        
        private byte[] dataField;
        
        private RevocationDataSource sourceField;
        
        private bool distributionPointCheckedField;
        
        private string distributionPointField;
        
        private System.Nullable<System.DateTime> distributionPointCheckDateField;
        
        private System.Nullable<System.DateTime> distributionPointThisUpdateField;
        
        private string distributionPointHashField;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ThisUpdate {
            get {
                return this.thisUpdateField;
            }
            set {
                this.thisUpdateField = value;
            }
        }

        /// <remarks/>
        public System.DateTime NextUpdate {
            get {
                return this.nextUpdateField;
            }
            set {
                this.nextUpdateField = value;
            }
        }

        /// <remarks/>
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }

        /// <remarks/>
        public RevocationDataSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }

        /// <remarks/>
        public bool DistributionPointChecked {
            get {
                return this.distributionPointCheckedField;
            }
            set {
                this.distributionPointCheckedField = value;
            }
        }

        /// <remarks/>
        public string DistributionPoint {
            get {
                return this.distributionPointField;
            }
            set {
                this.distributionPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DistributionPointCheckDate {
            get {
                return this.distributionPointCheckDateField;
            }
            set {
                this.distributionPointCheckDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DistributionPointThisUpdate {
            get {
                return this.distributionPointThisUpdateField;
            }
            set {
                this.distributionPointThisUpdateField = value;
            }
        }
        
        /// <remarks/>
        public string DistributionPointHash {
            get {
                return this.distributionPointHashField;
            }
            set {
                this.distributionPointHashField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class CertInfo
    {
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
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }

        /// <remarks/>
        public string IssuerName {
            get {
                return this.issuerNameField;
            }
            set {
                this.issuerNameField = value;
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
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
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
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceStatusUri {
            get {
                return this.serviceStatusUriField;
            }
            set {
                this.serviceStatusUriField = value;
            }
        }

        /// <remarks/>
        public string ServiceTypeUri {
            get {
                return this.serviceTypeUriField;
            }
            set {
                this.serviceTypeUriField = value;
            }
        }

        /// <remarks/>
        public bool IsTrustAnchor {
            get {
                return this.isTrustAnchorField;
            }
            set {
                this.isTrustAnchorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrustAnchorSpecified {
            get {
                return this.isTrustAnchorFieldSpecified;
            }
            set {
                this.isTrustAnchorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SigInfo))]
    public class CmsInfo
    {
        private CmsStatus statusField;
        
        private string statusENField;
        
        private string messageField;
        
        private string certTypeField;
        
        private string adesTypeField;
        
        private EidasType eidasTypeField;
        
        private SdarBaselineType baselineTypeField;
        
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
        
        /// <remarks/>
        public CmsStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string statusEN {
            get {
                return this.statusENField;
            }
            set {
                this.statusENField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }

        /// <remarks/>
        public string certType {
            get {
                return this.certTypeField;
            }
            set {
                this.certTypeField = value;
            }
        }
        
        /// <remarks/>
        public string adesType {
            get {
                return this.adesTypeField;
            }
            set {
                this.adesTypeField = value;
            }
        }
        
        /// <remarks/>
        public EidasType eidasType {
            get {
                return this.eidasTypeField;
            }
            set {
                this.eidasTypeField = value;
            }
        }
        
        /// <remarks/>
        public SdarBaselineType baselineType {
            get {
                return this.baselineTypeField;
            }
            set {
                this.baselineTypeField = value;
            }
        }
        
        /// <remarks/>
        public CertInfo signCert {
            get {
                return this.signCertField;
            }
            set {
                this.signCertField = value;
            }
        }
        
        /// <remarks/>
        public string[] qcStatements {
            get {
                return this.qcStatementsField;
            }
            set {
                this.qcStatementsField = value;
            }
        }

        /// <remarks/>
        public string qcType {
            get {
                return this.qcTypeField;
            }
            set {
                this.qcTypeField = value;
            }
        }

        /// <remarks/>
        public bool signCertIsPseudonyme {
            get {
                return this.signCertIsPseudonymeField;
            }
            set {
                this.signCertIsPseudonymeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime timeFromComputerClock {
            get {
                return this.timeFromComputerClockField;
            }
            set {
                this.timeFromComputerClockField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }

        /// <remarks/>
        public CertInfo[] certPath {
            get {
                return this.certPathField;
            }
            set {
                this.certPathField = value;
            }
        }
        
        /// <remarks/>
        public RevocationData[] crlPath {
            get {
                return this.crlPathField;
            }
            set {
                this.crlPathField = value;
            }
        }
        
        /// <remarks/>
        public string lastHashAlgOid {
            get {
                return this.lastHashAlgOidField;
            }
            set {
                this.lastHashAlgOidField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class SigInfo : CmsInfo {
        
        private uint idField;
        
        private string sidField;
        
        private string counterSignsSignatureSidField;
        
        private System.DateTime decisiveMomentField;
        
        private DecisiveMomentSource decisiveMomentSourceField;
        
        private CmsInfo[] sigTimestampsField;
        
        private string sigTypeField;
        
        private XmlSignedReference[] xmlSignedReferencesField;
        
        private long[] pdfByteRangeField;
        
        private System.Nullable<bool> hasFurtherChangesField;
        
        private string reasonField;
        
        private string locationField;
        
        private string contactField;
        
        /// <remarks/>
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <remarks/>
        public string sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }

        /// <remarks/>
        public string counterSignsSignatureSid {
            get {
                return this.counterSignsSignatureSidField;
            }
            set {
                this.counterSignsSignatureSidField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DecisiveMoment {
            get {
                return this.decisiveMomentField;
            }
            set {
                this.decisiveMomentField = value;
            }
        }
        
        /// <remarks/>
        public DecisiveMomentSource DecisiveMomentSource {
            get {
                return this.decisiveMomentSourceField;
            }
            set {
                this.decisiveMomentSourceField = value;
            }
        }
        
        /// <remarks/>
        public CmsInfo[] sigTimestamps {
            get {
                return this.sigTimestampsField;
            }
            set {
                this.sigTimestampsField = value;
            }
        }
        
        /// <remarks/>
        public string sigType {
            get {
                return this.sigTypeField;
            }
            set {
                this.sigTypeField = value;
            }
        }

        /// <remarks/>
        public XmlSignedReference[] xmlSignedReferences {
            get {
                return this.xmlSignedReferencesField;
            }
            set {
                this.xmlSignedReferencesField = value;
            }
        }

        /// <remarks/>
        public long[] pdfByteRange {
            get {
                return this.pdfByteRangeField;
            }
            set {
                this.pdfByteRangeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> hasFurtherChanges {
            get {
                return this.hasFurtherChangesField;
            }
            set {
                this.hasFurtherChangesField = value;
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
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }    
}
