/*
 * Holds the fixed strings shared across the Xrg interface: mostly names such as file and folder
 * locations, database connection fields and certificate settings, plus two date patterns, three
 * lowercase database type values and one XML namespace. Each string sits in a constant, private
 * except DataFilesLocation. Each is read through a static get-only property named like the
 * constant without its m_cs prefix. Callers therefore share no mutable state and need no call
 * order. Most texts equal their property name, but not all, and two pairs of properties return the
 * same text.
 */
namespace Telvovio.Xrg.Interface {
    using Telvovio.General;
    
    
    /// <summary>
    /// Implements IGObject but declares no instance state, since every member other than the empty
    /// constructor is static or constant.
    /// </summary>
    public class GXrgCommon : IGObject {
        
        private const string m_csSerializationName = "Xrg";
        /// <summary>
        /// In this .NET custom pattern "MM" is month and "mm" would be minutes, so a case change
        /// here silently alters the output. It gives ten characters: a four-digit year, then a
        /// two-digit month and day, zero padded and separated by hyphens.
        /// </summary>
        private const string m_csDateFormat = "yyyy-MM-dd";
        /// <summary>
        /// Uses a 24-hour clock through "HH" and gives nineteen characters with no fractional
        /// seconds or offset, so a value with 500 ms formats to the same text as the whole second
        /// before it. In .NET custom patterns ':' is the culture's time separator, while the
        /// hyphens are literal.
        /// </summary>
        private const string m_csDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// From here on each constant's text equals its property name, except the lowercase
        /// database values, the OkNouze and OkCentrum groups, TelveniaPoradi and the namespace URI,
        /// each noted where it appears.
        /// </summary>
        private const string m_csDocumentTypeId = "DocumentTypeId";
        private const string m_csTemporaryFileLocation = "TemporaryFileLocation";
        private const string m_csOperatorAssembly = "OperatorAssembly";
        private const string m_csOperatorLocation = "OperatorLocation";
        /// <summary>
        /// Schema, Example and Description each have a matching trio of OutputFile, File and
        /// Location constants, while Transform has InputFile, OutputFile, TemplateFile and
        /// TemplateLocation. A new kind added in this pattern needs its own constant and property
        /// pair.
        /// </summary>
        private const string m_csSchemaOutputFile = "SchemaOutputFile";
        private const string m_csSchemaFile = "SchemaFile";
        private const string m_csSchemaLocation = "SchemaLocation";
        private const string m_csExampleOutputFile = "ExampleOutputFile";
        private const string m_csExampleFile = "ExampleFile";
        private const string m_csExampleLocation = "ExampleLocation";
        private const string m_csDescriptionOutputFile = "DescriptionOutputFile";
        private const string m_csDescriptionFile = "DescriptionFile";
        private const string m_csDescriptionLocation = "DescriptionLocation";
        private const string m_csTransformInputFile = "TransformInputFile";
        private const string m_csTransformOutputFile = "TransformOutputFile";
        private const string m_csTransformTemplateFile = "TransformTemplateFile";
        private const string m_csTransformTemplateLocation = "TransformTemplateLocation";
        private const string m_csInputFile = "InputFile";
        private const string m_csInputFileLocation = "InputFileLocation";
        private const string m_csOutputFile = "OutputFile";
        private const string m_csOutputFileLocation = "OutputFileLocation";
        private const string m_csRecognizeConfigFile = "RecognizeConfigFile";
        private const string m_csRecognizeConfigLocation = "RecognizeConfigLocation";
        private const string m_csValidationFaultFile = "ValidationFaultFile";
        private const string m_csValidationFaultLocation = "ValidationFaultLocation";
        private const string m_csWriteValidationFaultFile = "WriteValidationFaultFile";
        private const string m_csProfile = "Profile";
        private const string m_csDatabaseType = "DatabaseType";
        private const string m_csUser = "User";
        /// <summary>
        /// The text is the word "Password" itself, a name only. No credential is held in this
        /// class, and the same holds for the certificate password constants further down.
        /// </summary>
        private const string m_csPassword = "Password";
        private const string m_csDatabase = "Database";
        private const string m_csServer = "Server";
        private const string m_csLogPorCislo = "LogPorCislo";
        /// <summary>
        /// These three are lowercase values rather than capitalized names like their neighbours. An
        /// ordinal or otherwise case-sensitive comparison matches only lowercase input such as
        /// "oracle", not "Oracle".
        /// </summary>
        private const string m_csInformix = "informix";
        private const string m_csOracle = "oracle";
        private const string m_csSqlServer = "sqlserver";
        private const string m_csFaultNamespace = "FaultNamespace";
        private const string m_csFaultText = "FaultText";
        /// <summary>
        /// The only public constant: code compiled against it embeds the text itself, so a change
        /// takes effect in other assemblies only after they are rebuilt. The DataFilesLocation
        /// property returns the same text at run time.
        /// </summary>
        public const string m_csDataFilesLocation = "DataFilesLocation";
        private const string m_csAdresat = "Adresat";
        private const string m_csOdesilatel = "Odesilatel";
        private const string m_csPoradi = "Poradi";
        private const string m_csVerze = "Verze";
        private const string m_csVytvoreno = "Vytvoreno";
        private const string m_csPrijato = "Prijato";
        private const string m_csIxsDav = "IxsDav";
        private const string m_csIxsZur = "IxsZur";
        private const string m_csEmptyExportAllowed = "EmptyExportAllowed";
        private const string m_csEmptyImportAllowed = "EmptyImportAllowed";
        /// <summary>
        /// Import and export each have separate signature and encryption pairs of certificate and
        /// password, eight constants in all. A setting stored for one direction is therefore not
        /// found under the other direction's name.
        /// </summary>
        private const string m_csImportSignatureCertificate = "ImportSignatureCertificate";
        private const string m_csImportSignaturePassword = "ImportSignaturePassword";
        private const string m_csImportEncryptionCertificate = "ImportEncryptionCertificate";
        private const string m_csImportEncryptionPassword = "ImportEncryptionPassword";
        private const string m_csExportSignatureCertificate = "ExportSignatureCertificate";
        private const string m_csExportSignaturePassword = "ExportSignaturePassword";
        private const string m_csExportEncryptionCertificate = "ExportEncryptionCertificate";
        private const string m_csExportEncryptionPassword = "ExportEncryptionPassword";
        private const string m_csBackupBeforeEncryption = "BackupBeforeEncryption";
        private const string m_csWsSecurityExpected = "WsSecurityExpected";
        /// <summary>
        /// The eight BizTalk constants, like the Telvenia ones further down except TelveniaPoradi,
        /// keep their prefix in the text, unlike the OkNouze and OkCentrum groups.
        /// </summary>
        private const string m_csBizTalkIdentity = "BizTalkIdentity";
        private const string m_csBizTalkSentAt = "BizTalkSentAt";
        private const string m_csBizTalkExpiresAt = "BizTalkExpiresAt";
        private const string m_csBizTalkTopic = "BizTalkTopic";
        private const string m_csBizTalkTo = "BizTalkTo";
        private const string m_csBizTalkFrom = "BizTalkFrom";
        private const string m_csBizTalkDeliveryTo = "BizTalkDeliveryTo";
        private const string m_csBizTalkCommitmentTo = "BizTalkCommitmentTo";
        private const string m_csOriginalEncryptedFile = "OriginalEncryptedFile";
        private const string m_csMonitFileName = "MonitFileName";
        private const string m_csMonitFileDate = "MonitFileDate";
        private const string m_csMonitFileVersion = "MonitFileVersion";
        private const string m_csTelveniaVersion = "TelveniaVersion";
        private const string m_csTelveniaUrad = "TelveniaUrad";
        /// <summary>
        /// This is the same string as m_csPoradi, so TelveniaPoradi and Poradi name one and the same key
        /// and cannot hold separate values.
        /// </summary>
        private const string m_csTelveniaPoradi = "Poradi";
        private const string m_csTelveniaDatumOd = "TelveniaDatumOd";
        private const string m_csTelveniaDatumDo = "TelveniaDatumDo";
        private const string m_csTelveniaDatumVytvoreni = "TelveniaDatumVytvoreni";
        private const string m_csTelveniaDavkaPoradi = "TelveniaDavkaPoradi";
        private const string m_csTelveniaDavkaRok = "TelveniaDavkaRok";
        /// <summary>
        /// The OkNouze constants drop the prefix from their text, so this one holds "VerzeSouboru".
        /// Text written as "OkNouzeVerzeSouboru" would not match it.
        /// </summary>
        private const string m_csOkNouzeVerzeSouboru = "VerzeSouboru";
        private const string m_csOkNouzePoradoveCisloSouboru = "PoradoveCisloSouboru";
        private const string m_csOkNouzeCisloPredchozNavazSouboru = "CisloPredchozNavazSouboru";
        private const string m_csOkNouzeDatumCasVytvoreni = "DatumCasVytvoreni";
        /// <summary>
        /// Same text as m_csOdesilatel, so OkNouzeOdesilatel and Odesilatel name one key and cannot
        /// hold separate values wherever keys are compared as text.
        /// </summary>
        private const string m_csOkNouzeOdesilatel = "Odesilatel";
        /// <summary>
        /// A URN rather than a key name. XML namespace names compare character for character, so
        /// even a change of case here would name a different namespace.
        /// </summary>
        private const string m_csOkNouzeSslNamespace = "urn:oksystem:xsd-schema:nouze-spisova-sluzba.1.01";
        /// <summary>
        /// The OkCentrum constants also drop their prefix, leaving short texts such as "Kod" and
        /// "Text".
        /// </summary>
        private const string m_csOkCentrumZkratkaUradu = "ZkratkaUradu";
        private const string m_csOkCentrumKod = "Kod";
        private const string m_csOkCentrumText = "Text";
        private const string m_csOkCentrumSecureHash = "SecureHash";
        private const string m_csOkCentrumZdroj = "Zdroj";
        private const string m_csOkCentrumRdaDbProfil = "RdaDbProfil";
        private const string m_csOkCentrumRdaConnectString = "RdaConnectString";
        private const string m_csOkCentrumRdaPocetZaznamu = "RdaPocetZaznamu";
        private const string m_csIdDavky = "IdDavky";
        private const string m_csIsmpIdFil = "IsmpIdFil";
        
