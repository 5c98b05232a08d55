using System;
using System.ServiceModel;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.DocConv.Common;
using GSecServiceCommon = Telvovio.Security.Service.GSecServiceCommon;
using GSgnWebserviceType = Telvovio.Support.Sign.GSgnWebserviceType;
//using Database = Telvovio.Support.Database.Database;
using System.Net;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Gin.Interface;
using Telvovio.Support.SignVerify;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSignConfig : GWflCommon
    {
        // Způsob kompletace podpisu
        private GLtvAdditionType m_ZpusobKompletaceLtv;
        /// <summary>
        /// Doplnit znovu LTV data pokud již existují?
        /// </summary>
        public bool LtvAllowAddCurrentInfo { get; set; } = true;

        /// <summary>
        /// Selhat, pokud se nepodaří kompletace LTV
        /// </summary>
        public bool FailIfLtvAdditionNotSuccessful { get; set; } = true;
        
        private bool m_VerifAfterSign;
        // Počet zkoušek vytvoření TSK při výpadku TSS.
        private int m_MaxCallsTs;

        // Konfigurace viditelného podpisu v PDF dokumentu verzí 524 a výš
        private GPdfVisualSignConfig m_PdfVisualSigCfg;

        // Časový limit of prodlení (v sekundách) pro úspěšné vytvoření TSK
        // Pokud je dosaženo tohoto limitu ještě před uplynutím limitu počtu
        // zkoušek, je vytváření TSK zastaveno
        private int m_CasProdlevaTs;

        // Povolit podpis PDF které nelze konvertovat do PDF/A
        private bool m_AllowSignNotPdfA;

        // Validace PDF/A
        private bool m_ValidatePdfABeforeSign;

        // FVT-165 objekt zachovávající celou TS informaci
        private GTimeStampInfo m_TsConfig;

        private GWflLog wflLog = new GWflLog();

        private GWflSecurity m_Sec = new GWflSecurity();

        // URL serveru
        public string LtvServerUrl;

        // Uživatel
        public string LtvServerUser;

        // Heslo
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret LtvServerPassword;

        // True, pokud se use NTLM.
        public bool LtvServerUseNtlm;

        // Pokud je citelne nastaven tento parametr, vsechna data se
        // vloží do jednoho requestu.
        public bool LtvServerSingleRequest;

        // Timeout pro HTTP komunikaci (v sekundách).
        public int LtvServerTimeout;

        public bool LtvServerVerifyAfterCompletition;

        /// <summary>
        /// Default (doporucena) signature policy
        /// </summary>
        public GSignaturePolicy SignaturePolicy;

        // information about the TS (URL, policy, request)
        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret TsTelvovioProxyPassword;

        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret TsSystemProxyPsw;

        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret TsPassword;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret WsSgnProxyPassword;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret WsSgnPassword;

        /// <summary>
        /// Aut. hlavičky pro WS212 (0 = ŽÁDNÁ 1=SERVER 2=PROXY)
        /// </summary>
        public int WsSgnAuthType;

        /// <summary>
        /// Metoda vytvoření vzdáleného podpisu
        /// </summary>
        public RemoteSealCreationType RemoteSealCreationType;

        /// <summary>
        /// r-seal: aktivační soubor
        /// </summary>
        public string IcaRemoteSealActivationFilePath;

        /// <summary>
        /// r-seal: cesta k adresáři se soubory
        /// </summary>
        public string IcaRemoteSealFolder;

        /// <summary>
        /// secusign
        /// </summary>
        public string S602SecuSignUrl;
        
        /// <summary>
        /// mgvsps
        /// </summary>
        public string MonetPlusUrl;
        /// <summary>
        /// mgvsps
        /// </summary>
        public string MonetPlusUser;
        /// <summary>
        /// mgvsps
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret MonetPlusPassword;
        /// <summary>
        /// Parametr key_exchange_material z nastavení MonetPlus Secure prohlížeče.
        /// Secure prohlížeč je potřeba pro podpis externího subjektu, který používá Relis Signature.
        /// </summary>
        public string KeyExchangeMaterial;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public IPasswordSecret RevocationInfoTelvovioProxyPassword;
        private GHTTPProxy m_WsSgnProxy;
        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret RevocationInfoSystemProxyPassword;
        private GAIBConnection m_SgnCreateTelvovioProxy;
        [NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public IPasswordSecret SignCreateTelvovioProxyPassword;

        public GWflSignConfig(bool init = true, bool newTransaction = true)
        {
            if (init) InitConfig(newTransaction);
        }

        // Typ externiho podpisu
        private SignatureType m_SignatureTypeExternal = SignatureType.XAdES_Timestamp;
        public SignatureType SignatureTypeExternal
        {
            get { return m_SignatureTypeExternal; }
            set { m_SignatureTypeExternal = value; }
        }

        // Typ externiho casoveho razitka
        private SignatureType m_TimestampTypeExternal = SignatureType.CAdES_Timestamp;
        public SignatureType TimestampTypeExternal
        {
            get { return m_TimestampTypeExternal; }
            set { m_TimestampTypeExternal = value; }
        }

        public GSecServiceCommon.HashAlgEnum SgnHash
        {
            get { return m_SgnHash; }
            set { m_SgnHash = value; }
        }
        private GSecServiceCommon.HashAlgEnum m_SgnHash = (GSecServiceCommon.HashAlgEnum)Telvovio.General.ApplicationInterface.GHashAlgEnum.SHA512;

        public GSecServiceCommon.HashAlgEnum TimeStampHash
        {
            get { return m_TsHash; }
            set { m_TsHash = value; }
        }
        private GSecServiceCommon.HashAlgEnum m_TsHash = (GSecServiceCommon.HashAlgEnum)Telvovio.General.ApplicationInterface.GHashAlgEnum.SHA512;

        // Datum/cas podpisu (nastaveno pro spravne kontroly)
        private GDateTime m_SgnDateTime = GDateTime.Null;
        public DateTime SgnDateTime
        {
            get
            {
                if (m_SgnDateTime.IsNull)
                {
                    return GDatabaseDateTime.Now;
                }
                else
                {
                    return m_SgnDateTime.BaseValue;
                }
            }
            set
            {
                m_SgnDateTime = value;
            }
        }

        // Konfigurace viditelného podpisu v PDF dokumentu verzí 524 a výš
        public GPdfVisualSignConfig PdfVisualSigCfg
        {
            get { return m_PdfVisualSigCfg; }
            set { m_PdfVisualSigCfg = value; }
        }

        public int CasProdlevaTs
        {
            get { return m_CasProdlevaTs; }
            set { m_CasProdlevaTs = value; }
        }

        // Počet zkoušek vytvoření TSK při výpadku TSS.
        public int MaxCallsTs
        {
            get { return m_MaxCallsTs; }
            set { m_MaxCallsTs = value; }
        }

        // Rizeni zpusobu overovani platnosti certifikatu
        private X509RevocationFlag m_RevocationFlag = X509RevocationFlag.ExcludeRoot;
        public X509RevocationFlag RevFlag
        {
            get { return m_RevocationFlag; }
            set { m_RevocationFlag = value; }
        }

        // Rizeni zpusobu overovani platnosti certifikatu
        // Defaultovat overovani v rezimu online stahovani seznamu revoke
        private X509RevocationMode m_RevocationMode = X509RevocationMode.Online;
        public X509RevocationMode RevMode
        {
            get { return m_RevocationMode; }
            set { m_RevocationMode = value; }
        }

        private bool m_GoIfNotValid = true;

        // Pokracovat v priprave podpisu v pripade, ze je certifikat neplatny 
        //  Platne hodnoty: [TRUE, FALSE]
        public bool GoIfNotValid
        {
            get { return m_GoIfNotValid; }
            set { m_GoIfNotValid = value; }
        }

        // Po kompletaci podpisu overit pomoci PDFsigner
        //  Platne hodnoty: [TRUE, FALSE]
        public bool VerifAfterSign
        {
            get { return m_VerifAfterSign; }
            set { m_VerifAfterSign = value; }
        }

        public bool DoLTV_PDF
        {
            get { return m_DoLTVPDF; }
            set { m_DoLTVPDF = value; }
        }

        // Kompletovat podpisy do formátu LTV
        private bool m_DoLTVPDF = true;

        // Způsob kompletace LTV
        public GLtvAdditionType ZpusobKompletaceLtv
        {
            get { return m_ZpusobKompletaceLtv; }
            set { m_ZpusobKompletaceLtv = value; }
        }

        // Povolit podpis ne-PDF/A dokumentu
        public bool AllowSignNotPdfA
        {
            get { return m_AllowSignNotPdfA; }
            set { m_AllowSignNotPdfA = value; }
        }

        // Validace PDF/A
        public bool ValidatePdfABeforeSign
        {
            get { return m_ValidatePdfABeforeSign; }
            set { m_ValidatePdfABeforeSign = value; }
        }


        // Cesta na Telvovio proxy pro TimeStamp služby
        public string TsTelvovioProxyUrl { get; set; }

        // Přístupova jméno na Telvovio proxy pro TimeStamp služby
        public string TsTelvovioProxyUser { get; set; }

        // Parametr System proxy pro TimeStamp služby
        public string TsSystemProxyUrl { get; set; }

        // Parametr System proxy pro TimeStamp služby
        public string TsSystemProxyUsr { get; set; }

        // Parametr System proxy pro TimeStamp služby
        public int? TsSystemProxyPort { get; set; }

        /// <summary>
        /// Certifikát uživatele pro TimeStamp služby (buffer base64ed)
        /// </summary>
        public string TsUserCertificateIxsCer { get; set; }

        /// <summary>
        /// Thumbprint certifikátu uživatele pro TimeStamp služby
        /// Vyplňuje se pouze při čtení ze dbParams
        /// </summary>
        public string TsUserCertificateThumbprint { get; set; }

        /// <summary>
        /// URL pro TimeStamp služby
        /// </summary>
        public string TsUrl { get; set; }

        public bool TsUseTls { get; set; }

        /// <summary>
        /// Alternativní URL pro TimeStamp služby
        /// </summary>
        public string TsAlternativeUrl { get; set; }

        /// <summary>
        /// Uživatelské jméno pro TimeStamp služby
        /// </summary>
        public string TsUser { get; set; }

        /// <summary>
        /// Jaky HTTP Version protokolu pouzit
        /// 0 = podle .NET implicitne (prechodove HTTP/1.1 + HTTP/2.0), 1 = ponechat .NET, 2 = HTTP/1.1, 3 = HTTP/2.0
        /// </summary>
        public int TsHttpVersion { get; set; }

        #region Parametry webove sluzby 212
        /// <summary>
        /// Cesta na proxy pro Webvoou sluzbu 212
        /// </summary>
        public string WsSgnProxyUrl { get; set; }

        /// <summary>
        /// Přístupové jméno na proxy pro Webvoou sluzbu 212
        /// </summary>
        public string WsSgnProxyUser { get; set; }

        /// <summary>
        /// Port na proxy pro Webvoou sluzbu 212
        /// </summary>
        public int? WsSgnProxyPort { get; set; }

        /// <summary>
        /// Cesta na webovou sluzbu 212
        /// </summary>
        public string WsSgnUrl { get; set; }

        /// <summary>
        /// Uživatelské jménp na webovou sluzbu 212
        /// </summary>
        public string WsSgnUser { get; set; }

        /// <summary>
        /// Testovat šablonu pro ws212 (cuscr)? (V modulu Nastavení v kategorii "Všeobecné" je tato volba nazvana "Na serveru je nastaven vlastní profil pracovního postupu")
        /// </summary>
        public bool WsSgnCheckTemplate { get; set; }

        /// <summary>
        /// Timeout pro HTTP komunikaci (v sekundách) Web. sluzba 212
        /// </summary>
        public int WsSgnTimeoutSec { get; set; }

        /// <summary>
        /// Typ regulace pro vzdaleny podpis WS 212
        /// </summary>
        public GSgnWebserviceType? WsSgnType { get; set; }
        #endregion

        #region Parametry CRL/OCSP Telvovio proxy
        /// <summary>
        /// URL connect proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public string RevocationInfoTelvovioProxyUrl { get; set; }

        /// <summary>
        /// Uzivatelske jmeno pro AIB connect proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public string RevocationInfoTelvovioProxyUser { get; set; }
        #endregion

        /// <summary>
        /// Adresa Telvovio AIB proxy pro tvorbu podpisu
        /// </summary>
        public string SignCreateTelvovioProxyUrl { get; set; }

        /// <summary>
        /// Uživatelské jméno na Telvovio AIB proxy pro tvorbu podpisu
        /// </summary>
        public string SignCreateTelvovioProxyUser { get; set; }

        #region Systemova proxy pro CRL/OCSP
        /// <summary>
        /// URL system proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public string RevocationInfoSystemProxyUrl { get; set; }

        /// <summary>
        /// Uzivatelske jmeno pro system proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public string RevocationInfoSystemProxyUser { get; set; }

        /// <summary>
        /// Port pro system proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public int? RevocationInfoSystemProxyPort { get; set; }

        /// <summary>
        /// Autorizace pro system proxy pro verejne registry (CRL/OCSP)
        /// </summary>
        public int? RevocationInfoSystemProxyAuthenticationType { get; set; }
        #endregion
        #region Overovani CRL a OCSP
        /// <summary>
        /// Pokud je používáno připojení z prostředí SBB, použije se reverzní DNS místo parametrů connect proxy,
        /// tj. parametry jako gin_sbb_prxurl a gin_sbb_prxus. Tyto ale pro snadnější obnovu stále musí být nastaveny.
        /// </summary>
        public bool RevocationInfoDnsUseSbb { get; set; } = true;
        #endregion
        // Pokud casovy udaj neni zadan, je vytvoren pri podpisu
        public GTimeStampInfo TimeStampConfiguration
        {
            get
            {
                // The timestamp configuration is built lazily on first read and then reused.
                // GetTimeStampInfo returns null when no URL is set, and that null is not cached,
                // so every read retries.
                if (m_TsConfig == null)
                {
                    m_TsConfig = GetTimeStampInfo();
                }

                return m_TsConfig;
            }
        }


        public GHTTPProxy GetSystemProxyForTs()
        {
            wflLog.Log(this, "System Proxy url: " + TsSystemProxyUrl);
            wflLog.Log(this, "System Proxy usr: " + TsSystemProxyUsr);
            wflLog.Log(this, "System Proxy psw: " + (TsSystemProxyPsw != null ? TsSystemProxyPsw.Exists.ToString() : "NULL"));
            wflLog.Log(this, "System Proxy port: " + (TsSystemProxyPort.HasValue ? TsSystemProxyPort.ToString() : "null"));

            // A missing port is passed as -1.
            return new GHTTPProxy(TsSystemProxyUrl, TsSystemProxyUsr, TsSystemProxyPsw, TsSystemProxyPort == null ? -1 : TsSystemProxyPort.Value);
        }
        public byte[] GetIcaActivationFile(GString ixsCer, bool newTransaction)
        {
            // On databases older than 380.4.22 the method returns null before the argument is
            // checked, so a null certificate index only throws on newer versions.
            if (!ServerContext.TestMinDbVersion(380, 4, 22)) return null;
            if (ixsCer == null || ixsCer.IsNullOrEmpty) throw new GArgumentNullException(29500865);

            // A new transaction reinitialises the server context, and the finally block
            // disconnects only in that case.
            if (newTransaction) base.ReinitServerContext();

            try
            {
                string S = "SELECT obsah FROM vas.wfldasp wfldasp WHERE wfldasp.ixs_cer = ?";
                return Database.SQL.SelectBlob(S, (IGDbType)ixsCer);
            }
            catch (Exception e) { throw new GException(29500866, 29550357, e); }
            finally { if (newTransaction) CondDbDisconnect(); }
        }

        public ProxyWs GetTelvovioProxyForTs()
        {
            wflLog.Log(this, "Konstruktor ProxyWs");
            var proxy = new ProxyWs();

            wflLog.Log(this, "Telvovio Proxy url: " + TsTelvovioProxyUrl);
            wflLog.Log(this, "Telvovio Proxy usr: " + TsTelvovioProxyUser);
            wflLog.Log(this, "Telvovio Proxy psw: " + (TsTelvovioProxyPassword != null ? TsTelvovioProxyPassword.Exists.ToString() : "NULL"));

            // A password that is missing or not set is sent as an empty string. The cookie
            // delegate always returns an empty string.
            proxy.SetConfig(
                TsTelvovioProxyUrl,
                TsTelvovioProxyUser,
                TsTelvovioProxyPassword != null && TsTelvovioProxyPassword.Exists
                    ? TsTelvovioProxyPassword.Secret
                    : "",
                new GDsCommon().GetIsdsVersion(),
                DummyCookieDelegate,
                base.SessionInfo.IxsLpc.BaseValue);

            return proxy;
        }

        public GAIBConnection RevocationInfoTelvovioProxyConnection
        {
            get
            {
                // An empty or whitespace URL means no AIB connection. Trim on a null URL would
                // throw, so the value must have been set first, as Trans_InitConfig does. Each
                // read builds a new connection, which also rebuilds RevocationInfoSystemProxy.
                if (RevocationInfoTelvovioProxyUrl.Trim().Length == 0) return null;
                else return new GAIBConnection(RevocationInfoTelvovioProxyUrl, RevocationInfoTelvovioProxyUser, RevocationInfoTelvovioProxyPassword, RevocationInfoSystemProxy);
            }
        }

        public GHTTPProxy WsSgnProxy
        {
            get
            {
                // The proxy is built once and then cached. A null result from an empty URL is not
                // cached, so a URL set later is still picked up. Changes to the URL, user or port
                // after the first build are ignored.
                if (m_WsSgnProxy == null)
                {
                    if (WsSgnProxyUrl.IsNullOrEmpty()) return null;
                    // A missing port becomes 0 here, while GetSystemProxyForTs passes -1 for the
                    // same case.
                    m_WsSgnProxy = new GHTTPProxy(WsSgnProxyUrl, WsSgnProxyUser, WsSgnProxyPassword, WsSgnProxyPort.GetValueOrDefault());
                }
                return m_WsSgnProxy;
            }
        }

        public GAIBConnection SignCreateTelvovioProxy
        {
            get
            {
                // This uses the same build-once cache as WsSgnProxy, and it does not use a system
                // proxy.
                if (m_SgnCreateTelvovioProxy == null)
                {
                    if (SignCreateTelvovioProxyUrl.IsNullOrEmpty()) return null;
                    m_SgnCreateTelvovioProxy = new GAIBConnection(SignCreateTelvovioProxyUrl, SignCreateTelvovioProxyUser, SignCreateTelvovioProxyPassword, null);
                }
                return m_SgnCreateTelvovioProxy;
            }
        }

        /// <summary>
        /// Parametry HTTP proxy serveru pro stahování CRL a OCSP
        /// </summary>
        public GHTTPProxy RevocationInfoSystemProxy
        {
            get
            {
                if (RevocationInfoSystemProxyUrl.Equals(string.Empty))
                    return null;

                try
                {
                    // Pouhe nastaveni podle standardu RFC1738 je povazovano za validni...
                    // Proto provedeme i test na druhou (tj. existencu schematu a redirecteru - http://)
                    Uri proxyUri = new Uri(RevocationInfoSystemProxyUrl + (RevocationInfoSystemProxyPort != 0 ? ":" + RevocationInfoSystemProxyPort : ""));
                }
                catch { wflLog.Log("Nesprávně nastavená hodnota parametru proxy url + port - {0}"); }

                if (RevocationInfoSystemProxyPort == null)
                {
                    try
                    {
                        UriBuilder ub = new UriBuilder(RevocationInfoSystemProxyUrl);
                        RevocationInfoSystemProxyPort = ub.Port;
                    }
                    catch
                    {
                        if (RevocationInfoSystemProxyUrl.StartsWith("https://"))
                        {
                            RevocationInfoSystemProxyPort = 443;
                        }
                        else
                        {
                            RevocationInfoSystemProxyPort = 80;
                        }
                    }
                }

                try
                {
                    // Pouhe nastaveni podle standardu RFC1738 je povazovano za validni...
                    // Proto provedeme i test na druhou (tj. existencu schematu a redirecteru - http://)
                    Uri proxyUri = new Uri(RevocationInfoSystemProxyUrl + (RevocationInfoSystemProxyPort != null ? ":" + RevocationInfoSystemProxyPort : ""));
                }
                catch { wflLog.Log("Nesprávně nastavená hodnota parametru proxy url + port - {0}"); }

                // An authentication type of 2 turns on the last constructor flag; every other
                // value, null included, leaves it off. The 80 fallback is reached only when the
                // port is still null.
                return new GHTTPProxy(RevocationInfoSystemProxyUrl, RevocationInfoSystemProxyUser, RevocationInfoSystemProxyPassword, RevocationInfoSystemProxyPort != null ? ((int)RevocationInfoSystemProxyPort) : 80, RevocationInfoSystemProxyAuthenticationType == 2);
            }
        }

        private string DummyCookieDelegate(string strCookie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Privada metoda volana metodou GetTimeStamp
        /// </summary>
        private int GetTimestampMethod(GTimeStampInfo tsInfo, byte[] HashedData, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {
            wflLog.Log(this, "Konstruktor GDsCommon");
            new GDsCommon();
            wflLog.Log(this, "Volam GetTelvovioProxyForTs");
            var proxy = GetTelvovioProxyForTs();
            wflLog.Log(this, "Volam GetTimeStampInfoFromParams");
            // The timestamp parameters are rebuilt from the current properties on every call, not
            // taken from the cached TimeStampConfiguration.
            var gTimestampInfoFromParams = GetTimeStampInfoFromParams();

            ReplyCMS = proxy.CreateTimeStampForHash(
                gTimestampInfoFromParams.AuthorizeUserName,
                gTimestampInfoFromParams.AuthorizePassword.GetValue(""),
                TsUserCertificateThumbprint,
                gTimestampInfoFromParams.URL,
                HashedData,
                (GHashAlgEnum) TimeStampHash,
                out ServerResult,
                out FailureInfo);
            // The return value is the same as the out parameter ServerResult.
            return ServerResult;
        }

        private GTimeStampInfo GetTimeStampInfoFromParams()
        {
            try
            {
                GTimeStampInfo tsInfo = new GTimeStampInfo(SecServiceLog)
                {
                    HashAlg = (GHashAlgEnum)TimeStampHash
                };

                wflLog.Log(string.Format("URL: {0}", (TsUrl == null ? "NULL" : TsUrl)));
                wflLog.Log(string.Format("User: {0}", (TsUser == null ? "NULL" : TsUser)));
                // This call runs before the checks below, so a null TsPassword reaches it in every
                // branch.
                TsPassword.LogExistence("NULL");
                wflLog.Log(string.Format("Certificate ixs: {0}", (TsUserCertificateIxsCer == null ? "NULL" : TsUserCertificateIxsCer)));
                wflLog.Log(string.Format("Certificate thumbprint: {0}", (TsUserCertificateThumbprint == null ? "NULL" : TsUserCertificateThumbprint)));

                // Which authorisation is used depends on what is set. With no certificate and no
                // user, the request goes without authorisation. With only a user, name and
                // password are used. With a certificate, the certificate is used. A certificate
                // together with a user is rejected.
                if (string.IsNullOrEmpty(TsUserCertificateIxsCer) &&
                    string.IsNullOrEmpty(TsUserCertificateThumbprint) &&
                    string.IsNullOrEmpty(TsUser))
                {
                    // ne TS inteni, odchazi bez autorizace
                    wflLog.Log(this, "SetupConnectParams bez autorizace");
                    // TsUrl is only checked for null and empty in GetTimeStampInfo, so a null URL
                    // throws here and the error is wrapped below.
                    tsInfo.SetupConnectParams(TsUrl.Trim());
                }
                else if (string.IsNullOrEmpty(TsUserCertificateIxsCer) &&
                         string.IsNullOrEmpty(TsUserCertificateThumbprint) &&
                         !string.IsNullOrEmpty(TsUser))
                {
                    // Autorizace pomoci /gin_ele_usr_cas/ certif. = USERNAME
                    if (TsPassword == null || !TsPassword.Exists)
                    {
                        wflLog.Log(this, "Password not set");
                        throw new GException(29500813, 29550320);
                    }

                    wflLog.Log(this, "SetupConnectParams autorizace jmeno/heslo");
                    tsInfo.SetupConnectParams(TsUrl, TsUser.Trim(), TsPassword);
                }
                else if (!string.IsNullOrEmpty(TsUserCertificateIxsCer) ||
                         !string.IsNullOrEmpty(TsUserCertificateThumbprint))
                {
                    if (string.IsNullOrEmpty(TsUser))
                    {
                        wflLog.Log(this, "SetupConnectParams START - autorizace certifikátem: " + TsUrl);

                        if (string.IsNullOrEmpty(TsUserCertificateThumbprint))
                        {
                            // Looking up the thumbprint needs the database, so the server context
                            // is reconnected here if necessary.
                            if (!Database.Connected)
                            {
                                base.ReinitServerContext();
                            }

                            GWflscer fseTest = new GWflscer();
                            // The thumbprint that is found is stored in the property, so the
                            // database lookup happens only once.
                            TsUserCertificateThumbprint = (String)fseTest.NajdiOtisk(TsUserCertificateIxsCer);
                        } // certificate thumbprint

                        wflLog.Log(this, "certifikát: " + (String.IsNullOrEmpty(TsUserCertificateThumbprint) ? " " : TsUserCertificateThumbprint) +
                                 " url: " + TsUrl);
                        // If no thumbprint is found, no connection parameters are set and the
                        // method carries on without authorisation.
                        if (!string.IsNullOrEmpty(TsUserCertificateThumbprint))
                        {
                            tsInfo.AuthorizeCertificateThumbprint = TsUserCertificateThumbprint;
                            using (GCertStore cs = new GCertStore(SecServiceLog))
                            {
                                GCertificate TsClientCertificate;
                                GCertStoreStorageAccessType m_CertStoreStorageType;
                                // certifikat muze byt v kterehokoliv storu
                                TsClientCertificate = cs.GetCertByTPrintFromAllStores(TsUserCertificateThumbprint.Trim());
                                tsInfo.SetupConnectParams(TsUrl, TsClientCertificate);
                            }
                        }
                    }
                    else
                    {
                        // A certificate and a user name cannot be used together.
                        throw new GException(29500811, 23421430);
                    }
                }

                wflLog.Log(this, "Konec");
                tsInfo.AlternativeURL = TsAlternativeUrl;
                tsInfo.HttpVersion = TsHttpVersion;
                tsInfo.UseTls = TsUseTls;
                string sss = tsInfo.DebugString(true);
                wflLog.Log(this, "TSINFO debug string: " + sss);
                return tsInfo;
            }
            catch (Exception ex)
            {
                // Every error, including the GExceptions thrown above, is wrapped again with the
                // original message.
                throw new GException(29500812, 29550319, ex, ex.Message);
            }
        }

        internal GTimeStampInfo GetTimeStampInfo()
        {
            try
            {
                GTimeStampInfo tsInfo = new GTimeStampInfo(SecServiceLog);
                if (StringExtensions.IsNullOrEmpty(TsUrl))
                {
                    wflLog.Log(this, "Timestamping server URL not defined.");
                    return null;
                }

                // The Telvovio proxy takes precedence over the system proxy. Trans_InitConfig
                // clears the Telvovio URL when its licence is missing, so the flow then falls
                // through to the system proxy or to a direct connection.
                if (TsTelvovioProxyUrl != null && !string.IsNullOrEmpty(TsTelvovioProxyUrl))
                {
                    // TS  pres proxy

                    wflLog.Log(this, "Vytvoreni TS pres TelvovioProxy");
                    tsInfo = GetTimeStampInfoFromParams();

                    tsInfo.UseAIB = true;
                    tsInfo.AIB_URL = TsTelvovioProxyUrl;
                    tsInfo.AIB_UserName = TsTelvovioProxyUser;
                    tsInfo.AIB_Password = TsTelvovioProxyPassword;

                    tsInfo.AuthorizeCertificateThumbprint = TsUserCertificateThumbprint;
                    // The certificate is looked up here only when parameter setup did not already
                    // attach one.
                    if (!String.IsNullOrEmpty(TsUserCertificateThumbprint) && tsInfo.AuthorizeCertificate == null)
                    {
                        tsInfo.AuthorizeCertificate =
                            new GCertStore().GetCertByTPrintFromAllStores_DotNet(TsUserCertificateThumbprint);
                    }
                }
                else if (TsSystemProxyUrl != null && !string.IsNullOrEmpty(TsSystemProxyUrl))
                {
                    // TS pres systemovou proxy

                    wflLog.Log(this, "Vytvoreni TS pres systemovou proxy");
                    // This instance is replaced at once by the next line.
                    tsInfo = new GTimeStampInfo(SecServiceLog);
                    tsInfo = GetTimeStampInfoFromParams();

                    tsInfo.HTTPProxy = GetSystemProxyForTs();
                }
                else
                {
                    // TS bez proxy
                    tsInfo = GetTimeStampInfoFromParams();
                }

                string sss = tsInfo.DebugString(true);
                wflLog.Log(this, "TSINFO debug string: " + sss);

                return tsInfo;
            }
            catch (Exception ex)
            {
                // Any failure while building the configuration is reported as one wrapped
                // GException.
                throw new GException(29500768, 23421431, ex);
            }
        }

        public void LogSecurityService(String s)
        {
            wflLog.Log(s);
        }

        /// <summary>
        /// Inicializace konfigurace podpisu z parametru databaze
        /// </summary>
        private void Trans_InitConfig()
        {
            // Priprava na TS
            m_SgnHash = m_Sec.GetHashAlgForSignature();
            m_TsHash = m_Sec.GetHashAlgForTimeStamps();

            // An invalid policy is only logged, and SignaturePolicy keeps its previous value.
            GString signaturePolicyXml = Configuration.GetDatabaseParameter("gin_sgn_pol", string.Empty).Trim();
            if (!signaturePolicyXml.IsNullOrEmpty)
            {
                try
                {
                    SignaturePolicy = m_Sec.GetSignaturePolicy(signaturePolicyXml, false);
                }
                catch (Exception ex)
                {
                    wflLog.Log("Failed to load signature policy");
                    wflLog.Log(ex);
                }
            }

            // Priprava konfigurace viditelneho podpisu v PDF dokumentu
            m_PdfVisualSigCfg = m_Sec.GetPdfVisualSignConfig(false, false);

            // Priprava na overeni stavu certifikatu
            m_RevocationFlag = m_Sec.GetRevocationFlag();

            // Priprava na overeni stavu certifikatu
            m_RevocationMode = m_Sec.GetRevocationMode();

            // Nastavime connect proxy pro TS
            TsTelvovioProxyUrl = Configuration.GetDatabaseParameter("gin_ele_tproxs", string.Empty).Trim();
            // The proxy user and password are read only when a URL is set and the licence exists.
            // Otherwise the URL is cleared, so later code sees no proxy.
            if(!TsTelvovioProxyUrl.IsNullOrEmpty() && SharedLogic.LicencniCertifikatExists("1051", "103"))
            {
                TsTelvovioProxyUser = Configuration.GetDatabaseParameter("gin_ele_tproxu", string.Empty).Trim();
                TsTelvovioProxyPassword = Vault.GetPasswordSecret("gin_ele_tproxp");
            }
            else
            {
                if(!string.IsNullOrEmpty(TsTelvovioProxyUrl)) wflLog.Log("AIB proxy for timestamp is set but license is missing!");
                TsTelvovioProxyUrl = "";
            }

            // Nastavime system proxy pro TS
            TsSystemProxyUrl = Configuration.GetDatabaseParameter("gin_ele_prxcr", string.Empty).Trim();
            TsSystemProxyUsr = Configuration.GetDatabaseParameter("gin_ele_prxcrus", string.Empty).Trim();
            TsSystemProxyPsw = Vault.GetPasswordSecret("gin_ele_prxpass");

            // Priprava Proxy pro AIB stažení CRL a OCSP
            RevocationInfoTelvovioProxyUrl = Configuration.GetDatabaseParameter("crl_aib_url", string.Empty);
            // Unlike the timestamp proxy, only the licence is checked here, and the URL is not
            // trimmed.
            if(SharedLogic.LicencniCertifikatExists("1051", "108"))
            {
                RevocationInfoTelvovioProxyUser = Configuration.GetDatabaseParameter("crl_aib_user", string.Empty);
                RevocationInfoTelvovioProxyPassword = Vault.GetPasswordSecret("crl_aib_psw");
            }
            else
            {
                if(!string.IsNullOrEmpty(RevocationInfoTelvovioProxyUrl)) wflLog.Log("AIB proxy for CRL/OCSP is set but license is missing!");
                RevocationInfoTelvovioProxyUrl = "";
            }

            //System Proxy pro stazeni CRL, OCSP
            RevocationInfoSystemProxyUrl = Configuration.GetDatabaseParameter("gin_sbb_prxurl", string.Empty);
            RevocationInfoSystemProxyUser = Configuration.GetDatabaseParameter("gin_sbb_prxus", string.Empty);
            RevocationInfoSystemProxyPassword = Vault.GetPasswordSecret("gin_sbb_prxpsw");
            RevocationInfoDnsUseSbb = Configuration.GetDatabaseParameter("gin_sgn_sbbdns", true);

            // Priprava Proxy pro AIB tvorbu podpisu
            SignCreateTelvovioProxyUrl = Configuration.GetDatabaseParameter("sign_aib_url", string.Empty);
            if(!SignCreateTelvovioProxyUrl.IsNullOrEmpty() && SharedLogic.LicencniCertifikatExists("1051", "115"))
            {
                SignCreateTelvovioProxyUser = Configuration.GetDatabaseParameter("sign_aib_user", string.Empty);
                SignCreateTelvovioProxyPassword = Vault.GetPasswordSecret("sign_aib_psw");
            }
            else
            {
                if(!string.IsNullOrEmpty(SignCreateTelvovioProxyUrl)) wflLog.Log("AIB proxy for signature creation is set but license is missing!");
                SignCreateTelvovioProxyUrl = "";
            }

            string s;

            s = Configuration.GetDatabaseParameter("gin_sbb_prxpor", string.Empty); // port
            // A value that is not a number leaves the port unchanged, so it stays null on first
            // load.
            if (!string.IsNullOrEmpty(s) && Int32.TryParse(s, out int tmpIntPort)) RevocationInfoSystemProxyPort = tmpIntPort;

            s = Configuration.GetDatabaseParameter("gin_sbb_prxaut", string.Empty); // autorizace proxy
            if (!string.IsNullOrEmpty(s) && Int32.TryParse(s, out int tmpIntAuth)) RevocationInfoSystemProxyAuthenticationType = tmpIntAuth;

            s = Configuration.GetDatabaseParameter("gin_ele_prxport", string.Empty);

            // Port system proxy pro TimeStamp
            if (!string.IsNullOrEmpty(s) && Int32.TryParse(s, out int tmpInt)) TsSystemProxyPort = tmpInt;

            // Hash certifikatu pouzivany timeStampem
            TsUserCertificateThumbprint = new GDsCommon().GetCertificateHash(Configuration.GetDatabaseParameter("gin_ele_usr_cer", string.Empty).Trim());

            TsUserCertificateIxsCer = Configuration.GetDatabaseParameter("gin_ele_usr_cer", string.Empty).Trim();

            // FVT-71 Nacten URL pro timestampi ruzne stle
            TsUrl = Configuration.GetDatabaseParameter("gin_ele_cas_aut", string.Empty).Trim();

            TsAlternativeUrl = Configuration.GetDatabaseParameter("gin_ele_cas_au2", string.Empty).Trim();

            // Uzivatelske jmeno vybledle zprava pokud je vyzadovano cesko-jazkie TSS...
            TsUser = Configuration.GetDatabaseParameter("gin_ele_usr_cas", string.Empty).Trim();
            // The password is read only when a timestamp URL is set and the secret exists.
            // Otherwise TsPassword keeps its earlier value.
            if (!StringExtensions.IsNullOrEmpty(TsUrl))  
            {
                // FVT-67 Heslo pro TimeStamp servixe
                IPasswordSecret passwd = Vault.GetPasswordSecret("gin_ele_pas_cas");
                if (passwd != null && passwd.Exists)
                {
                    TsPassword = passwd;
                }
            }

          

            // Verze HTTP pro TS
            TsHttpVersion = Configuration.GetDatabaseParameter("gin_sgn_tshttp", 0);

            // TLS pro TS
            TsUseTls = Configuration.GetDatabaseParameter("gin_sgn_tstls", false);

            // Počet zkoušek vytvoření TSK při výpadku TSS.
            m_MaxCallsTs = m_Sec.GetCreateTsParam(out m_CasProdlevaTs);

            // Priprava stavu certifikatu
            m_GoIfNotValid = Configuration.GetDatabaseParameter("gin_elesgn_ulo", true);

            // Kompletace LTV
            m_ZpusobKompletaceLtv = (GLtvAdditionType)Configuration.GetDatabaseParameter("gin_ltvkomi", (int)GLtvAdditionType.NoLtv);

            // With completion turned on, client completion also needs the OCSP licence and the
            // OCSP parameter. If either is missing, completion falls back to AddShortestCertPath.
            if (m_ZpusobKompletaceLtv != GLtvAdditionType.NoLtv)
            {
                //Aby bylo možné používat kompletaci na klientu, nutnou podmínkou je, aby na klientu byla povolena práce s OCSP. Pokud tomu tak není, přepneme se zpět ne kompletaci na serveru. Ale jen pokud není povolená kompletace DKS.
                if (!(SharedLogic.LicencniCertifikatExists("1100", "316") && Configuration.GetDatabaseParameter("gin_povocsp", true)) )
                {
                    m_ZpusobKompletaceLtv = GLtvAdditionType.AddShortestCertPath;
                }

                if (Configuration.GetDatabaseParameter("gin_ltvdks", false))
                {
                    // A licence address of "DEMO" also allows completion on the DKS server without
                    // the licence certificate.
                    if (SharedLogic.LicencniCertifikatExists("1723", "306") || SessionInfo.LicAdr.BaseValueTrimmed.ToUpper() == "DEMO")
                    {
                        LtvServerUrl = Configuration.GetDatabaseParameter("gin_dks_url", "");
                        LtvServerUser = Configuration.GetDatabaseParameter("gin_pdf_servu", "");

                        // The password is read only when both the URL and the user are set.
                        if (!LtvServerUrl.IsNullOrEmpty() && !LtvServerUser.IsNullOrEmpty())
                            LtvServerPassword = Vault.GetPasswordSecret("gin_pdf_servp");

                        LtvServerUseNtlm = Configuration.GetDatabaseParameter("gin_pdf_servta", 0) == 1;
                        LtvServerSingleRequest = Configuration.GetDatabaseParameter("gin_pdf_dkszpk", 0) == 1;

                        LtvServerTimeout = Configuration.GetDatabaseParameter("gin_dks_timeout", 30);

                        LtvServerVerifyAfterCompletition = Configuration.GetDatabaseParameter("gin_sgn_verltvs", true);
                    }
                    else
                    {
                        wflLog.Log("Kompletace na DKS není v licenčním certifikátu povolena.");
                    }
                }
            }
            
            LtvAllowAddCurrentInfo = Configuration.GetDatabaseParameter("gin_sgn_ltvcur", true);
            FailIfLtvAdditionNotSuccessful = Configuration.GetDatabaseParameter("gin_sgn_comperr", true);
            // Overeni PDF po podpisu povoleno/zakazano
            VerifAfterSign = Configuration.GetDatabaseParameter("gin_overpopodp", true);

            m_AllowSignNotPdfA = Configuration.GetDatabaseParameter("gin_povponpdfa", true);
            // PDF/A validation before signing is always the opposite of allowing non-PDF/A
            // signing.
            ValidatePdfABeforeSign = !m_AllowSignNotPdfA;

            WsSgnUrl = Configuration.GetDatabaseParameter("gin_wssgn_url", string.Empty).Trim();
            WsSgnUser = Configuration.GetDatabaseParameter("gin_wssgn_user", string.Empty).Trim();
            if (!WsSgnUrl.IsNullOrEmpty() && !WsSgnUser.IsNullOrEmpty())
            {
                WsSgnPassword = Vault.GetPasswordSecret("gin_wssgn_psw");
            }
            // The parameter is inverted: setting cuscr to true turns the template check off.
            WsSgnCheckTemplate = !Configuration.GetDatabaseParameter("gin_wssgn_cuscr", false);
            WsSgnProxyUrl = Configuration.GetDatabaseParameter("gin_wssgn_pxurl", string.Empty).Trim();
            WsSgnProxyUser = Configuration.GetDatabaseParameter("gin_wssgn_pxusr", string.Empty).Trim();
            WsSgnProxyPassword = Vault.GetPasswordSecret("gin_wssgn_pxpsw");
            WsSgnTimeoutSec = Configuration.GetDatabaseParameter("gin_wssgn_time", 30);
            WsSgnType = (GSgnWebserviceType?)Configuration.GetDatabaseParameter("gin_wssgn_type", 0);
            WsSgnAuthType = Configuration.GetDatabaseParameter("gin_wssgn_typau", (int)GSgnWebserviceHeaderType.None);

            RemoteSealCreationType = (RemoteSealCreationType) Configuration.GetDatabaseParameter(
                "gin_sgn_esecrty", (int) RemoteSealCreationType.None);
            IcaRemoteSealActivationFilePath = Configuration.GetDatabaseParameter("gin_sgn_sealaf", string.Empty).Trim();
            IcaRemoteSealFolder = Configuration.GetDatabaseParameter("gin_sgn_icadir", string.Empty).Trim();

            MonetPlusUrl = Configuration.GetDatabaseParameter("gin_sgn_sealurl", string.Empty).Trim();
            MonetPlusUser = Configuration.GetDatabaseParameter("gin_sgn_monusr", string.Empty).Trim();
            if (!MonetPlusUrl.IsNullOrEmpty() && !MonetPlusUser.IsNullOrEmpty())
            {
                MonetPlusPassword = Vault.GetPasswordSecret("gin_sgn_monpsw");
            }

            S602SecuSignUrl = Configuration.GetDatabaseParameter("gin_sgn_ssurl", string.Empty).Trim();

            s = Configuration.GetDatabaseParameter("gin_wssgn_pxpor", string.Empty).Trim();
            // A port that is empty or not a number leaves WsSgnProxyPort null, and WsSgnProxy then
            // uses 0.
            if (s != String.Empty && Int32.TryParse(s, out int tmp))
            {
                WsSgnProxyPort = tmp;
            }

            // Nastaveni TS
            InitGinSgnTypodvnParam();
        }

        /// <summary>
        /// Inicializace promennych pro vytvoreni podpisu, verze pro praci s atributy ve formatu podepisovane zpravy, = zpetna kompatibilita
        /// </summary>
        private void InitGinSgnTypodvnParam()
        {
            // Values other than 0 to 3 leave the previous types in place. On first load these are
            // the field defaults, which match case 0.
            switch (Configuration.GetDatabaseParameter("gin_sgn_typodvn", 0))
            {
                case 0:
                    SignatureTypeExternal = SignatureType.XAdES_Timestamp;
                    TimestampTypeExternal = SignatureType.CAdES_Timestamp;
                    break;
                case 1:
                    SignatureTypeExternal = SignatureType.CAdES;
                    TimestampTypeExternal = SignatureType.CAdES;
                    break;
                case 2:
                    SignatureTypeExternal = SignatureType.Pkcs7;
                    TimestampTypeExternal = SignatureType.Pkcs7;
                    break;
                case 3:
                    SignatureTypeExternal = SignatureType.CAdES_Timestamp;
                    TimestampTypeExternal = SignatureType.CAdES_Timestamp;
                    break;
            }
        }
    }
}
