using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Security.Service;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using static Telvovio.Security.Service.GPAdESNT;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Konfigurace vytvoření podpisu
    /// </summary>
    [KnownType(typeof(SBWinCertStorage.TElWinCertStorage))]
    [KnownType(typeof(SBCryptoProvWin32.TElWin32CryptoProvider))]
    [KnownType(typeof(SBCryptoProvManager.TElBuiltInCryptoProviderManager))]
    [Serializable]
    [XmlInclude(typeof(MemoryStream))]
    public class GSignCreateConfig : IDisposable, IGSignCreateConfig
    {
        /// <summary>
        /// Soubor pro zprávy z digitálního podepisování
        /// </summary>
        public string LogFilePath;

        /// <summary>
        /// Politika podpisu
        /// </summary>
        public GSignaturePolicy SignaturePolicy;

        /// <summary>
        /// Konfigurace úložiště PKCS#11
        /// </summary>
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public GPkcs11StorageConfiguration Pkcs11StorageConfig;

        /// <summary>
        /// Příznak distribuovaného podepisování
        /// </summary>
        public bool? DistributedSignature;

        /// <summary>
        /// Soubor v originální podobě
        /// </summary>
        public GFileToSign UnchangedOriginalFile
        {
            // Getter never returns null: a null set here is replaced by a fresh empty GFileToSign
            // on the next read.
            get => m_UnchangedOriginalFile ?? (m_UnchangedOriginalFile = new GFileToSign());
            set => m_UnchangedOriginalFile = value;
        }

        /// <summary>
        /// Informace o certifikátu, který se použije k vytvoření digitálního podpisu
        /// </summary>
        public GCertificateInfoDTO SigningCertificateInfo;

        /// <summary>
        /// Identifikátor souboru
        /// </summary>
        public string FileId;

        /// <summary>
        /// Atributy podpisu
        /// </summary>
        [field: NonSerialized]
        public List<XmlDocument> SignatureProperties { get; set; } = new List<XmlDocument>();

        /// <summary>
        /// Namespaces for additional signature properties
        /// </summary>
        public List<SignaturePropertyNamespace> SignaturePropertiesNamespaces { get; set; } = new List<SignaturePropertyNamespace>();

        /// <summary>
        /// Konfigurace pro podepisování XML souboru
        /// </summary>
        public GXmlSignProperties XmlSignProperties;

        /// <summary>
        /// Obsah souboru s vytvořeným balíčkem s předpřipravenými daty, které budou podepsány v rámci distribuovaného podepisování
        /// </summary>
        [GTypeScript(Type = "string")]
        public Byte[] DataPreparedForDistributedSignature;

        /// <summary>
        /// Obsah souboru s distribuovaně podepsanými daty - vstup pro distribuované podepisování
        /// </summary>
        [GTypeScript(Type = "string")]
        public Byte[] DistributivelySignedPreparedData;

        /// <summary>
        /// Data externě vytvořeného podpisu
        /// </summary>
        [GTypeScript(Type = "string")]
        public Byte[] ExternalSignatureData;

        /// <summary>
        /// Data externího časového razítka
        /// </summary>
        [GTypeScript(Type = "string")]
        public Byte[] ExternalTimestampData;

        /// <summary>
        /// Přípona podepsaného souboru (bez tečky)
        /// </summary>
        public String SignedFileExtension;

        /// <summary>
        /// Úroveň podpisu
        /// </summary>
        [GTypeScript(Type = "Telvovio.Security.Service.SignatureType")]
        public SignatureType? SignatureType;

        /// <summary>
        /// true = k podpisu se přidá časové razítko
        /// </summary>
        public Boolean AddTimestamp;

        /// <summary>
        /// Důvod podepsání
        /// </summary>
        public String SignReason;

        /// <summary>
        /// Čas podepsání dokumentu
        /// </summary>
        public DateTime SigningTime;

        /// <summary>
        /// Konfigurace pro zápis vizuálního podpisu do PDF souboru
        /// </summary>
        public GPdfVisualSignConfig VisualSignConfig;

        /// <summary>
        /// Popis grafického podpisu - text, který bude v souboru zobrazen uživateli
        /// </summary>
        public GVisualSgnText VisualSignText;

        /// <summary>
        /// Filled lazily by SigningCertChain from CertificateThumbprint, and released in Dispose.
        /// </summary>
        private GCertificateChain m_SigningCertChain;

        /// <summary>
        /// true when m_SigningCertChain was taken over from the source config in the copy constructor.
        /// </summary>
        [NonSerialized]
        private bool m_SigningCertChainShared;

        /// <summary>
        /// Konfigurace pro přidání časové značky k podpisu
        /// </summary>
        public GTimeStampInfo TimestampConfig;

        /// <summary>
        /// Hashovací algoritmus podpisu
        /// </summary>
        public GSecServiceCommon.HashAlgEnum SgnHash;

        /// <summary>
        /// Postup doplnění podpisu do LT nebo LTA profilu
        /// </summary>
        public GLtvAdditionType LtvAdditionType;

        /// <summary>
        /// URL LTV serveru
        /// </summary>
        public string LtvServerUrl;

        /// <summary>
        /// Uživatelské jméno pro LTV server
        /// </summary>
        public string LtvServerUser;

        /// <summary>
        /// Heslo pro LTV server
        /// </summary>
        public string LtvServerPassword;

        /// <summary>
        /// Pro připojení k LTV serveru použít NTLM autentizaci
        /// </summary>
        public bool LtvServerUseNtlm;

        /// <summary>
        /// Volat LTV server jedním požadavkem
        /// </summary>
        public Boolean LtvServerSingleRequest;

        /// <summary>
        /// Ověřit podpisy po doplnění na LTV serveru
        /// </summary>
        public bool LtvServerVerifyAfterCompletition;

        /// <summary>
        /// Výsledek doplnění podpisu
        /// </summary>
        public GLtvCompletitionResult LtvCompletitionResult;

        /// <summary>
        /// In/out parameter - report from Sb certificate validator of current signatures.
        /// </summary>
        public string SignaturesVerificationReport;

        /// <summary>
        /// Parametry ověření podpisů na LTV serveru
        /// </summary>
        public GCommandParameters LtvServerSignatureVerificationParams;

        /// <summary>
        /// Timeout LTV serveru
        /// </summary>
        public int LtvServerTimeout;

        /// <summary>
        /// Delegate to additional OCSP URLs for certificate verification.
        /// </summary>
        public delegate string[] GetAdditionalOcspUrlsDelegate(string issuerThumbprint);

        /// <summary>
        /// Delegate to additional OCSP URLs for certificate verification.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public GetAdditionalOcspUrlsDelegate AdditionalOcspUrlsDel;

        /// <summary>
        /// Delegate to method for standalone processing of CRL data download in case of digital signature.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public GPAdESNT.GGetCrlForCompletitionDelegate GetCrlForCompletitionDel;

        /// <summary>
        /// Delegate to method for standalone processing downloaded CRL data found in case of digital signature. 
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public GPAdESNT.GSaveDownloadedCrl SaveDownloadedCrlDel;

        /// <summary>
        /// Delegate to method for standalone processing of CRL data download in case of digital signature verification.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        [Obsolete("Pouzijte GetCrlForCompletitionDel")]
        public GPAdESNT.GGetCrlForCompletitionDelegate GetCrlForVerifDel;

        /// <summary>
        /// Použít DNS nastavení SecureBlackbox
        /// </summary>
        public Boolean SbbDnsEnabled = true;

        /// <summary>
        /// Proxy konfigurace pro získání revokačních informací
        /// </summary>
        public GAIBConnection RevocationInfoTelvovioProxyConfiguration;

        /// <summary>
        /// Proxy konfigurace pro vytvoření podpisu
        /// </summary>
        public GAIBConnection SignCreateTelvovioProxyConfiguration;

        /// <summary>
        /// Systémová proxy pro získání revokačních informací
        /// </summary>
        public GHTTPProxy RevocationInfoSystemProxyConfiguration;

        /// <summary>
        /// Povolit doplnění aktuálních revokačních informací
        /// </summary>
        public Boolean LtvAllowAddCurrentInfo = true;

        /// <summary>
        /// Zda má doplnění podpisů selhat, pokud se nedokončilo úspěšně
        /// </summary>
        public bool FailIfLtvAdditionNotSuccessful;

        /// <summary>
        /// Proxy pro webovou službu podpisů
        /// </summary>
        public GHTTPProxy SgnWebServiceProxy;

        /// <summary>
        /// Adresa webové služby podpisů
        /// </summary>
        public String SgnWebServiceUrl;

        /// <summary>
        /// Thumbprint certifikátu pro autentizaci k webové službě podpisů
        /// </summary>
        public String SgnWebServiceAuthCertThumbprint;

        /// <summary>
        /// Uživatelské jméno webové služby podpisů
        /// </summary>
        public String SgnWebServiceUser;

        /// <summary>
        /// Heslo webové služby podpisů
        /// </summary>
        public String SgnWebServicePassword;

        /// <summary>
        /// Interní informace pro podepisování
        /// </summary>
        public String IxsLpc;

        /// <summary>
        /// Pro připojení k webové službě použít NTLM autentizaci
        /// </summary>
        public bool SgnWebServiceUseNtlm;

        /// <summary>
        /// Typ webové služby podpisů
        /// </summary>
        /// <seealso cref="GSgnWebserviceType"/>
        public GSgnWebserviceType? SgnWebServiceType;

        /// <summary>
        /// Timeout webové služby podpisů
        /// </summary>
        public int SgnWebServiceTimeout = 30;

        /// <summary>
        /// Sign-in to the signing web service as one credential (GWsSignerClient); it is the
        /// SgnWebServiceUser/SgnWebServicePassword pair that GRemoteSign's client sends.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public System.Net.NetworkCredential SgnWebServiceCredential
        {
            get => new System.Net.NetworkCredential(SgnWebServiceUser, SgnWebServicePassword);
            set
            {
                SgnWebServiceUser = value?.UserName;
                SgnWebServicePassword = value?.Password;
            }
        }

        /// <summary>
        /// Path to the SignTool on the signing web service's machine (authenticode signature, GWsSignerClient)
        /// </summary>
        public string MsSignToolExeFilePath;

        /// <summary>
        /// Path to the strong name tool on the signing web service's machine (strong name signature, GWsSignerClient)
        /// </summary>
        public string MsStrongnameToolExeFilePath;

        /// <summary>
        /// Kontrola šablon při volání webové služby podpisů
        /// </summary>
        public bool SgnWebServiceCheckTemplate = true;

        /// <summary>
        /// Maximální počet pokusů o získání časového razítka
        /// </summary>
        public int MaxTimestampAttempts = 1;

        /// <summary>
        /// Prodleva mezi opakovanými pokusy o získání časového razítka
        /// </summary>
        public int TimestampAttemptDelayMs = 1;

        /// <summary>
        /// Url MonetPlus
        /// </summary>
        public string UrlMonetPlus;

        /// <summary>
        /// SecuSign URL
        /// </summary>
        public string SecuSignUrl;

        /// <summary>
        /// SecuSign .NET API configuration (licence, seal certificates); 057 GWflEle takes it from the server before signing
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public GSecuSignConfiguration SecuSignNetConfiguration;

        /// <summary>
        /// SecuSign identifikátor služby v cloudu
        /// </summary>
        public string SecuSignUserId;

        /// <summary>
        /// SecuSign heslo do služby v cloudu
        /// </summary>
        public string SecuSignUserPassword;

        /// <summary>
        /// Uživatel certifikátu webové služby podpisů
        /// </summary>
        public string SgnWebServiceCertificateUser;

        /// <summary>
        /// Skupina uživatelů certifikátů webové služby podpisů
        /// </summary>
        public string SgnWebServiceCertificateUserGroup;

        /// <summary>
        /// Konfigurace CESYP
        /// </summary>
        public GCesypConfiguration CesypConfig;

        /// <summary>
        /// Složka pro vzdálenou pečeť I.CA
        /// </summary>
        public string IcaRemoteSealFolder;

        /// <summary>
        /// Heslo vzdálené pečeti I.CA (trezor, gin_sgn_rsealpa)
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public IPasswordSecret IcaRemoteSealSecret;

        /// <summary>
        /// Uživatel MonetPlus
        /// </summary>
        public string MonetPlusUser;

        /// <summary>
        /// Heslo MonetPlus
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnoreAttribute]
        public IPasswordSecret MonetPlusPassword;

        /// <summary>
        /// Záznamy o pokusech o podepsání
        /// </summary>
        private List<GSignatureAttemptLogItem> m_SgnAttemptLogItems;

        /// <summary>
        /// Záznamy o pokusech o podepsání
        /// </summary>
        public List<GSignatureAttemptLogItem> SgnAttemptLogItems
        {
            get
            {
                // Lazy creation keeps the getter non-null even after a deserializer or caller
                // assigns null.
                if (m_SgnAttemptLogItems == null) m_SgnAttemptLogItems = new List<GSignatureAttemptLogItem>();
                return m_SgnAttemptLogItems;
            }
            set => m_SgnAttemptLogItems = value;
        }

        /// <summary>
        /// Aktivační soubor vzdálené pečetě
        /// </summary>
        [JsonIgnore]
        public Byte[] RemoteSealActivationFile;

        /// <summary>
        /// Soubor k podepisování
        /// </summary>
        public GFileToSign FileToSign
        {
            get
            {
                // Same rule as UnchangedOriginalFile: a null assignment is undone on the next
                // read, so FileToSign is never observed as null through the property.
                if (m_FileToSign == null) m_FileToSign = new GFileToSign();
                return m_FileToSign;
            }
            set => m_FileToSign = value;
        }

        /// <summary>
        /// Soubor k podepisování
        /// </summary>
        private GFileToSign m_FileToSign = new GFileToSign();

        /// <summary>
        /// Soubor v originální podobě
        /// </summary>
        private GFileToSign m_UnchangedOriginalFile = new GFileToSign();

        private String m_CerThumbPrint = String.Empty;

        private String m_KeyExchangePIN = String.Empty;

        /// <summary>
        /// Další soubory k podepsání
        /// </summary>
        public List<GFileToSign> OtherFilesToSign { get; set; } = new List<GFileToSign>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GSignCreateConfig(DateTime signingTime, Boolean addTimestamp, String certThumbprint)
        {
            // Goes through the property setter; an empty or null thumbprint falls back to
            // SigningCertificateInfo on read.
            CertificateThumbprint = certThumbprint;
            SigningTime = signingTime;
            AddTimestamp = addTimestamp;
            // Both constructors set the same defaults, so a config built without arguments signs
            // with SHA-256 and prefers OCSP for LTV addition.
            SgnHash = GSecServiceCommon.HashAlgEnum.SHA256;
            LtvAdditionType = GLtvAdditionType.PreferOCSP;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GSignCreateConfig()
        {
            SgnHash = GSecServiceCommon.HashAlgEnum.SHA256;
            LtvAdditionType = GLtvAdditionType.PreferOCSP;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="source">Zdrojová konfigurace, ze které se kopírují hodnoty</param>
        public GSignCreateConfig(GSignCreateConfig source)
        {
            // Copy constructor: copies every instance property that has a public setter and exists
            // on source, then every instance field, including private backing fields. References
            // such as files, lists and the certificate chain are shared with source, not cloned.
            foreach (PropertyInfo prop1 in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // GetSetMethod() without an argument returns only public setters, so properties
                // with non-public setters are copied only through their backing fields in the
                // second loop.
                // Obsolete properties only forward to FileToSign or SignedFile, which are shared
                // through their backing fields, so they are not copied here.
                if (prop1.GetSetMethod() != null && !prop1.IsDefined(typeof(ObsoleteAttribute), true) && source.GetType().GetProperty(prop1.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null)
                {
                    try
                    {
                        // Any property whose getter or setter throws is skipped silently, leaving
                        // this instance's default.
                        prop1.SetValue(this, prop1.GetValue(source));
                    }
                    catch
                    {
                    }
                }
            }
            // Fields are copied after properties, so a field value overrides whatever a property
            // setter wrote earlier, including lazily created defaults.
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (source.GetType().GetField(field.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null)
                {
                    try
                    {
                        field.SetValue(this, field.GetValue(source));
                    }
                    catch
                    {
                    }
                }
            }
            // A chain taken over from source stays owned by source and is not disposed by this copy.
            m_SigningCertChainShared = m_SigningCertChain != null;
        }

        /// <summary>
        /// Cesta k souboru na disku, který se má podepsat
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        [Obsolete("Pouzijte FileToSign.FilePath")]
        public String FilePath
        {
            get => FileToSign.FilePath;
            set => FileToSign.FilePath = value;
        }

        /// <summary>
        /// Thumbprint certifikátu; pokud není zadán, použije se thumbprint z SigningCertificateInfo
        /// </summary>
        public String CertificateThumbprint
        {
            get
            {
                // An empty stored thumbprint defers to SigningCertificateInfo; with neither set,
                // the result is an empty string, never null.
                if (m_CerThumbPrint.IsNullOrEmpty())
                    return SigningCertificateInfo != null ? SigningCertificateInfo.Thumbprint : String.Empty;
                return m_CerThumbPrint;
            }
            set => m_CerThumbPrint = value;
        }

        /// <summary>
        /// PIN, který má být zadán pro Key Exchange Provider
        /// </summary>
        public String KeyExchange { get => m_KeyExchangePIN; set => m_KeyExchangePIN = value; }

        /// <summary>
        /// Data podepisovaného souboru
        /// </summary>
        [XmlIgnore]
        [Obsolete("Pouzijte FileToSign.GetFileData (nebo FileToSign.FilePath)")]
        [GTypeScript(Type = "string")]
        public Byte[] FileData { get => FileToSign.GetFileData(); set => FileToSign.Set(value, FileName); }

        /// <summary>
        /// Zjistí, zda je dostupný obsah souboru
        /// </summary>
        public bool IsFileToSignAvailable() => FileToSign != null && FileToSign.IsSet();

        /// <summary>
        /// Jméno podepisovaného souboru
        /// </summary>
        [XmlIgnore]
        [Obsolete("Pouzijte FileToSign.FileName")]
        public String FileName { get => FileToSign.FileName; set => FileToSign.FileName = value; }

        private GSignedFile m_SignedFile = new GSignedFile();

        /// <summary>
        /// Informace o podepsaném souboru
        /// </summary>
        public GSignedFile SignedFile
        {
            // Like FileToSign, never null when read through the property.
            get => m_SignedFile ?? (m_SignedFile = new GSignedFile());
            set => m_SignedFile = value;
        }

        /// <summary>
        /// Data podepsaného souboru
        /// </summary>
        [Obsolete("Pouzijte vlastnost SignedFile a jeji metodu GetFileData, pripadne FilePath")]
        [GTypeScript(Type = "string")]
        public Byte[] SignedFileData
        {
            get => SignedFile.GetFileData();
            // Keeps the current file name and replaces only the content.
            set => SignedFile.Set(value, SignedFile.FileName);
        }

        /// <summary>
        /// Vytvoří úložiště certifikátů PKCS#11, pokud je nakonfigurováno
        /// </summary>
        GCertStore CheckStore()
        {
            // Returns null when no PKCS#11 config is set, so the chain lookup gets no extra store.
            return Pkcs11StorageConfig != null
                ? new GCertStore(Pkcs11StorageConfig.DriverDllPath, Pkcs11StorageConfig.SlotIndex, Pkcs11StorageConfig.PIN, Pkcs11StorageConfig.UseNSSMode, null)
                : null;
        }

        /// <summary>
        /// Řetězec certifikátů k podepisovacímu certifikátu 
        /// </summary>
        public GCertificateChain SigningCertChain
        {
            get
            {
                // Loads once and caches. If the thumbprint is empty the result stays null, and a
                // later thumbprint change does not reload an already cached chain.
                if (m_SigningCertChain == null && !CertificateThumbprint.IsNullOrEmpty())
                    m_SigningCertChain = GCertificateChain.LoadByThumbprint(CertificateThumbprint, null, CheckStore());
                return m_SigningCertChain;
            }
            set
            {
                m_SigningCertChain = value;
                m_SigningCertChainShared = false;
            }
        }

        /// <summary>
        /// Vypíše informace o objektu jako string
        /// </summary>
        public override String ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("DistributedSignature: {0}", DistributedSignature == null ? "null" : DistributedSignature.ToString());
            result.AppendLine();
            result.AppendFormat("CertificateThumbprint: {0}", CertificateThumbprint ?? "null");
            result.AppendLine();
            result.AppendFormat("File to sign path: {0}", FileToSign.FilePath);
            result.AppendLine();
            // File length may need file access; a failure just leaves this line out of the text.
            try
            {
                long? fileLength = FileToSign.GetFileLength();
                result.AppendFormat("File to sign length: {0}", fileLength == null ? "null" : fileLength.ToString());
                result.AppendLine();
            }
            catch
            {
                // ignored
            }
            result.AppendFormat("FileName: {0}", FileToSign.FileName ?? "null");
            result.AppendLine();
            result.AppendFormat("FileId: {0}", FileId ?? "null");
            result.AppendLine();
            result.AppendFormat("PreparedData: {0}", DataPreparedForDistributedSignature == null ? "null" : DataPreparedForDistributedSignature.Length.ToString());
            result.AppendLine();
            result.AppendFormat("SignedPreparedData: {0}", DistributivelySignedPreparedData == null ? "null" : DistributivelySignedPreparedData.Length.ToString());
            result.AppendLine();
            result.AppendFormat("Signed file path: {0}", SignedFile.FilePath);
            result.AppendLine();
            try
            {
                long? signedFileLength = SignedFile.GetFileLength();
                result.AppendFormat("Signed file length: {0}", signedFileLength == null ? "null" : signedFileLength.ToString());
                result.AppendLine();
            }
            catch
            {
                // ignored
            }
            result.AppendFormat("ExternalSignature: {0}", ExternalSignatureData == null ? "null" : ExternalSignatureData.Length.ToString());
            result.AppendLine();
            result.AppendFormat("ExternalTimestamp: {0}", ExternalTimestampData == null ? "null" : ExternalTimestampData.Length.ToString());
            result.AppendLine();
            result.AppendFormat("SignedFileExtension: {0}", SignedFileExtension ?? "null");
            result.AppendLine();
            result.AppendFormat("SignatureType: {0}", SignatureType == null ? "null" : SignatureType.ToString());
            result.AppendLine();
            result.AppendFormat("AddTimestamp: {0}", AddTimestamp.ToString());
            result.AppendLine();
            result.AppendFormat("SignReason: {0}", SignReason ?? "null");
            result.AppendLine();
            // Fixed day-first format, for example 05-03-2024 14:07:09, independent of culture.
            result.AppendFormat("SigningTime: {0}", SigningTime.ToString("dd-MM-yyyy HH:mm:ss"));
            result.AppendLine();
            result.AppendFormat("VisualSignConfig: {0}", VisualSignConfig == null ? "null" : VisualSignConfig.ToString());
            result.AppendLine();
            result.AppendFormat("VisualSignText: {0}", VisualSignText == null ? "null" : VisualSignText.ToString());
            result.AppendLine();
            return result.ToString();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Unless shared with a source config, the signing certificate is disposed before the chain,
            // then the reference is cleared so the getter could reload it.
            if (m_SigningCertChain != null)
            {
                if (!m_SigningCertChainShared)
                {
                    if (m_SigningCertChain.SigningCert != null) m_SigningCertChain.SigningCert.Dispose();
                    m_SigningCertChain.Dispose();
                }
                m_SigningCertChain = null;
                m_SigningCertChainShared = false;
            }
            // Assigning null to these properties does not leave them null, because their getters
            // recreate empty objects on the next read.
            if (SignedFile != null) SignedFile = null;
            if (FileToSign != null) FileToSign = null;

            // Delegates are dropped so the config no longer holds references to callback targets.
            GetCrlForCompletitionDel = null;
            AdditionalOcspUrlsDel = null;
            SaveDownloadedCrlDel = null;
        }

        // 041's IGSignCreateConfig (the same signing config, as 041's sealing and remote signing read it): the
        // fields above under its names; the members this class lacks are held per instance and not serialized.
        GCachedFile IGSignCreateConfig.GetFileToSign() => FileToSign;
        GCachedFile IGSignCreateConfig.GetUnchangedFileToSign() => UnchangedOriginalFile;
        byte[] IGSignCreateConfig.ExternalSignatureData { get => ExternalSignatureData; set => ExternalSignatureData = value; }
        GCertificateInfoDTO IGSignCreateConfig.SigningCertificateInfo { get => SigningCertificateInfo; set => SigningCertificateInfo = value; }
        SignatureType? IGSignCreateConfig.SignatureType { get => SignatureType; set => SignatureType = value; }
        Telvovio.General.ApplicationInterface.GHashAlgEnum IGSignCreateConfig.SgnHash { get => SgnHash; set => SgnHash = value; }
        GPdfVisualSignConfig IGSignCreateConfig.VisualSignConfig { get => VisualSignConfig; set => VisualSignConfig = value; }
        GVisualSgnText IGSignCreateConfig.VisualSignText { get => VisualSignText; set => VisualSignText = value; }
        GTimeStampInfo IGSignCreateConfig.TimestampConfig { get => TimestampConfig; set => TimestampConfig = value; }
        string IGSignCreateConfig.SignReason { get => SignReason; set => SignReason = value; }
        string IGSignCreateConfig.SignatureName { get; set; }
        string IGSignCreateConfig.AuthorName { get; set; }
        bool IGSignCreateConfig.IsFiction { get; set; }
        DateTime IGSignCreateConfig.SigningTime { get => SigningTime; set => SigningTime = value; }
        string IGSignCreateConfig.SecuSignUrl { get => SecuSignUrl; set => SecuSignUrl = value; }
        string IGSignCreateConfig.SecuSignUserId { get => SecuSignUserId; set => SecuSignUserId = value; }
        string IGSignCreateConfig.SgnWebServiceAuthCertThumbprint { get => SgnWebServiceAuthCertThumbprint; set => SgnWebServiceAuthCertThumbprint = value; }
        int IGSignCreateConfig.SgnWebServiceTimeout { get => SgnWebServiceTimeout; set => SgnWebServiceTimeout = value; }
        string IGSignCreateConfig.TransactionId { get; set; }
        string IGSignCreateConfig.FileId { get => FileId; set => FileId = value; }
        bool IGSignCreateConfig.AddTimestamp { get => AddTimestamp; set => AddTimestamp = value; }
        byte[] IGSignCreateConfig.RemoteSealActivationFile { get => RemoteSealActivationFile; set => RemoteSealActivationFile = value; }
        byte[] IGSignCreateConfig.DistributivelySignedPreparedData { get => DistributivelySignedPreparedData; set => DistributivelySignedPreparedData = value; }
        byte[] IGSignCreateConfig.DistributivelySignedHash { get; set; }

        /// <summary>
        /// 041's log items are another class of the same fields: read as a copy of this config's items, set
        /// by replacing them.
        /// </summary>
        List<Telvovio.Security.Service.GSignatureAttemptLogItem> IGSignCreateConfig.SgnAttemptLogItems
        {
            get => SgnAttemptLogItems.ConvertAll(i => new Telvovio.Security.Service.GSignatureAttemptLogItem(i.Type, i.Status, i.Note));
            set => SgnAttemptLogItems = value?.ConvertAll(i => new GSignatureAttemptLogItem(i.Type, i.Status, i.Note));
        }
    }
}