        /// <summary>
        /// Returns the pattern from this assembly at run time, so unlike the public
        /// DataFilesLocation constant a change reaches callers without rebuilding them. The same
        /// holds for every property here.
        /// </summary>
        public static string DateFormat {
            get {
                return m_csDateFormat;
            }
        }
        
        /// <summary>
        /// DateTime.ParseExact with this pattern rejects text that has a 'T' between date and time
        /// or a trailing offset, as in ISO 8601 round-trip output.
        /// </summary>
        public static string DateTimeFormat {
            get {
                return m_csDateTimeFormat;
            }
        }
        
        /// <summary>
        /// The returned text "Xrg" shares nothing with the property name, so searching for the name
        /// does not find places where "Xrg" is written literally.
        /// </summary>
        public static string SerializationName {
            get {
                return m_csSerializationName;
            }
        }
        
        public static string DocumentTypeId {
            get {
                return m_csDocumentTypeId;
            }
        }
        
        public static string TemporaryFileLocation {
            get {
                return m_csTemporaryFileLocation;
            }
        }
        
        /// <summary>
        /// Returns the same text as the public constant m_csDataFilesLocation, so callers may use
        /// either name.
        /// </summary>
        public static string DataFilesLocation {
            get {
                return m_csDataFilesLocation;
            }
        }
        
