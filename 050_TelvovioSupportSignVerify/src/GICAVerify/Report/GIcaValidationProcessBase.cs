using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace GICAVerify.Report
{
    public class GIcaValidationProcessBase
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private SignatureAcceptanceValidation signatureAcceptanceValidationField;

        public SignatureAcceptanceValidation SignatureAcceptanceValidation
        {
            get
            {
                return this.signatureAcceptanceValidationField;
            }
            set
            {
                this.signatureAcceptanceValidationField = value;
            }
        }

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }


    }


    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ICAQverifyValidationReport
    {

        private ReportMetadata reportMetadataField;

        private decimal reportIDField;

        private string userNoticeField;

        private string fileNameField;

        private Signature[] signaturesField;

        private ICAQverifyValidationReportVersion versionField;

        public ReportMetadata ReportMetadata
        {
            get
            {
                return this.reportMetadataField;
            }
            set
            {
                this.reportMetadataField = value;
            }
        }

        public decimal ReportID
        {
            get
            {
                return this.reportIDField;
            }
            set
            {
                this.reportIDField = value;
            }
        }

        public string UserNotice
        {
            get
            {
                return this.userNoticeField;
            }
            set
            {
                this.userNoticeField = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public Signature[] Signatures
        {
            get
            {
                return this.signaturesField;
            }
            set
            {
                this.signaturesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ICAQverifyValidationReportVersion version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ReportMetadata
    {

        private System.DateTime generatedField;

        private string serviceVersionField;

        private string serviceProfileField;

        public System.DateTime Generated
        {
            get
            {
                return this.generatedField;
            }
            set
            {
                this.generatedField = value;
            }
        }

        public string ServiceVersion
        {
            get
            {
                return this.serviceVersionField;
            }
            set
            {
                this.serviceVersionField = value;
            }
        }

        public string ServiceProfile
        {
            get
            {
                return this.serviceProfileField;
            }
            set
            {
                this.serviceProfileField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ValidationProcessForSignaturesProvidingLongTermAvailabilityAndIntegrityOfValidationMaterial
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial validationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterialField;

        private LTATimeStampValidationReport[] timeStampValidationReportsField;

        private PastSignatureValidation pastSignatureValidationField;

        private SignatureAcceptanceValidation signatureAcceptanceValidationField;

        private System.DateTime proofOfExistenceField;

        private bool proofOfExistenceFieldSpecified;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial
        {
            get
            {
                return this.validationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterialField;
            }
            set
            {
                this.validationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TimeStampValidationReport", IsNullable = false)]
        public LTATimeStampValidationReport[] TimeStampValidationReports
        {
            get
            {
                return this.timeStampValidationReportsField;
            }
            set
            {
                this.timeStampValidationReportsField = value;
            }
        }

        public PastSignatureValidation PastSignatureValidation
        {
            get
            {
                return this.pastSignatureValidationField;
            }
            set
            {
                this.pastSignatureValidationField = value;
            }
        }

        public SignatureAcceptanceValidation SignatureAcceptanceValidation
        {
            get
            {
                return this.signatureAcceptanceValidationField;
            }
            set
            {
                this.signatureAcceptanceValidationField = value;
            }
        }

        public System.DateTime ProofOfExistence
        {
            get
            {
                return this.proofOfExistenceField;
            }
            set
            {
                this.proofOfExistenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProofOfExistenceSpecified
        {
            get
            {
                return this.proofOfExistenceFieldSpecified;
            }
            set
            {
                this.proofOfExistenceFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ValidationProcessForSignaturesWithTimeAndSignaturesWithLongTermValidationMaterial : GIcaValidationProcessBase
    {

        private ValidationProcessForBasicSignatures validationProcessForBasicSignaturesField;

        private TimeStampValidationReport[] timeStampValidationReportsField;

        private RevocationFreshnessChecker revocationFreshnessCheckerField;

        private System.DateTime bestSignatureTimeField;

        private bool bestSignatureTimeFieldSpecified;

        public ValidationProcessForBasicSignatures ValidationProcessForBasicSignatures
        {
            get
            {
                return this.validationProcessForBasicSignaturesField;
            }
            set
            {
                this.validationProcessForBasicSignaturesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public TimeStampValidationReport[] TimeStampValidationReports
        {
            get
            {
                return this.timeStampValidationReportsField;
            }
            set
            {
                this.timeStampValidationReportsField = value;
            }
        }

        public RevocationFreshnessChecker RevocationFreshnessChecker
        {
            get
            {
                return this.revocationFreshnessCheckerField;
            }
            set
            {
                this.revocationFreshnessCheckerField = value;
            }
        }

        public System.DateTime BestSignatureTime
        {
            get
            {
                return this.bestSignatureTimeField;
            }
            set
            {
                this.bestSignatureTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestSignatureTimeSpecified
        {
            get
            {
                return this.bestSignatureTimeFieldSpecified;
            }
            set
            {
                this.bestSignatureTimeFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ValidationProcessForBasicSignatures : GIcaValidationProcessBase
    {

        private FormatChecking formatCheckingField;

        private SigningCertificateIdentification signingCertificateIdentificationField;

        private ValidationContextInitialization validationContextInitializationField;

        private X509CertificateValidation x509CertificateValidationField;

        private CryptographicVerification cryptographicVerificationField;

        public FormatChecking FormatChecking
        {
            get
            {
                return this.formatCheckingField;
            }
            set
            {
                this.formatCheckingField = value;
            }
        }

        public SigningCertificateIdentification SigningCertificateIdentification
        {
            get
            {
                return this.signingCertificateIdentificationField;
            }
            set
            {
                this.signingCertificateIdentificationField = value;
            }
        }

        public ValidationContextInitialization ValidationContextInitialization
        {
            get
            {
                return this.validationContextInitializationField;
            }
            set
            {
                this.validationContextInitializationField = value;
            }
        }

        public X509CertificateValidation X509CertificateValidation
        {
            get
            {
                return this.x509CertificateValidationField;
            }
            set
            {
                this.x509CertificateValidationField = value;
            }
        }

        public CryptographicVerification CryptographicVerification
        {
            get
            {
                return this.cryptographicVerificationField;
            }
            set
            {
                this.cryptographicVerificationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class FormatChecking
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private string failureReasonField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        public string FailureReason
        {
            get
            {
                return this.failureReasonField;
            }
            set
            {
                this.failureReasonField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class SigningCertificateIdentification
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ValidationContextInitialization
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private string additionalInfoField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        public string AdditionalInfo
        {
            get
            {
                return this.additionalInfoField;
            }
            set
            {
                this.additionalInfoField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class X509CertificateValidation
    {

        private RevocationFreshnessChecker revocationFreshnessCheckerField;

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private CertificateChain certificateChainField;

        private System.DateTime certificateRevocationTimeField;

        private bool certificateRevocationTimeFieldSpecified;

        private string certificateRevocationReasonField;

        private System.DateTime nextVerifyTimeField;

        private bool nextVerifyTimeFieldSpecified;

        public RevocationFreshnessChecker RevocationFreshnessChecker
        {
            get
            {
                return this.revocationFreshnessCheckerField;
            }
            set
            {
                this.revocationFreshnessCheckerField = value;
            }
        }

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        public CertificateChain CertificateChain
        {
            get
            {
                return this.certificateChainField;
            }
            set
            {
                this.certificateChainField = value;
            }
        }

        public System.DateTime CertificateRevocationTime
        {
            get
            {
                return this.certificateRevocationTimeField;
            }
            set
            {
                this.certificateRevocationTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CertificateRevocationTimeSpecified
        {
            get
            {
                return this.certificateRevocationTimeFieldSpecified;
            }
            set
            {
                this.certificateRevocationTimeFieldSpecified = value;
            }
        }

        public string CertificateRevocationReason
        {
            get
            {
                return this.certificateRevocationReasonField;
            }
            set
            {
                this.certificateRevocationReasonField = value;
            }
        }

        public System.DateTime NextVerifyTime
        {
            get
            {
                return this.nextVerifyTimeField;
            }
            set
            {
                this.nextVerifyTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextVerifyTimeSpecified
        {
            get
            {
                return this.nextVerifyTimeFieldSpecified;
            }
            set
            {
                this.nextVerifyTimeFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class RevocationFreshnessChecker
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CertificateChain
    {

        private Certificate[] certificateField;

        private CRL[] cRLField;

        private OCSP[] oCSPField;

        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public Certificate[] Certificate
        {
            get
            {
                return this.certificateField;
            }
            set
            {
                this.certificateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CRL")]
        public CRL[] CRL
        {
            get
            {
                return this.cRLField;
            }
            set
            {
                this.cRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OCSP")]
        public OCSP[] OCSP
        {
            get
            {
                return this.oCSPField;
            }
            set
            {
                this.oCSPField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class Certificate
    {

        private string snField;
        private string issuerField;
        private byte[] derSha1Field;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string sn
        {
            get
            {
                return this.snField;
            }
            set
            {
                this.snField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuer
        {
            get
            {
                return this.issuerField;
            }
            set
            {
                this.issuerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "hexBinary")]
        public byte[] derSha1
        {
            get
            {
                return this.derSha1Field;
            }
            set
            {
                this.derSha1Field = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CRL
    {

        private decimal crlNumberField;

        private string issuerField;

        private byte[] issuerDerSha1Field;

        private System.DateTime lastUpdateField;

        private System.DateTime nextUpdateField;

        private bool nextUpdateFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal crlNumber
        {
            get
            {
                return this.crlNumberField;
            }
            set
            {
                this.crlNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuer
        {
            get
            {
                return this.issuerField;
            }
            set
            {
                this.issuerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "hexBinary")]
        public byte[] issuerDerSha1
        {
            get
            {
                return this.issuerDerSha1Field;
            }
            set
            {
                this.issuerDerSha1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime lastUpdate
        {
            get
            {
                return this.lastUpdateField;
            }
            set
            {
                this.lastUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime nextUpdate
        {
            get
            {
                return this.nextUpdateField;
            }
            set
            {
                this.nextUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextUpdateSpecified
        {
            get
            {
                return this.nextUpdateFieldSpecified;
            }
            set
            {
                this.nextUpdateFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class OCSP
    {

        private System.DateTime thisUpdateField;

        private string issuerField;

        private byte[] ocspHashField;

        private System.DateTime nextUpdateField;

        private bool nextUpdateFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime thisUpdate
        {
            get
            {
                return this.thisUpdateField;
            }
            set
            {
                this.thisUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuer
        {
            get
            {
                return this.issuerField;
            }
            set
            {
                this.issuerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "hexBinary")]
        public byte[] ocspHash
        {
            get
            {
                return this.ocspHashField;
            }
            set
            {
                this.ocspHashField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime nextUpdate
        {
            get
            {
                return this.nextUpdateField;
            }
            set
            {
                this.nextUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextUpdateSpecified
        {
            get
            {
                return this.nextUpdateFieldSpecified;
            }
            set
            {
                this.nextUpdateFieldSpecified = value;
            }
        }
    }


    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CryptographicVerification
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private Certificate[] signingCertificateField;

        private string invalidObjectIdentifierField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public Certificate[] SigningCertificate
        {
            get
            {
                return this.signingCertificateField;
            }
            set
            {
                this.signingCertificateField = value;
            }
        }

        public string InvalidObjectIdentifier
        {
            get
            {
                return this.invalidObjectIdentifierField;
            }
            set
            {
                this.invalidObjectIdentifierField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class SignatureAcceptanceValidation
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private string[] failedConstraintField;

        private CryptoFailureMaterialIdentification[] cryptoFailureMaterialIdentificationField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FailedConstraint")]
        public string[] FailedConstraint
        {
            get
            {
                return this.failedConstraintField;
            }
            set
            {
                this.failedConstraintField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CryptoFailureMaterialIdentification")]
        public CryptoFailureMaterialIdentification[] CryptoFailureMaterialIdentification
        {
            get
            {
                return this.cryptoFailureMaterialIdentificationField;
            }
            set
            {
                this.cryptoFailureMaterialIdentificationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CryptoFailureMaterialIdentification
    {

        private System.DateTime secureNotAfterField;

        private bool secureNotAfterFieldSpecified;

        private string[] textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime secureNotAfter
        {
            get
            {
                return this.secureNotAfterField;
            }
            set
            {
                this.secureNotAfterField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secureNotAfterSpecified
        {
            get
            {
                return this.secureNotAfterFieldSpecified;
            }
            set
            {
                this.secureNotAfterFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(LTATimeStampValidationReport))]
    public class TimeStampValidationReport
    {

        private Indication indicationField;

        private SubIndication subIndicationField;

        private bool subIndicationFieldSpecified;

        private string issueDetailField;

        private ValidationProcessForBasicSignatures validationProcessForBasicSignaturesField;

        private TimeStamp timeStampField;

        public Indication Indication
        {
            get
            {
                return this.indicationField;
            }
            set
            {
                this.indicationField = value;
            }
        }

        public SubIndication SubIndication
        {
            get
            {
                return this.subIndicationField;
            }
            set
            {
                this.subIndicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubIndicationSpecified
        {
            get
            {
                return this.subIndicationFieldSpecified;
            }
            set
            {
                this.subIndicationFieldSpecified = value;
            }
        }

        public string IssueDetail
        {
            get
            {
                return this.issueDetailField;
            }
            set
            {
                this.issueDetailField = value;
            }
        }

        public ValidationProcessForBasicSignatures ValidationProcessForBasicSignatures
        {
            get
            {
                return this.validationProcessForBasicSignaturesField;
            }
            set
            {
                this.validationProcessForBasicSignaturesField = value;
            }
        }

        public TimeStamp TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TimeStamp
    {

        private string timeStampStandardField;

        private System.DateTime validationTimeField;

        private System.DateTime dateTimeField;

        private string snField;

        private string nonceField;

        private string timeStampPolicyField;

        private Accuracy accuracyField;

        private TimeStampLegalStatus legalStatusField;

        private DataDigest messageImprintField;

        private CertificateDetail tSSCertificateField;

        private ValidationData validationDataField;

        private TimestampQualificationType timestampQualificationField;

        public string TimeStampStandard
        {
            get
            {
                return this.timeStampStandardField;
            }
            set
            {
                this.timeStampStandardField = value;
            }
        }

        public System.DateTime ValidationTime
        {
            get
            {
                return this.validationTimeField;
            }
            set
            {
                this.validationTimeField = value;
            }
        }

        public System.DateTime DateTime
        {
            get
            {
                return this.dateTimeField;
            }
            set
            {
                this.dateTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SN
        {
            get
            {
                return this.snField;
            }
            set
            {
                this.snField = value;
            }
        }

        public string Nonce
        {
            get
            {
                return this.nonceField;
            }
            set
            {
                this.nonceField = value;
            }
        }

        public string TimeStampPolicy
        {
            get
            {
                return this.timeStampPolicyField;
            }
            set
            {
                this.timeStampPolicyField = value;
            }
        }

        public Accuracy Accuracy
        {
            get
            {
                return this.accuracyField;
            }
            set
            {
                this.accuracyField = value;
            }
        }

        public TimeStampLegalStatus LegalStatus
        {
            get
            {
                return this.legalStatusField;
            }
            set
            {
                this.legalStatusField = value;
            }
        }

        public DataDigest MessageImprint
        {
            get
            {
                return this.messageImprintField;
            }
            set
            {
                this.messageImprintField = value;
            }
        }

        public CertificateDetail TSSCertificate
        {
            get
            {
                return this.tSSCertificateField;
            }
            set
            {
                this.tSSCertificateField = value;
            }
        }

        public ValidationData ValidationData
        {
            get
            {
                return this.validationDataField;
            }
            set
            {
                this.validationDataField = value;
            }
        }

        public TimestampQualificationType TimestampQualification
        {
            get
            {
                return this.timestampQualificationField;
            }
            set
            {
                this.timestampQualificationField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class Accuracy
    {

        private string secondsField;

        private string millisField;

        private string microsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Seconds
        {
            get
            {
                return this.secondsField;
            }
            set
            {
                this.secondsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Millis
        {
            get
            {
                return this.millisField;
            }
            set
            {
                this.millisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Micros
        {
            get
            {
                return this.microsField;
            }
            set
            {
                this.microsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class DataDigest
    {

        private string algorithmField;

        private byte[] valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string algorithm
        {
            get
            {
                return this.algorithmField;
            }
            set
            {
                this.algorithmField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "hexBinary")]
        public byte[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
