/*
 * Data classes that carry document and signature analysis results, and PDF conversion and signing
 * options, between this program and an XML web service, all mapped by XmlSerializer into one
 * shared XML namespace. The types only hold values: every public property is a plain getter and
 * setter over a private field, with no validation, so any range or consistency rule belongs to the
 * caller or the service. Option classes set their defaults in constructors and repeat the same
 * values in DefaultValue attributes. As a result, a property left at its default is omitted from
 * the XML, while an object built in memory still reads that default. Result types nest: a DocInfo
 * holds SigInfo entries, a PDFAConformanceReport holds PDFAIssue entries, and a PdfSecurity holds
 * a PdfPermissions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Telvovio.ToPDF.Support.LTDWebService {
    /// <summary>
    /// Per-signature record that extends CmsInfo with signature-specific fields, and it also reuses
    /// CmsInfo for its list of timestamps. None of its properties has a DefaultValue attribute, so
    /// XmlSerializer always writes the value-typed members id and hasFurtherChanges, and writes
    /// string and array members only when they are non-null. The XmlTypeAttribute namespace is two
    /// string literals joined into one constant at compile time. Changing either part changes the
    /// namespace that every element of this type is read and written under.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class SigInfo : CmsInfo {

        /// <summary>
        /// A uint, so negative ids cannot be stored; an unset id is 0, and because there is no
        /// default attribute that 0 is still serialized.
        /// </summary>
        private uint idField;

        private string sidField;

        /// <summary>
        /// A null array leaves the element out entirely, while an empty array is written as an
        /// empty wrapper element, so the receiver can tell the two cases apart.
        /// </summary>
        private CmsInfo[] sigTimestampsField;

        private string sigTypeField;

        private XmlSignedReference[] xmlSignedReferencesField;

        /// <summary>
        /// Held as long rather than int so values beyond the int range fit; the array is written as
        /// one wrapper element with a child per value, and no element count is enforced here.
        /// </summary>
        private long[] pdfByteRangeField;

        /// <summary>
        /// A plain bool with no default attribute, so both false and true are always written; an
        /// unset instance sends false.
        /// </summary>
        private bool hasFurtherChangesField;

        private string reasonField;

        private string locationField;

        private string contactField;

        /// <summary>
        /// XML element names come straight from the property names, so renaming any property here,
        /// even only its letter case, changes the element the service must match.
        /// </summary>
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

        /// <summary>
        /// Each entry is a full CmsInfo, serialized with that type's own members in the same
        /// namespace.
        /// </summary>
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

        /// <summary>
        /// Element type XmlSignedReference is used as it stands; null omits the element, as with
        /// the other arrays in this class.
        /// </summary>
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

        public bool hasFurtherChanges {
            get {
                return this.hasFurtherChangesField;
            }
            set {
                this.hasFurtherChangesField = value;
            }
        }

        /// <summary>
        /// This element is spelled with a capital letter while most of its neighbours are lower
        /// case; XML names are case-sensitive, so the spelling must stay as it is.
        /// </summary>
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
    /// <summary>
    /// Document-level record that groups the per-signature SigInfo entries with the document type,
    /// an expiration time, a data hash with its algorithm name, and a global status string. No
    /// member is checked against another: nothing ties docDataHashAlg to the length of docDataHash,
    /// and nothing ties globalStatus to the entries in sigInfos. Consistency therefore rests with
    /// whoever fills the object in.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class DocInfo {

        /// <summary>
        /// Null omits the element; each entry serializes as a SigInfo, including the CmsInfo
        /// members it inherits.
        /// </summary>
        private SigInfo[] sigInfosField;

        private string docTypeField;

        /// <summary>
        /// DateTime is a value type and has no default attribute, so it is always serialized; if it
        /// was never set, DateTime.MinValue is sent as is.
        /// </summary>
        private DateTime expirationField;

        private byte[] docDataHashField;

        private string docDataHashAlgField;

        private string currSignHashAlgField;

        private string globalStatusField;

        public SigInfo[] sigInfos {
            get {
                return this.sigInfosField;
            }
            set {
                this.sigInfosField = value;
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

        public DateTime expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }

        /// <summary>
        /// The base64Binary data type sends the bytes as base64 text: for example, a 32-byte hash
        /// becomes 11 groups of 4 characters, a 44-character string, and decoding restores the 32
        /// bytes; a null array is omitted.
        /// </summary>
        [
                        System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] docDataHash {
            get {
                return this.docDataHashField;
            }
            set {
                this.docDataHashField = value;
            }
        }

        /// <summary>
        /// A free-form string with no check against the hash bytes or the signature entries.
        /// </summary>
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

        /// <summary>
        /// Carried as a string, not an enum, so any status text the service returns passes through
        /// unchanged.
        /// </summary>
        public string globalStatus {
            get {
                return this.globalStatusField;
            }
            set {
                this.globalStatusField = value;
            }
        }
    }
    /// <summary>
    /// Settings that steer an analysis request. There is no constructor, so everything starts at
    /// runtime defaults: the four bools are false, Language is null, and revocationChecking holds
    /// the zero value of its enum. There are no DefaultValue attributes either, so the bools and
    /// the enum are always written, and Language is written only once it is non-null.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class SdarAnalyzeProperties {

        private bool bAllowUnknownCertificateAuthorityField;

        /// <summary>
        /// Enums are written by XmlSerializer as member names, so renaming a member of
        /// RevocationChecking changes the text the service receives.
        /// </summary>
        private RevocationChecking revocationCheckingField;

        private bool bReturnValidationMaterialField;

        /// <summary>
        /// Nothing in this class links this flag to bCollapsedHtmlReport; both are sent
        /// independently, whatever their combination.
        /// </summary>
        private bool bReturnHtmlReportField;

        private bool bCollapsedHtmlReportField;

        private string languageField;

        public bool bAllowUnknownCertificateAuthority {
            get {
                return this.bAllowUnknownCertificateAuthorityField;
            }
            set {
                this.bAllowUnknownCertificateAuthorityField = value;
            }
        }

        public RevocationChecking revocationChecking {
            get {
                return this.revocationCheckingField;
            }
            set {
                this.revocationCheckingField = value;
            }
        }

        public bool bReturnValidationMaterial {
            get {
                return this.bReturnValidationMaterialField;
            }
            set {
                this.bReturnValidationMaterialField = value;
            }
        }

        public bool bReturnHtmlReport {
            get {
                return this.bReturnHtmlReportField;
            }
            set {
                this.bReturnHtmlReportField = value;
            }
        }

        public bool bCollapsedHtmlReport {
            get {
                return this.bCollapsedHtmlReportField;
            }
            set {
                this.bCollapsedHtmlReportField = value;
            }
        }

        /// <summary>
        /// Null by default and then omitted, which leaves the choice of language to the receiver.
        /// </summary>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    /// <summary>
    /// One entry in PDFAConformanceReport.Issues. Severity is a plain int with no range enforced
    /// here, and both members lack default attributes. So Severity 0 is still written, and
    /// Description is written only when it is non-null.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PDFAIssue {

        private int severityField;

        private string descriptionField;

        public int Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    /// <summary>
    /// Report type that carries an error code and message next to a conformance level, a numeric
    /// result and an issue list. The ints have no default attributes and are always written.
    /// Because a missing element also reads back as 0, a deserialized 0 in ErrorCode or Result
    /// looks the same whether the service sent 0 or nothing.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PDFAConformanceReport {

        private int errorCodeField;

        private string errorMessageField;

        private string conformanceLevelField;

        private int resultField;

        /// <summary>
        /// Null omits the Issues element; an empty array writes an empty one.
        /// </summary>
        private PDFAIssue[] issuesField;

        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }

        public string ConformanceLevel {
            get {
                return this.conformanceLevelField;
            }
            set {
                this.conformanceLevelField = value;
            }
        }

        public int Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        public PDFAIssue[] Issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
    }
    /// <summary>
    /// Reason, location and contact strings for a timestamp. The constructor sets each one to the
    /// same empty value its DefaultValue attribute names. An untouched instance therefore
    /// serializes as an element with no children, and only strings changed to non-empty text
    /// appear.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfTimeStamp {

        private string locationInfoField;

        private string contactInfoField;

        private string reasonField;

        /// <summary>
        /// DefaultValueAttribute never assigns a value by itself; without these assignments the
        /// fields would start as null, so the properties would read null instead of matching their
        /// attributes.
        /// </summary>
        public PdfTimeStamp() {
            this.locationInfoField = "";
            this.contactInfoField = "";
            this.reasonField = "";
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    /// <summary>
    /// Settings for one signature: certificate and PIN, timestamp and BES flags, the visible
    /// appearance (page, text, image, position, size) and signer details. Constructor values and
    /// DefaultValue attributes match in pairs. If only one of a pair is changed, an untouched
    /// object sends the constructor's value, while a caller that explicitly sets the attribute's
    /// value sends no element at all and leaves the receiver to its own default.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfSignature {

        private string certificateIDField;

        /// <summary>
        /// A plain string that is written into the XML as element text whenever it is non-empty.
        /// </summary>
        private string privateKeyPINField;

        private bool addTimeStampField;

        /// <summary>
        /// The only flag in this class that defaults to true: leaving it true omits the CreateBES
        /// element, and setting it false writes CreateBES false explicitly.
        /// </summary>
        private bool createBESField;

        private bool showValidationStatusField;

        /// <summary>
        /// Defaults to 1, so page 1 is never written; 0 or negative values are not rejected here.
        /// </summary>
        private int pageField;

        private string textField;

        private string imagePathField;

        /// <summary>
        /// Position and size share the int default 0, so a zero coordinate or zero size is omitted,
        /// and no unit is fixed by this class.
        /// </summary>
        private int posXField;

        private int posYField;

        private int widthField;

        private int heightField;

        private string locationInfoField;

        private string contactInfoField;

        private string reasonField;

        /// <summary>
        /// Every default is spelled out, including false and 0, which the runtime would give
        /// anyway, so each assignment pairs with the attribute on its property below.
        /// </summary>
        public PdfSignature() {
            this.certificateIDField = "";
            this.privateKeyPINField = "";
            this.addTimeStampField = false;
            this.createBESField = true;
            this.showValidationStatusField = false;
            this.pageField = 1;
            this.textField = "";
            this.imagePathField = "";
            this.posXField = 0;
            this.posYField = 0;
            this.widthField = 0;
            this.heightField = 0;
            this.locationInfoField = "";
            this.contactInfoField = "";
            this.reasonField = "";
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string CertificateID {
            get {
                return this.certificateIDField;
            }
            set {
                this.certificateIDField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string PrivateKeyPIN {
            get {
                return this.privateKeyPINField;
            }
            set {
                this.privateKeyPINField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool AddTimeStamp {
            get {
                return this.addTimeStampField;
            }
            set {
                this.addTimeStampField = value;
            }
        }

        /// <summary>
        /// Matches the true assigned in the constructor; both must change together to keep an
        /// untouched object's serialized form empty for this flag.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(true)]
        public bool CreateBES {
            get {
                return this.createBESField;
            }
            set {
                this.createBESField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowValidationStatus {
            get {
                return this.showValidationStatusField;
            }
            set {
                this.showValidationStatusField = value;
            }
        }

        /// <summary>
        /// Matches the constructor's page 1, so only pages other than 1 reach the XML.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(1)]
        public int Page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string ImagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int PosX {
            get {
                return this.posXField;
            }
            set {
                this.posXField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int PosY {
            get {
                return this.posYField;
            }
            set {
                this.posYField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string LocationInfo {
            get {
                return this.locationInfoField;
            }
            set {
                this.locationInfoField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
    /// <summary>
    /// Eight permission flags, all false in both the constructor and the attributes. An untouched
    /// instance serializes to an empty element, and only flags set to true appear. For example,
    /// setting CanPrint and CanCopy to true writes exactly those two child elements.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfPermissions {

        private bool canPrintField;

        private bool canCopyField;

        private bool canModifyField;

        private bool canAddNotesField;

        private bool canFillFieldsField;

        private bool canCopyAccessField;

        private bool canAssembleField;

        private bool canPrintFullField;

        /// <summary>
        /// Explicit false for every flag keeps the in-memory values aligned with the false
        /// DefaultValue attributes.
        /// </summary>
        public PdfPermissions() {
            this.canPrintField = false;
            this.canCopyField = false;
            this.canModifyField = false;
            this.canAddNotesField = false;
            this.canFillFieldsField = false;
            this.canCopyAccessField = false;
            this.canAssembleField = false;
            this.canPrintFullField = false;
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanPrint {
            get {
                return this.canPrintField;
            }
            set {
                this.canPrintField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanCopy {
            get {
                return this.canCopyField;
            }
            set {
                this.canCopyField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanModify {
            get {
                return this.canModifyField;
            }
            set {
                this.canModifyField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanAddNotes {
            get {
                return this.canAddNotesField;
            }
            set {
                this.canAddNotesField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanFillFields {
            get {
                return this.canFillFieldsField;
            }
            set {
                this.canFillFieldsField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanCopyAccess {
            get {
                return this.canCopyAccessField;
            }
            set {
                this.canCopyAccessField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanAssemble {
            get {
                return this.canAssembleField;
            }
            set {
                this.canAssembleField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool CanPrintFull {
            get {
                return this.canPrintFullField;
            }
            set {
                this.canPrintFullField = value;
            }
        }
    }
    /// <summary>
    /// Encryption settings: an algorithm, crypted and plaintext forms of the user and owner
    /// passwords, a plaintext open password, and a permissions object. Nothing here picks between
    /// the crypted and plaintext forms or checks that they agree; all non-empty strings are sent
    /// together. Permissions is neither set in the constructor nor given a default attribute, so it
    /// stays null and omitted until a caller assigns a PdfPermissions.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfSecurity {

        private EncryptionAlgorithm encryptionAlgorithmField;

        private string userPasswordCryptedField;

        private string userPasswordPlaintextField;

        private string ownerPasswordCryptedField;

        private string ownerPasswordPlaintextField;

        private string openPasswordPlaintextField;

        private PdfPermissions permissionsField;

        /// <summary>
        /// The algorithm starts at PdfEncryption128BitRC4, the same member the attribute names, so
        /// an untouched instance does not write the EncryptionAlgorithm element.
        /// </summary>
        public PdfSecurity() {
            this.encryptionAlgorithmField = Telvovio.ToPDF.Support.LTDWebService.EncryptionAlgorithm.PdfEncryption128BitRC4;
            this.userPasswordCryptedField = "";
            this.userPasswordPlaintextField = "";
            this.ownerPasswordCryptedField = "";
            this.ownerPasswordPlaintextField = "";
            this.openPasswordPlaintextField = "";
        }

        /// <summary>
        /// The enum is written with its full namespace because the property has the same name as
        /// its type; the qualified form names the type without relying on name lookup.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(Telvovio.ToPDF.Support.LTDWebService.EncryptionAlgorithm.PdfEncryption128BitRC4)]
        public EncryptionAlgorithm EncryptionAlgorithm {
            get {
                return this.encryptionAlgorithmField;
            }
            set {
                this.encryptionAlgorithmField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string UserPasswordCrypted {
            get {
                return this.userPasswordCryptedField;
            }
            set {
                this.userPasswordCryptedField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string UserPasswordPlaintext {
            get {
                return this.userPasswordPlaintextField;
            }
            set {
                this.userPasswordPlaintextField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string OwnerPasswordCrypted {
            get {
                return this.ownerPasswordCryptedField;
            }
            set {
                this.ownerPasswordCryptedField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string OwnerPasswordPlaintext {
            get {
                return this.ownerPasswordPlaintextField;
            }
            set {
                this.ownerPasswordPlaintextField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string OpenPasswordPlaintext {
            get {
                return this.openPasswordPlaintextField;
            }
            set {
                this.openPasswordPlaintextField = value;
            }
        }

        /// <summary>
        /// Null until assigned, which omits the whole permissions block; assigning a fresh
        /// PdfPermissions with no flags changed sends an empty element instead.
        /// </summary>
        public PdfPermissions Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
    }
    /// <summary>
    /// Merge settings: a MergeMode and a save-copy flag, defaulting to Overwrite and false in both
    /// the constructor and the attributes, so an untouched instance serializes with no children.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfMerge {

        /// <summary>
        /// Written by enum member name, and only when it differs from Overwrite.
        /// </summary>
        private MergeMode modeField;

        private bool saveCopyOnMergeField;

        public PdfMerge() {
            this.modeField = MergeMode.Overwrite;
            this.saveCopyOnMergeField = false;
        }

        [
                        System.ComponentModel.DefaultValueAttribute(MergeMode.Overwrite)]
        public MergeMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool SaveCopyOnMerge {
            get {
                return this.saveCopyOnMergeField;
            }
            set {
                this.saveCopyOnMergeField = value;
            }
        }
    }
    /// <summary>
    /// Placement settings for an image stamp: source Path, page selection through Mode plus the
    /// Pages string, a manual position and size, or auto placement with horizontal and vertical
    /// anchors, a layer, and a resample flag. Nothing here makes AutoPlacement override PosX and
    /// PosY, and nothing reads Pages only for some Mode. All non-default values are sent together,
    /// and the service decides how they combine.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfStamp {

        private PlacementMode modeField;

        private string pathField;

        /// <summary>
        /// A free-form string carried as it is; no syntax is parsed or checked here.
        /// </summary>
        private string pagesField;

        private int posXField;

        private int posYField;

        /// <summary>
        /// Width and height are float while the position is int, so fractional sizes can be
        /// expressed but fractional positions cannot.
        /// </summary>
        private float widthField;

        private float heightField;

        private bool autoPlacementField;

        private HorizontalPosition autoPosHorizontalField;

        private VerticalPosition autoPosVerticalField;

        private PlacementLayer layerField;

        private bool resampleImageField;

        /// <summary>
        /// Defaults are AllPages, Center, Center and Bottom for the enums, and empty or zero for
        /// the rest, each matching the attribute on its property.
        /// </summary>
        public PdfStamp() {
            this.modeField = PlacementMode.AllPages;
            this.pathField = "";
            this.pagesField = "";
            this.posXField = 0;
            this.posYField = 0;
            this.widthField = 0F;
            this.heightField = 0F;
            this.autoPlacementField = false;
            this.autoPosHorizontalField = HorizontalPosition.Center;
            this.autoPosVerticalField = VerticalPosition.Center;
            this.layerField = PlacementLayer.Bottom;
            this.resampleImageField = false;
        }

        [
                        System.ComponentModel.DefaultValueAttribute(PlacementMode.AllPages)]
        public PlacementMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int PosX {
            get {
                return this.posXField;
            }
            set {
                this.posXField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int PosY {
            get {
                return this.posYField;
            }
            set {
                this.posYField = value;
            }
        }

        /// <summary>
        /// The type-and-string form of the attribute converts "0" to a float, so the default is a
        /// float zero that matches the field type and the 0F set in the constructor.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        public float Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        public float Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        /// <summary>
        /// False by default, so the flag is written only when it is turned on; the Center anchors
        /// below are likewise omitted unless they change.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoPlacement {
            get {
                return this.autoPlacementField;
            }
            set {
                this.autoPlacementField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(HorizontalPosition.Center)]
        public HorizontalPosition AutoPosHorizontal {
            get {
                return this.autoPosHorizontalField;
            }
            set {
                this.autoPosHorizontalField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(VerticalPosition.Center)]
        public VerticalPosition AutoPosVertical {
            get {
                return this.autoPosVerticalField;
            }
            set {
                this.autoPosVerticalField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(PlacementLayer.Bottom)]
        public PlacementLayer Layer {
            get {
                return this.layerField;
            }
            set {
                this.layerField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool ResampleImage {
            get {
                return this.resampleImageField;
            }
            set {
                this.resampleImageField = value;
            }
        }
    }
    /// <summary>
    /// Text watermark settings: page mode and selection, angle, strength, font size, text, font and
    /// layer. Constructor and attributes agree on every default, so only changed values are
    /// written. For example, a new instance with Text set to "Copy" and Angle set to 45 serializes
    /// just those two elements. No range is enforced for Angle, Strength or FontSize.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfWatermark {

        private PlacementMode modeField;

        private string pagesField;

        private int angleField;

        private int strengthField;

        private int fontSizeField;

        private string textField;

        private string fontField;

        private PlacementLayer layerField;

        /// <summary>
        /// The non-zero defaults are Strength 50 and FontSize 30; the rest are empty, zero,
        /// AllPages or Bottom.
        /// </summary>
        public PdfWatermark() {
            this.modeField = PlacementMode.AllPages;
            this.pagesField = "";
            this.angleField = 0;
            this.strengthField = 50;
            this.fontSizeField = 30;
            this.textField = "";
            this.fontField = "";
            this.layerField = PlacementLayer.Bottom;
        }

        [
                        System.ComponentModel.DefaultValueAttribute(PlacementMode.AllPages)]
        public PlacementMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }

        /// <summary>
        /// Setting 50 explicitly sends nothing, while 0 is written, because only the exact default
        /// value is omitted.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(50)]
        public int Strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }

        /// <summary>
        /// Same rule as Strength: 30 is omitted, and any other size, including 0, is written.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(30)]
        public int FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(PlacementLayer.Bottom)]
        public PlacementLayer Layer {
            get {
                return this.layerField;
            }
            set {
                this.layerField = value;
            }
        }
    }
    /// <summary>
    /// Four document-information strings that default to empty in both the constructor and the
    /// attributes. Only strings holding text are written, so an untouched instance serializes as an
    /// empty element.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PdfMetadata {

        private string titleField;

        private string subjectField;

        private string authorField;

        private string keywordsField;

        public PdfMetadata() {
            this.titleField = "";
            this.subjectField = "";
            this.authorField = "";
            this.keywordsField = "";
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }
    }
    /// <summary>
    /// A text annotation placed on a page by position and size, with the number format chosen by
    /// Format, which defaults to Points. The class stores the numbers as given and does no unit
    /// conversion. A default instance means page 1, origin 0,0 and size 0,0, none of which is
    /// written.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class PDF_Annotation {

        /// <summary>
        /// Decides how the receiver reads Pos_X, Pos_Y, Size_X and Size_Y; changing it does not
        /// rescale the stored numbers.
        /// </summary>
        private Coordinates_Format formatField;

        private int pos_XField;

        private int pos_YField;

        private int size_XField;

        private int size_YField;

        private string textField;

        /// <summary>
        /// Defaults to 1, as in PdfSignature; 0 and negative pages are not rejected here.
        /// </summary>
        private int pageField;

        public PDF_Annotation() {
            this.formatField = Coordinates_Format.Points;
            this.pos_XField = 0;
            this.pos_YField = 0;
            this.size_XField = 0;
            this.size_YField = 0;
            this.textField = "";
            this.pageField = 1;
        }

        [
                        System.ComponentModel.DefaultValueAttribute(Coordinates_Format.Points)]
        public Coordinates_Format Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Pos_X {
            get {
                return this.pos_XField;
            }
            set {
                this.pos_XField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Pos_Y {
            get {
                return this.pos_YField;
            }
            set {
                this.pos_YField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Size_X {
            get {
                return this.size_XField;
            }
            set {
                this.size_XField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int Size_Y {
            get {
                return this.size_YField;
            }
            set {
                this.size_YField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(1)]
        public int Page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
    }
    /// <summary>
    /// HTML conversion settings: header and footer text with heights, page-break avoidance,
    /// encoding, base URL, downloading of referenced files, archiving, and page fitting or custom
    /// size. Several defaults are non-empty or true, such as AvoidTextBreak, AutoDetectEncoding,
    /// DownloadReferencedFiles and FitWidth, plus en-US and the heights of 20. For example, a new
    /// instance with FitWidth set to false and CustomPageWidth set to 600 serializes exactly those
    /// two elements.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class HTML_options {

        private string headerField;

        private bool avoidTextBreakField;

        private bool avoidImageBreakField;

        private string archiveHeaderLanguageField;

        /// <summary>
        /// Defaults to 20 in both the constructor and the attribute; the unit is not stated here,
        /// and negative values are not rejected.
        /// </summary>
        private int headerHeightField;

        private string footerField;

        private int footerHeightField;

        private string pageEncodingField;

        private bool autoDetectEncodingField;

        private string baseURLField;

        private bool downloadReferencedFilesField;

        private bool doArchiveField;

        private bool fitWidthField;

        private bool fitHeightField;

        /// <summary>
        /// Nothing here links AutoSize, FitWidth, FitHeight and the custom page sizes; all of them
        /// are sent, and the receiver resolves conflicts.
        /// </summary>
        private bool autoSizeField;

        /// <summary>
        /// Zero is the default and is omitted, so a zero custom size never reaches the XML.
        /// </summary>
        private int customPageHeightField;

        private int customPageWidthField;

        /// <summary>
        /// Every assignment mirrors the attribute on its property; changing a default means editing
        /// both places.
        /// </summary>
        public HTML_options() {
            this.headerField = "";
            this.avoidTextBreakField = true;
            this.avoidImageBreakField = false;
            this.archiveHeaderLanguageField = "en-US";
            this.headerHeightField = 20;
            this.footerField = "";
            this.footerHeightField = 20;
            this.pageEncodingField = "";
            this.autoDetectEncodingField = true;
            this.baseURLField = "";
            this.downloadReferencedFilesField = true;
            this.doArchiveField = false;
            this.fitWidthField = true;
            this.fitHeightField = false;
            this.autoSizeField = false;
            this.customPageHeightField = 0;
            this.customPageWidthField = 0;
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(true)]
        public bool AvoidTextBreak {
            get {
                return this.avoidTextBreakField;
            }
            set {
                this.avoidTextBreakField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool AvoidImageBreak {
            get {
                return this.avoidImageBreakField;
            }
            set {
                this.avoidImageBreakField = value;
            }
        }

        /// <summary>
        /// Matches the constructor's en-US, so this language is omitted and any other value is
        /// written.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute("en-US")]
        public string ArchiveHeaderLanguage {
            get {
                return this.archiveHeaderLanguageField;
            }
            set {
                this.archiveHeaderLanguageField = value;
            }
        }

        /// <summary>
        /// Only heights other than 20 are serialized; FooterHeight follows the same rule with its
        /// own default of 20.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(20)]
        public int HeaderHeight {
            get {
                return this.headerHeightField;
            }
            set {
                this.headerHeightField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string Footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(20)]
        public int FooterHeight {
            get {
                return this.footerHeightField;
            }
            set {
                this.footerHeightField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string PageEncoding {
            get {
                return this.pageEncodingField;
            }
            set {
                this.pageEncodingField = value;
            }
        }

        /// <summary>
        /// True by default, so only an explicit false is written.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(true)]
        public bool AutoDetectEncoding {
            get {
                return this.autoDetectEncodingField;
            }
            set {
                this.autoDetectEncodingField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string BaseURL {
            get {
                return this.baseURLField;
            }
            set {
                this.baseURLField = value;
            }
        }

        /// <summary>
        /// True by default, so only an explicit false is written, as with AvoidTextBreak and
        /// FitWidth.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(true)]
        public bool DownloadReferencedFiles {
            get {
                return this.downloadReferencedFilesField;
            }
            set {
                this.downloadReferencedFilesField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool DoArchive {
            get {
                return this.doArchiveField;
            }
            set {
                this.doArchiveField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(true)]
        public bool FitWidth {
            get {
                return this.fitWidthField;
            }
            set {
                this.fitWidthField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool FitHeight {
            get {
                return this.fitHeightField;
            }
            set {
                this.fitHeightField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoSize {
            get {
                return this.autoSizeField;
            }
            set {
                this.autoSizeField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int CustomPageHeight {
            get {
                return this.customPageHeightField;
            }
            set {
                this.customPageHeightField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(0)]
        public int CustomPageWidth {
            get {
                return this.customPageWidthField;
            }
            set {
                this.customPageWidthField = value;
            }
        }
    }
    /// <summary>
    /// Email conversion options: attachment settings, a certificate path, decrypt and
    /// export-signature flags, and a header language. The constructor sets four of the five
    /// members. AttSettings is left null and has no default attribute, so it is omitted until a
    /// caller assigns one.
    /// </summary>
    [
                System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0"),
                Serializable,
                DebuggerStepThrough,
                DesignerCategory("code"),
                XmlTypeAttribute(Namespace = "http://"
                + ("software602.com/longtermdocs/"))]
    public class EML_options {

        /// <summary>
        /// Not set in the constructor, so it stays null until assigned.
        /// </summary>
        private Attachments_Settings attSettingsField;

        private string certificatePathField;

        private bool decryptField;

        private bool exportSignatureField;

        private string headerLanguageField;

        /// <summary>
        /// Each value here matches the DefaultValue attribute on its property, so an untouched
        /// instance writes no child elements.
        /// </summary>
        public EML_options() {
            this.certificatePathField = "";
            this.decryptField = false;
            this.exportSignatureField = false;
            this.headerLanguageField = "cz";
        }

        public Attachments_Settings AttSettings {
            get {
                return this.attSettingsField;
            }
            set {
                this.attSettingsField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute("")]
        public string CertificatePath {
            get {
                return this.certificatePathField;
            }
            set {
                this.certificatePathField = value;
            }
        }

        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool Decrypt {
            get {
                return this.decryptField;
            }
            set {
                this.decryptField = value;
            }
        }

        /// <summary>
        /// False by default and then omitted; only an explicit true is written.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExportSignature {
            get {
                return this.exportSignatureField;
            }
            set {
                this.exportSignatureField = value;
            }
        }

        /// <summary>
        /// The attribute repeats the constructor's value, so this language is omitted and any other
        /// value is written.
        /// </summary>
        [
                        System.ComponentModel.DefaultValueAttribute("cz")]
        public string HeaderLanguage {
            get {
                return this.headerLanguageField;
            }
            set {
                this.headerLanguageField = value;
            }
        }
    }
}