        public static string IdDavky {
            get {
                return m_csIdDavky;
            }
        }
        
        public static string OperatorAssembly {
            get {
                return m_csOperatorAssembly;
            }
        }
        
        public static string OperatorLocation {
            get {
                return m_csOperatorLocation;
            }
        }
        
        public static string SchemaOutputFile {
            get {
                return m_csSchemaOutputFile;
            }
        }
        
        public static string SchemaFile {
            get {
                return m_csSchemaFile;
            }
        }
        
        public static string SchemaLocation {
            get {
                return m_csSchemaLocation;
            }
        }
        
        public static string ExampleOutputFile {
            get {
                return m_csExampleOutputFile;
            }
        }
        
        public static string ExampleFile {
            get {
                return m_csExampleFile;
            }
        }
        
        public static string ExampleLocation {
            get {
                return m_csExampleLocation;
            }
        }
        
        public static string DescriptionOutputFile {
            get {
                return m_csDescriptionOutputFile;
            }
        }
        
        public static string DescriptionFile {
            get {
                return m_csDescriptionFile;
            }
        }
        
        public static string DescriptionLocation {
            get {
                return m_csDescriptionLocation;
            }
        }
        
        public static string TransformInputFile {
            get {
                return m_csTransformInputFile;
            }
        }
        
        public static string TransformOutputFile {
            get {
                return m_csTransformOutputFile;
            }
        }
        
        public static string TransformTemplateFile {
            get {
                return m_csTransformTemplateFile;
            }
        }
        
        public static string TransformTemplateLocation {
            get {
                return m_csTransformTemplateLocation;
            }
        }
        
        public static string InputFile {
            get {
                return m_csInputFile;
            }
        }
        
        public static string InputFileLocation {
            get {
                return m_csInputFileLocation;
            }
        }
        
        public static string EmptyImportAllowed {
            get {
                return m_csEmptyImportAllowed;
            }
        }
        
        public static string OutputFile {
            get {
                return m_csOutputFile;
            }
        }
        
        public static string OutputFileLocation {
            get {
                return m_csOutputFileLocation;
            }
        }
        
        public static string EmptyExportAllowed {
            get {
                return m_csEmptyExportAllowed;
            }
        }
        
        public static string RecognizeConfigFile {
            get {
                return m_csRecognizeConfigFile;
            }
        }
        
        public static string RecognizeConfigLocation {
            get {
                return m_csRecognizeConfigLocation;
            }
        }
        
        public static string ValidationFaultFile {
            get {
                return m_csValidationFaultFile;
            }
        }
        
        public static string ValidationFaultLocation {
            get {
                return m_csValidationFaultLocation;
            }
        }
        
        /// <summary>
        /// Its text differs from ValidationFaultFile by the "Write" prefix, so the two name
        /// separate keys.
        /// </summary>
        public static string WriteValidationFaultFile {
            get {
                return m_csWriteValidationFaultFile;
            }
        }
        
        public static string Profile {
            get {
                return m_csProfile;
            }
        }
        
        public static string DatabaseType {
            get {
                return m_csDatabaseType;
            }
        }
        
        public static string User {
            get {
                return m_csUser;
            }
        }
        
        public static string Password {
            get {
                return m_csPassword;
            }
        }
        
        public static string Database {
            get {
                return m_csDatabase;
            }
        }
        
        public static string Server {
            get {
                return m_csServer;
            }
        }
        
        public static string LogPorCislo {
            get {
                return m_csLogPorCislo;
            }
        }
        
        public static string Informix {
            get {
                return m_csInformix;
            }
        }
        
        public static string Oracle {
            get {
                return m_csOracle;
            }
        }
        
        public static string SqlServer {
            get {
                return m_csSqlServer;
            }
        }
        
        public static string FaultNamespace {
            get {
                return m_csFaultNamespace;
            }
        }
        
        public static string FaultText {
            get {
                return m_csFaultText;
            }
        }
        
        public static string ImportSignatureCertificate {
            get {
                return m_csImportSignatureCertificate;
            }
        }
        
        public static string ImportSignaturePassword {
            get {
                return m_csImportSignaturePassword;
            }
        }
        
        public static string ImportEncryptionCertificate {
            get {
                return m_csImportEncryptionCertificate;
            }
        }
        
        public static string ImportEncryptionPassword {
            get {
                return m_csImportEncryptionPassword;
            }
        }
        
        public static string ExportSignatureCertificate {
            get {
                return m_csExportSignatureCertificate;
            }
        }
        
        public static string ExportSignaturePassword {
            get {
                return m_csExportSignaturePassword;
            }
        }
        
        public static string ExportEncryptionCertificate {
            get {
                return m_csExportEncryptionCertificate;
            }
        }
        
        public static string ExportEncryptionPassword {
            get {
                return m_csExportEncryptionPassword;
            }
        }
        
        public static string BackupBeforeEncryption {
            get {
                return m_csBackupBeforeEncryption;
            }
        }
        
        public static string WsSecurityExpected {
            get {
                return m_csWsSecurityExpected;
            }
        }
        
        public static string OriginalEncryptedFile {
            get {
                return m_csOriginalEncryptedFile;
            }
        }
        
        public static string Adresat {
            get {
                return m_csAdresat;
            }
        }
        
        public static string Odesilatel {
            get {
                return m_csOdesilatel;
            }
        }
        
        public static string Poradi {
            get {
                return m_csPoradi;
            }
        }
        
        public static string Verze {
            get {
                return m_csVerze;
            }
        }
        
        public static string Vytvoreno {
            get {
                return m_csVytvoreno;
            }
        }
        
        public static string Prijato {
            get {
                return m_csPrijato;
            }
        }
        
        public static string IxsDav {
            get {
                return m_csIxsDav;
            }
        }
        
        public static string IxsZur {
            get {
                return m_csIxsZur;
            }
        }
        
        public static string BizTalkIdentity {
            get {
                return m_csBizTalkIdentity;
            }
        }
        
        public static string BizTalkSentAt {
            get {
                return m_csBizTalkSentAt;
            }
        }
        
        public static string BizTalkExpiresAt {
            get {
                return m_csBizTalkExpiresAt;
            }
        }
        
        public static string BizTalkTopic {
            get {
                return m_csBizTalkTopic;
            }
        }
        
        public static string BizTalkTo {
            get {
                return m_csBizTalkTo;
            }
        }
        
        public static string BizTalkFrom {
            get {
                return m_csBizTalkFrom;
            }
        }
        
        public static string BizTalkDeliveryTo {
            get {
                return m_csBizTalkDeliveryTo;
            }
        }
        
        public static string BizTalkCommitmentTo {
            get {
                return m_csBizTalkCommitmentTo;
            }
        }
        
        public static string MonitFileName {
            get {
                return m_csMonitFileName;
            }
        }
        
        public static string MonitFileDate {
            get {
                return m_csMonitFileDate;
            }
        }
        
        public static string MonitFileVersion {
            get {
                return m_csMonitFileVersion;
            }
        }
        
        public static string TelveniaVersion {
            get {
                return m_csTelveniaVersion;
            }
        }
        
        public static string TelveniaUrad {
            get {
                return m_csTelveniaUrad;
            }
        }
        
        /// <summary>
        /// Returns "Poradi", not "TelveniaPoradi" as the naming of its neighbours would suggest.
        /// </summary>
        public static string TelveniaPoradi {
            get {
                return m_csTelveniaPoradi;
            }
        }
        
        public static string TelveniaDatumOd {
            get {
                return m_csTelveniaDatumOd;
            }
        }
        
        public static string TelveniaDatumDo {
            get {
                return m_csTelveniaDatumDo;
            }
        }
        
        public static string TelveniaDatumVytvoreni {
            get {
                return m_csTelveniaDatumVytvoreni;
            }
        }
        
        public static string TelveniaDavkaPoradi {
            get {
                return m_csTelveniaDavkaPoradi;
            }
        }
        
        public static string TelveniaDavkaRok {
            get {
                return m_csTelveniaDavkaRok;
            }
        }
        
        /// <summary>
        /// "Verze" and "VerzeSouboru" are distinct texts, so a value stored under Verze is not
        /// found through OkNouzeVerzeSouboru, or the reverse.
        /// </summary>
        public static string OkNouzeVerzeSouboru {
            get {
                return m_csOkNouzeVerzeSouboru;
            }
        }
        
        public static string OkNouzePoradoveCisloSouboru {
            get {
                return m_csOkNouzePoradoveCisloSouboru;
            }
        }
        
        public static string OkNouzeCisloPredchozNavazSouboru {
            get {
                return m_csOkNouzeCisloPredchozNavazSouboru;
            }
        }
        
        public static string OkNouzeDatumCasVytvoreni {
            get {
                return m_csOkNouzeDatumCasVytvoreni;
            }
        }
        
        public static string OkNouzeOdesilatel {
            get {
                return m_csOkNouzeOdesilatel;
            }
        }
        
        public static string OkNouzeSslNamespace {
            get {
                return m_csOkNouzeSslNamespace;
            }
        }
        
        public static string OkCentrumZkratkaUradu {
            get {
                return m_csOkCentrumZkratkaUradu;
            }
        }
        
        /// <summary>
        /// Returns the bare text "Kod". To find where this key is written literally, search for
        /// that text, not for the property name.
        /// </summary>
        public static string OkCentrumKod {
            get {
                return m_csOkCentrumKod;
            }
        }
        
        public static string OkCentrumText {
            get {
                return m_csOkCentrumText;
            }
        }
        
        public static string OkCentrumSecureHash {
            get {
                return m_csOkCentrumSecureHash;
            }
        }
        
        public static string OkCentrumZdroj {
            get {
                return m_csOkCentrumZdroj;
            }
        }
        
        public static string OkCentrumRdaDbProfil {
            get {
                return m_csOkCentrumRdaDbProfil;
            }
        }
        
        public static string OkCentrumRdaConnectString {
            get {
                return m_csOkCentrumRdaConnectString;
            }
        }
        
        public static string OkCentrumRdaPocetZaznamu {
            get {
                return m_csOkCentrumRdaPocetZaznamu;
            }
        }
        
        public static string IsmpIdFil {
            get {
                return m_csIsmpIdFil;
            }
        }
        
        /// <summary>
        /// Empty, and since every member is static, no instance carries data of its own and any two
        /// instances behave alike.
        /// </summary>
        public GXrgCommon() {
        }
    }
}
