/*
 * Static helpers shared by the security service, most of them built around the SecureBlackbox
 * library. SbbInitialise licenses the library under a lock through SetLicenseStatic, where the
 * SbbLicenseKeyType setting chooses between one global key and a key held on a kept library
 * object. It then registers PDF, PAdES and CRL/OCSP support once. bSbbIsInitialised is the shared
 * state here, and ClenSBBGlobalObjects resets it so the next call licenses again. The other
 * members are independent conversions and utilities: hash codes to names, OIDs and the
 * integer-serialised HashAlgEnum wrapper, hex and bytes, signing-time and DateTimeKind
 * normalisation, error codes to resource text, HTTP download with server certificate, PKCS7 file
 * reading, credentials and a registry lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Security.Cryptography;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using nsoftware.SecureBlackbox;
using System.Net.Security;
using System.Net;
using Telvovio.DocConv.Common;
using Newtonsoft.Json;
using System.DirectoryServices;
using System.Configuration;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Security.Cryptography.Xml;
// using Telvovio.Security.Common; (a namespace no part holds; nothing of it is used)

namespace Telvovio.Security.Service
{
    public class GSecServiceCommon
    {
        private const string LicenseKey2020 = "SBB_RUNTIME_LICENSE_KEY_2020_PLACEHOLDER";
        /// <summary>
        /// Key used for per-object runtime licensing. SetSBBLicenseKey() and SbbInitialise pass it
        /// to SetLicenseStatic, and the component overloads and GetRuntimeLicense hand it to
        /// components whenever the configured key type is not LONG.
        /// </summary>
        private const string LicenseKey2022 = "SBB_RUNTIME_LICENSE_KEY_2022_PLACEHOLDER";
        /// <summary>
        /// Applied through SBUtils.SetLicenseKey, only by SetLicenseStatic, and only when the
        /// SbbLicenseKeyType setting parses to LONG.
        /// </summary>
        private const string LicenseKey2022_LONG = "SBB_LICENSE_KEY_2022_LONG_PLACEHOLDER";
        private const string LicenseKey16 = "SBB_LICENSE_KEY_16_PLACEHOLDER";

        private const string LicenseKey16After = "SBB_LICENSE_KEY_16_AFTER_PLACEHOLDER";

        public const int SB_ERROR_OK = 0;

        /// <summary>
        /// Library object kept in a static field so the runtime license assigned to it stays set
        /// for the process. SetLicenseStatic creates it on first non-LONG licensing; later calls
        /// only refill its RuntimeLicense when that is empty.
        /// </summary>
        private static Hashfunction m_StaticObjectForKeepingLicense;
        /// <summary>
        /// Interface class for access to resources of this assembly
        /// </summary>
        internal static Assembly ThisAssembly
        {
            get { return typeof(GSecServiceCommon).Assembly; }
        }
        /// <summary>
        /// Shared by SbbInitialise, SetLicenseStatic and ClenSBBGlobalObjects. It is true once a
        /// license has been applied and false again after cleanup.
        /// </summary>
        private static bool bSbbIsInitialised = false;
        /// <summary>
        /// Serialises SbbInitialise so that licensing and handler registration run once even when
        /// several threads start together.
        /// </summary>
        private static object Lock = new object();
        /// <summary>
        /// Set after the PDF/PAdES handlers and the CRL/OCSP factories are registered. Unlike
        /// bSbbIsInitialised nothing resets it, so registration happens at most once per process.
        /// </summary>
        private static bool m_HandlersRegistered = false;

        /// <summary>
        /// The values are distinct powers of two, so CreateSignOption can add them into one bit
        /// mask.
        /// </summary>
        public enum SigningOptionEnum
        {
            INSERTMESSAGEDIGESTS = 1,
            IGNORETIMESTAMPFAILURE = 2,
            NOOUTERCONTENTINFO = 4,
            RAWCOUNTERSIGN = 8,
            INSERTSIGNINGTIME = 16,
            USEGENERALIZEDTIMEFORMAT = 32
        }

        public enum XAdESForm
        {
            XAdES = 1,
            XAdES_BES = 2,
            XAdES_EPES = 3,
            XAdES_T = 4,
            XAdES_C = 5,
            XAdES_X = 6,
            XAdES_X_L = 7,
            XAdES_A = 8
        }

        public enum XmlSignMethodEnum
        {
            Unknown = -1,
            DSS = 0,
            RSA_SHA1 = 1,
            RSA_MD5 = 2,
            RSA_SHA256 = 3,
            RSA_SHA384 = 4,
            RSA_SHA512 = 5,
            RSA_RIPEMD160 = 6
        }

        /// <summary>
        /// Parsed from the SbbLicenseKeyType application setting by GetLicenseKeyType. UNKNOWN
        /// covers a missing or unparsable setting, and every test here is either == LONG or !=
        /// LONG, so SHORT and UNKNOWN behave the same.
        /// </summary>
        private enum SbbLicenseKeyType
        {
            LONG,
            SHORT,
            UNKNOWN
        }

        /// <summary>
        /// Lets EnumLikeStructJsonConverter read and write a struct through its integer Value
        /// without knowing the concrete type.
        /// </summary>
        internal interface IGEnumLikeStruct
        {
            int Value { get; set; }
        }

        /// <summary>
        /// Maps to the .NET hash name used by System.Security.Cryptography APIs. Any value without
        /// a case, such as SHA224 or Unknown, becomes SHA256 instead of failing.
        /// </summary>
        public static System.Security.Cryptography.HashAlgorithmName GetHashAlgName(GHashAlgEnum val)
        {
            switch (val)
            {
                case GHashAlgEnum.SHA1: return HashAlgorithmName.SHA1;
                case GHashAlgEnum.SHA256: return HashAlgorithmName.SHA256;
                case GHashAlgEnum.SHA384: return HashAlgorithmName.SHA384;
                case GHashAlgEnum.SHA512: return HashAlgorithmName.SHA512;
                case GHashAlgEnum.MD5: return HashAlgorithmName.MD5;
                default: return HashAlgorithmName.SHA256;
            }
        }

        public static string HashAlgToOid(GHashAlgEnum hashAlg)
        {
            return SbbHashAlgToOid((int)hashAlg);
        }

        /// <summary>
        /// Takes a raw integer so callers holding a numeric hash code can use it directly. Only
        /// SHA1, SHA256, SHA384 and SHA512 have an OID here; every other value, MD5 included,
        /// throws GException.
        /// </summary>
        public static string SbbHashAlgToOid(int hashAlg)
        {
            if (hashAlg == (int)GHashAlgEnum.SHA256)
                return "2.16.840.1.101.3.4.2.1";
            if (hashAlg == (int)GHashAlgEnum.SHA384)
                return "2.16.840.1.101.3.4.2.2";
            if (hashAlg == (int)GHashAlgEnum.SHA1)
                return "1.3.14.3.2.26";
            if (hashAlg == (int)GHashAlgEnum.SHA512)
                return "2.16.840.1.101.3.4.2.3";

            throw new GException(29500034, 29550091);
        }


        // Function to set Sbb License key for app which use SBB objects
        public static void SetSBBLicenseKey()
        {
            // Goes through SetLicenseStatic, which honours the configured key type and the shared
            // flag. Unlike SbbInitialise, it neither takes Lock nor registers handlers.
            SetLicenseStatic(LicenseKey2022);
        }

        public enum RSAdSubalgorithmEnum { PKCS1, OAEP, PSS, SSL3 }

        private static string GetRuntimeLicense()
        {
            return LicenseKey2022;
        }

        /// <summary>
        /// Sets a public instance property by name through reflection, so a component whose type is
        /// unknown at compile time can still receive a value. A missing or read-only property only
        /// writes a console message and does not throw. A value of the wrong type makes SetValue
        /// throw ArgumentException, and a null obj throws at GetType.
        /// </summary>
        public static void SetPropertyByName(object obj, string propertyName, object value)
        {
            Type type = obj.GetType();
            PropertyInfo prop = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);

            if (prop != null && prop.CanWrite)
            {
                prop.SetValue(obj, value); // Nastaví hodnotu vlastnosti
                Console.WriteLine($"Vlastnost '{propertyName}' byla nastavena na hodnotu '{value}' pro objekt typu {type.Name}.");
            }
            else
                Console.WriteLine($"Vlastnost '{propertyName}' nenalezena nebo je jen pro čtení na objektu typu {type.Name}.");
        }

        /// <summary>
        /// For components typed only as Component, RuntimeLicense is reached by reflection. With a
        /// LONG key the global key from SetLicenseStatic is relied on and nothing is set; a null
        /// component is ignored.
        /// </summary>
        public static void SetSBBLicenseKey(System.ComponentModel.Component component)
        {
            if (component == null)
                return;

            if (GetLicenseKeyType() != SbbLicenseKeyType.LONG)
                SetPropertyByName(component, "RuntimeLicense", GetRuntimeLicense());
        }

        /// <summary>
        /// Same rule as the Component overload, but with a typed property assignment; a null
        /// component is ignored.
        /// </summary>
        public static void SetSBBLicenseKey(SBBaseClasses.TSBComponentBase component)
        {
            if (component == null)
                return;

            if (GetLicenseKeyType() != SbbLicenseKeyType.LONG)
                component.RuntimeLicense = LicenseKey2022;
        }

        public static void SetSBBLicenseKey(SBBaseClasses.TSBControlBase component)
        {
            if (component == null)
                return;

            if (GetLicenseKeyType() != SbbLicenseKeyType.LONG)
                component.RuntimeLicense = LicenseKey2022;
        }


        /// <summary>
        /// Reads the setting on every call. The text is upper-cased and parsed ignoring case, so
        /// "long" and "Long" both give LONG. Enum.TryParse also accepts numeric text, so "1" gives
        /// SHORT. Missing, empty or unmatched text yields UNKNOWN.
        /// </summary>
        private static SbbLicenseKeyType GetLicenseKeyType()
        {
                 string KeyType = ConfigurationManager.AppSettings["SbbLicenseKeyType"];
                 if (String.IsNullOrEmpty(KeyType))
                     return SbbLicenseKeyType.UNKNOWN;
                 SbbLicenseKeyType eLicenseKeyType;
                 if (Enum.TryParse<SbbLicenseKeyType>(KeyType.ToUpper(), true, out eLicenseKeyType))
                     return eLicenseKeyType;
                return SbbLicenseKeyType.UNKNOWN;
        }


        /// <summary>
        /// The first call licenses the library and switches off the Win32 crypto provider's retry
        /// with an alternative key spec. Later calls skip the try body until ClenSBBGlobalObjects
        /// clears the flag.
        /// </summary>
        public static void SbbInitialise()
        {
            lock (Lock)
            {
                try
                {
                    // SetLicenseStatic sets bSbbIsInitialised itself on success. The assignment
                    // below also sets it when licensing swallowed an error, so this block does not
                    // run again in either case.
                    if (!bSbbIsInitialised)
                    {
                        SetLicenseStatic(LicenseKey2022);
                        bSbbIsInitialised = true;
                        //Added for fix spinning cursor until the Win32 Crypto API is enumerated
                        ((SBCryptoProvWin32.TElWin32CryptoProviderOptions)SBCryptoProvWin32.__Global.Win32CryptoProvider().Options).TryAlternativeKeySpecOnFailure = false;
                    }
                }
                finally
                {
                    //Register Revocation provider and certificate store for working with CRLs and OCSP
                    if (!m_HandlersRegistered)
                    {
                        // The PDF, PAdES and PDF-security units are initialised before any handler
                        // class from them is registered. Because this runs in finally,
                        // registration is attempted even when licensing threw, and the exception
                        // still propagates afterwards.
                        SBPDF.__Global.Initialize();

                        SBPAdES.__Global.Initialize();
                        SBPDFSecurity.__Global.Initialize();

                        SBHTTPCRL.__Global.RegisterHTTPCRLRetrieverFactory();
                        SBLDAPCRL.__Global.RegisterLDAPCRLRetrieverFactory();
                        SBHTTPOCSPClient.__Global.RegisterHTTPOCSPClientFactory();

                        SBPDF.__Global.UnregisterSecurityHandler(SBPDFSecurity.TElPDFPublicKeySecurityHandler.MetaClass.Instance);
                        SBPDF.__Global.RegisterSecurityHandler(SBPDFSecurity.TElPDFPublicKeySecurityHandler.MetaClass.Instance);

                        SBPDF.__Global.UnregisterSecurityHandler(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler.MetaClass.Instance);
                        SBPDF.__Global.RegisterSecurityHandler(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler.MetaClass.Instance);

                        // Set only after every registration call has returned. If one throws, the
                        // flag stays false and the next SbbInitialise repeats the whole sequence.
                        m_HandlersRegistered = true;
                    }
                }
            }
        }


        /// <summary>
        /// Set a flag for SBB ASN1 global object untag cache setting. The setting does not
        /// affect the current running transactions, only new transactions will be affected.
        /// </summary>
        /// <param name="value">The value of the flag.</param>
        public static void SetSbbASN1UseGlobalTagCache(bool value)
        {
            SBASN1Tree.__Global.G_ASN1UseGlobalTagCache = value;
        }

        /// <summary>
        /// There are two licensing modes. With the LONG setting, the global key is applied once
        /// through SBUtils and the passed key is ignored. Otherwise the passed key is stored on the
        /// kept Hashfunction instance.
        /// </summary>
        private static void SetLicenseStatic(string LicenseKey)
        {

            if (GetLicenseKeyType() == SbbLicenseKeyType.LONG)
            {
                // Only the first LONG call applies the key; after that, bSbbIsInitialised
                // short-circuits repeats.
                if ((!bSbbIsInitialised))
                {
                    SBUtils.__Global.SetLicenseKey(LicenseKey2022_LONG);
                    bSbbIsInitialised = true;
                }
                return;
            }

            //https://kb.nsoftware.com/viewarticle.aspx?id=41855
            if (bSbbIsInitialised)
            {
                // When already initialised, the kept object is relicensed only if its license is
                // empty, so a second call with a different key does not replace the first.
                if (string.IsNullOrEmpty(m_StaticObjectForKeepingLicense.RuntimeLicense))
                {
                    m_StaticObjectForKeepingLicense.RuntimeLicense = LicenseKey;
                }                
            }
            else
            {
                // A fresh object is created each time this branch runs: on first use and after
                // ClenSBBGlobalObjects has reset the flag.
                m_StaticObjectForKeepingLicense = new Hashfunction();
                // A failing RuntimeLicense assignment is swallowed and leaves bSbbIsInitialised
                // false, so the next call tries again with a new object.
                try
                {
                    m_StaticObjectForKeepingLicense.RuntimeLicense = LicenseKey;
                    bSbbIsInitialised = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs exactly the same initialisation as SbbInitialise, with no extra steps.
        /// </summary>
        public static void SbbInitialiseForMail()
        {
            SbbInitialise();
        }


        /// <summary>
        /// Проверяет и нормализует время подписи.
        /// Если значение выходит за рамки текущего системного времени, то потенциальное значение времени подписи заменяется текущим системным временем.
        /// </summary>
        /// <param name="signingTimeUtc">Заполненное значение времени подписи</param>
        /// <param name="Logger">Ссылка на класс-логгер</param>
        /// <returns>Время подписи гарантированное заполнено значением, с пометкой UTC</returns>
        public static DateTime CheckUtcSigningTime(DateTime signingTimeUtc, Telvovio.DocConv.Common.IGDocConvLog Logger)
        {
            // Worked example with the local zone at UTC+2 and UTC now at 10:05. An Unspecified
            // 10:00 becomes 08:00 through ToUniversalTime, which is 125 minutes old, so the branch
            // below relabels the original 10:00 as UTC. That value is 5 minutes old and survives
            // the final checks unchanged.
            DateTime signingTime = signingTimeUtc;
            // Values already marked Utc go straight to the range check below.
            if (signingTimeUtc.Kind != DateTimeKind.Utc)
            {
                if (signingTimeUtc.Kind == DateTimeKind.Local)
                {
                    Logger.WriteLn("signing time is local - converting to UTC");
                    signingTime = signingTimeUtc.ToUniversalTime();
                }
                else
                {
                    Logger.WriteLn("signing time is unspecified");
                    // ToUniversalTime treats an Unspecified value as local time. If that reading
                    // lands more than 30 minutes in the past, the value is taken to be UTC already
                    // and is only relabelled, not shifted.
                    signingTime = signingTimeUtc.ToUniversalTime();
                    //если МИНУЛОе ВРЕМЯ ОТЛИЧАЕТСЯ БОЛЬШЕ ЧЕМ НА 30 МИНУТ ОТ UТС ВРЕМЕНИ СИСТЕМЫ - Я ДУМАЮ ЧТО РАЗНИЦА ДОПУСТИМАЯ
                    if ((DateTime.UtcNow.Subtract(signingTime).TotalMinutes > 30.0))
                        signingTime = DateTime.SpecifyKind(signingTimeUtc, DateTimeKind.Utc);
                }
            }

            // Final window: the value is kept only if it lies between 30 minutes before now and
            // now. A future or older time is replaced by DateTime.UtcNow, so every path returns a
            // value of Utc kind.
            if (signingTime > DateTime.UtcNow)
            {
                Logger.WriteLn("signing time is greater than now and will be replaced by current time");
                signingTime = DateTime.UtcNow;
            }
            else if (DateTime.UtcNow.Subtract(signingTime).TotalMinutes > 30.0)
            {
                Logger.WriteLn("signing time is much smaller than now and will be replaced by current time");
                signingTime = DateTime.UtcNow;
            }
            return signingTime;
        }

        /// <summary>
        /// Releases the library's registered global objects and clears bSbbIsInitialised, so the
        /// next SbbInitialise or SetLicenseStatic licenses again. m_HandlersRegistered stays true,
        /// so handlers are not registered a second time.
        /// </summary>
        public static void ClenSBBGlobalObjects()
        {
            SBUtils.__Global.CleanupRegisteredGlobalObjects();
            bSbbIsInitialised = false;
        }


        /// <summary>
        /// Get SHA1 thumprint from sbb certificate
        /// </summary>
        /// <param name="SBBCert">SBB Certificate</param>
        /// <returns>cert thumbprint. SHA1 Finger prints from a Sbb certificate</returns>
        public static string GetCertTPrintSHA1(SBX509.TElX509Certificate SBBCert)
        {
            // Hashes the certificate's encoded bytes with SHA-1 and renders the 20-byte digest as
            // 40 uppercase hex characters through BytesToHexaString.
            byte[] bToHash = SBBCert.CertificateBinary;
            System.Security.Cryptography.SHA1CryptoServiceProvider shaM = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            return GSecServiceCommon.BytesToHexaString(shaM.ComputeHash(bToHash));
        }

        /// <summary>
        /// Метод закачки файла с сервера (URL). Запрос выполняется вызовом HttpWebRequest.
        /// </summary>
        /// <param name="url">Путь к файлу на сервере.</param>
        /// <param name="serverCert">Сертификат, под которым работает сервер.</param>
        /// <returns>Бинарное представление файла.</returns>
        public static byte[] DownloadFileFromHttp(string url, out X509Certificate2 serverCert, IWebProxy proxy, IGDocConvLog logger)
        {
            // Returns the body, or null when the status is not 200 or the body is empty.
            // serverCert receives the TLS certificate of the connection, or null for plain HTTP.
            // Every exception, including HTTP error statuses that HttpWebRequest raises as
            // WebException, is rethrown as GException carrying the URL.
            try
            {
                logger.WriteLn("Downloading file from {0}", url);
                X509Certificate2 cert = null;
                byte[] content = null;
                // Fixed 5000-byte read buffer; the content array grows by the size of each chunk.
                byte[] tmpStorage = new byte[5000];
                serverCert = null;

                Uri uriAddress = new Uri(url);
                IWebProxy currProxy = proxy;
                // With no proxy given, the default proxy is used with the process's default
                // credentials. The GetProxy probe only decides whether to log, and any failure
                // inside it is ignored.
                if (currProxy == null)
                {
                    if (WebRequest.DefaultWebProxy != null)
                    {
                        try
                        {
                            Uri proxyuri = WebRequest.DefaultWebProxy.GetProxy(uriAddress);
                            if ((proxyuri != null) && (!String.IsNullOrEmpty(proxyuri.AbsolutePath)))
                                logger.WriteLn("Setting proxy to Default.WebProxy from application config file", LogSeverity.Debug);
                        }
                        catch { }
                    }

                    currProxy = WebRequest.DefaultWebProxy;
                    if (currProxy != null)
                        currProxy.Credentials = CredentialCache.DefaultCredentials;
                }
                else
                {
                    logger.WriteLn("Proxy is set", LogSeverity.Debug);
                }

                // The request comes from the registered IGHttpClientFactory and must be an
                // HttpWebRequest; otherwise the cast throws and is wrapped like any other error.
                HttpWebRequest webRequest = (HttpWebRequest)GComponentCatalog.Mediate<IGHttpClientFactory>(false).CreateWebRequest(url, null);
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                webRequest.Proxy = currProxy;
                webRequest.UserAgent = "GHTTPSupport";
                webRequest.KeepAlive = true;
                webRequest.Headers.Set("Pragma", "no-cache");
                // Timeout of 60 seconds for obtaining the response.
                webRequest.Timeout = 60000;
                webRequest.Method = "GET";

                logger.WriteLn("Getting response", LogSeverity.Debug);
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                if (webResponse.StatusCode == HttpStatusCode.OK)
                {
                    // Read after GetResponse, once the connection exists and the server has
                    // presented its certificate.
                    X509Certificate serverCertificate = webRequest.ServicePoint.Certificate;
                    if (serverCertificate != null)
                        cert = new X509Certificate2(serverCertificate);

                    serverCert = cert;

                    using (Stream stream = webResponse.GetResponseStream())
                    {
                        int recieved;
                        do
                        {
                            // Chunk trace: reads of 5000 and then 1200 bytes give a 5000-byte
                            // array, then a resize to 6200 with the 1200 bytes copied at offset
                            // 5000. A read of 0 ends the loop.
                            recieved = stream.Read(tmpStorage, 0, 5000);
                            if (recieved > 0)
                            {
                                if (content == null)
                                {
                                    content = new byte[recieved];
                                    Array.Copy(tmpStorage, content, recieved);
                                }
                                else
                                {
                                    Array.Resize(ref content, content.Length + recieved);
                                    Array.Copy(tmpStorage, 0, content, content.Length - recieved, recieved);
                                }
                            }
                        } while (recieved != 0);
                    }
                }

                // An empty body is reported as null, like a non-200 response, so callers need a
                // single null check.
                if (content == null || content.Length == 0)
                    content = null;

                return content;
            }
            catch (Exception e)
            {
                throw new GException(29500047, 29550106, e, url);
            }
        }

        /// <summary>
        /// Formats in local time as day.month.year with 24-hour time, milliseconds after a hyphen,
        /// then the zone offset from the K specifier. A null value gives the text NULL.
        /// </summary>
        public static string DateToLocalWithOffset(DateTime? value)
        {
            return DateToLocalWithOffset(value, true);
        }

        public static string DateToLocalWithOffset(DateTime? value, bool showMiliseconds)
        {
            return DateToLocalWithOffset(value, showMiliseconds, true);
        }

        /// <summary>
        /// showMiliseconds takes precedence: when it is true, seconds are shown whatever
        /// showSeconds says. ToLocalTime keeps Local values and treats Unspecified ones as UTC, so
        /// the printed offset is always the machine's local offset.
        /// </summary>
        public static string DateToLocalWithOffset(DateTime? value, bool showMiliseconds, bool showSeconds)
        {
            if (!value.HasValue)
                return "NULL";

            if (showMiliseconds)
                return String.Format("{0:d.M.yyyy HH:mm:ss-fff} {1}", value.Value.ToLocalTime(), value.Value.ToLocalTime().ToString("%K"));
            else if (showSeconds)
                return String.Format("{0:d.M.yyyy HH:mm:ss} {1}", value.Value.ToLocalTime(), value.Value.ToLocalTime().ToString("%K"));
            else
                return String.Format("{0:d.M.yyyy HH:mm} {1}", value.Value.ToLocalTime(), value.Value.ToLocalTime().ToString("%K"));
        }


        /// <summary>
        /// Returns null for null. For a Utc target only a Local value is shifted; Utc and
        /// Unspecified values keep their clock reading and just get the label, so an Unspecified
        /// 12:00 becomes 12:00 Utc. The Local target mirrors this, and any other target kind
        /// returns the value unchanged.
        /// </summary>
        public static DateTime? CheckDateTimeKind(DateTime? val, DateTimeKind kind)
        {
            if (!(val.HasValue))
                return null;
            DateTime res = val.Value;
            if (kind == DateTimeKind.Utc)
            {
                if (res.Kind == DateTimeKind.Local) //pokud je Unspecified tak muzou obe rikat UTC i Local
                    res = res.ToUniversalTime();
                else
                    res = DateTime.SpecifyKind(res, kind);
            }
            else if (kind == DateTimeKind.Local)
            {
                if (res.Kind == DateTimeKind.Utc) //pokud je Unspecified tak muzou obe rikat UTC i Local
                {
                    res = res.ToLocalTime();                        
                }
                else res = DateTime.SpecifyKind(res, kind);
            }
            return res;            
        }


        /// <summary>
        /// Appends two uppercase hex digits per byte, so {0x0A, 0xBC} gives "0ABC". Null or an
        /// empty array yields an empty string, and any failure is wrapped in GException.
        /// </summary>
        public static string BytesToHexaString(Byte[] buffer)
        {
            try
            {
                if (buffer == null) return string.Empty;
                
                string outhex = "";
                foreach (byte RemoteSigCert in buffer)
                    outhex += RemoteSigCert.ToString("X2");

                return outhex.Trim().ToUpper();
            }
            catch (Exception e)
            {
                throw new GException(29500068, 29550126, e);
            }
        }

        /// <summary>
        /// Only CAdES input is handled: the bytes are wrapped in a stream and one result from
        /// GCAdES is added. Any other signature type returns an empty list, never null.
        /// </summary>
        public static List<OriginalSignedData> GetSignedData(byte[] file, SignatureType sgnType, IGSecServiceLog logger, IGCertificateStore store)
        {
            List<OriginalSignedData> result = new List<OriginalSignedData>();
            switch (sgnType)
            {
                case SignatureType.CAdES:
                    using (Stream stream = GIOSupport.BytesToStream(file))
                    {
                        result.Add(new GCAdES(store, logger).GetSignedData(stream, 0));
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Accepts an optional lowercase 0x prefix and an odd digit count, where the first digit
        /// forms a byte on its own. Trace for "0xABC": start is 2 and there are three digits, so
        /// two bytes; 'A' alone gives 0x0A, then 'B' and 'C' give 0xBC. Null or empty input returns
        /// null, and "0x" alone returns an empty array.
        /// </summary>
        public static byte[] HexaStringToBytes(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            // The prefix test is ordinal and case-sensitive, so in "0X12" the X is read as a digit
            // and throws InvalidOperationException naming index 1.
            int start = value.StartsWith("0x", StringComparison.Ordinal) ? 2 : 0;
            int digitCount = value.Length - start;
            bool oddLength = (digitCount % 2 != 0);
            if (oddLength)
                digitCount++;

            byte[] result = new byte[digitCount / 2];
            int pos = 0;
            if (oddLength)
            {
                result[pos++] = FromCharacterToByte(value[start], start, 0);
                start++;
            }
            for (int i = start; i < value.Length; i += 2)
            {
                byte high = FromCharacterToByte(value[i], i, 4);
                byte low = FromCharacterToByte(value[i + 1], i + 1, 0);
                result[pos++] = (byte)(high | low);
            }
            return result;
        }

        /// <summary>
        /// Returns the digit's value already shifted into place; shift 4 puts it in the high
        /// nibble, ready to be OR-ed with the low one. Letters A–F and a–f give 10–15, for example
        /// 'c' is 99 + 10 − 97 = 12, and with shift 4 'B' gives 11 &lt;&lt; 4 = 0xB0. Codes 42–63,
        /// which include '0'–'9', are reduced by subtracting '0'.
        /// </summary>
        private static byte FromCharacterToByte(char character, int index, int shift = 0)
        {
            byte value = (byte)character;
            if ((value > 64 && value < 71) || (value > 96 && value < 103))
            {
                // Every code in the two letter ranges has bit 64 set. Bit 32 is set only for
                // lowercase, and it selects 'a' or 'A' as the base.
                if ((value & 64) == 64)
                {
                    if ((value & 32) == 32)
                        value = (byte)((value + 10 - 'a') << shift);
                    else
                        value = (byte)((value + 10 - 'A') << shift);
                }
            }
            else if (value > 41 && value < 64)
            {
                value = (byte)((value - '0') << shift);
            }
            else
            {
                throw new InvalidOperationException(string.Format("Character '{0}' at index '{1}' is not valid alphanumeric character.", character, index));
            }
            return value;
        }

        /// <summary>
        /// Turns a numeric algorithm code into display text. Codes without a case, such as 13 and
        /// 14, give "???".
        /// </summary>
        public static string GetEncryptionAlghorithm(int Algorithm)
        {
            switch (Algorithm)
            {
                case 0: return "RSA";
                case 1: return "MD2 - RSA";
                case 2: return "MD5 - RSA";
                case 3: return "SHA1 - RSA";
                case 4: return "DSA";
                case 5: return "DSA - SHA1";
                case 6: return "DH";
                case 7: return "SHA224 - RSA";
                case 8: return "SHA256 - RSA";
                case 9: return "SHA384 - RSA";
                case 10: return "SHA512 - RSA";
                case 11: return "RSA - PSS";
                case 12: return "RSA - OAEP";
                case 21: return "EC";
                case 16: return "ECDSA - Recommended";
                case 15: return "SHA1 - ECDSA";
                case 17: return "SHA224 - ECDSA";
                case 18: return "SHA256 - ECDSA";
                case 19: return "SHA384 - ECDSA";
                case 20: return "SHA512 - ECDSA";
                case 22: return "ECDSA - Specific";
                default: return "???";
            }
        }

        /// <summary>
        /// Value-type wrapper around GHashAlgEnum with implicit conversions to and from the enum,
        /// int, long and string, so it can stand wherever either form is expected. JSON stores it
        /// as a bare integer through EnumLikeStructJsonConverter.
        /// </summary>
        [JsonConverter(typeof(EnumLikeStructJsonConverter<HashAlgEnum>))]
        [Serializable()]
        public struct HashAlgEnum : IComparable, IGEnumLikeStruct,
            System.IEquatable<GSecServiceCommon.HashAlgEnum>, System.IEquatable<GHashAlgEnum>
        {
            /// <summary>
            /// These constants re-export the enum members, so HashAlgEnum.SHA256 yields a
            /// GHashAlgEnum that converts implicitly.
            /// </summary>
            public const GHashAlgEnum Unknown = GHashAlgEnum.Unknown;
            public const GHashAlgEnum SHA1 = GHashAlgEnum.SHA1;
            public const GHashAlgEnum MD5 = GHashAlgEnum.MD5;
            public const GHashAlgEnum MD2 = GHashAlgEnum.MD2;            
            public const GHashAlgEnum SHA256 = GHashAlgEnum.SHA256;
            public const GHashAlgEnum SHA384 = GHashAlgEnum.SHA384;
            public const GHashAlgEnum SHA512 = GHashAlgEnum.SHA512;
            public const GHashAlgEnum RIPEMD160 = GHashAlgEnum.RIPEMD160;
            public const GHashAlgEnum SHA224 = GHashAlgEnum.SHA224;
            public const GHashAlgEnum MD4 = GHashAlgEnum.MD4;
            public const GHashAlgEnum CRC32 = GHashAlgEnum.CRC32;
            public const GHashAlgEnum SSL3 = GHashAlgEnum.SSL3;
            public const GHashAlgEnum GOST_R3411_1994 = GHashAlgEnum.GOST_R3411_1994;
            public const GHashAlgEnum WHIRLPOOL = GHashAlgEnum.WHIRLPOOL;
            public const GHashAlgEnum POLY1305 = GHashAlgEnum.POLY1305;
            public const GHashAlgEnum SHA3_224 = GHashAlgEnum.SHA3_224;
            public const GHashAlgEnum SHA3_256 = GHashAlgEnum.SHA3_256;            
            public const GHashAlgEnum SHA3_384 = GHashAlgEnum.SHA3_384;
            public const GHashAlgEnum SHA3_512 = GHashAlgEnum.SHA3_512;
            public const GHashAlgEnum BLAKE2S_128 = GHashAlgEnum.BLAKE2S_128;
            public const GHashAlgEnum BLAKE2S_160 = GHashAlgEnum.BLAKE2S_160;
            public const GHashAlgEnum BLAKE2S_224 = GHashAlgEnum.BLAKE2S_224;
            public const GHashAlgEnum BLAKE2S_256 = GHashAlgEnum.BLAKE2S_256;
            public const GHashAlgEnum BLAKE2B_160 = GHashAlgEnum.BLAKE2B_160;
            public const GHashAlgEnum BLAKE2B_256 = GHashAlgEnum.BLAKE2B_256;
            public const GHashAlgEnum BLAKE2B_384 = GHashAlgEnum.BLAKE2B_384;
            public const GHashAlgEnum BLAKE2B_512 = GHashAlgEnum.BLAKE2B_512;
            public const GHashAlgEnum SHAKE_128 = GHashAlgEnum.SHAKE_128;
            public const GHashAlgEnum SHAKE_256 = GHashAlgEnum.SHAKE_256;
            public const GHashAlgEnum SHAKE_128_LEN = GHashAlgEnum.SHAKE_128_LEN;
            public const GHashAlgEnum SHAKE_256_LEN = GHashAlgEnum.SHAKE_256_LEN;

            /// <summary>
            /// The struct's only state; default(HashAlgEnum) holds the enum value 0.
            /// </summary>
            private GHashAlgEnum _value;
            /// <summary>
            /// Integer view used by the JSON converter through IGEnumLikeStruct. The setter casts
            /// without checking, so any int is stored.
            /// </summary>
            public int Value
            {
                get { return (int)_value; }
                set { _value = (GHashAlgEnum)value; }
            }

            public static implicit operator GHashAlgEnum(GSecServiceCommon.HashAlgEnum source)
            {
                return source._value;
            }
            public static implicit operator GSecServiceCommon.HashAlgEnum(GHashAlgEnum source)
            {
                return new GSecServiceCommon.HashAlgEnum() { _value = source };
            }

            public static implicit operator int(GSecServiceCommon.HashAlgEnum source)
            {
                return (int)source._value;
            }

            /// <summary>
            /// Parses a member name with Enum.Parse, case-sensitively; unknown text throws
            /// ArgumentException and null throws ArgumentNullException. Numeric text such as "3" is
            /// also accepted by Enum.Parse.
            /// </summary>
            public static implicit operator GSecServiceCommon.HashAlgEnum(string source)
            {
                return new GSecServiceCommon.HashAlgEnum() { _value = (GHashAlgEnum)Enum.Parse(typeof(GHashAlgEnum), source) };
            }

            public static implicit operator GSecServiceCommon.HashAlgEnum(int source)
            {
                return new GSecServiceCommon.HashAlgEnum() { _value = (GHashAlgEnum)source };
            }

            /// <summary>
            /// Narrows to int first; in the default unchecked context, a long outside the int range
            /// wraps instead of failing.
            /// </summary>
            public static implicit operator GSecServiceCommon.HashAlgEnum(long source)
            {
                return new GSecServiceCommon.HashAlgEnum() { _value = (GHashAlgEnum)(int)source };
            }

            /// <summary>
            /// Gives the member name, or the number when the value has no named member.
            /// </summary>
            public override string ToString()
            {
                return _value.ToString();
            }

            public override int GetHashCode() { return _value.GetHashCode(); }

            /// <summary>
            /// A boxed HashAlgEnum compares by its wrapped value. Anything else goes to the enum's
            /// own Equals, so only a boxed GHashAlgEnum with the same value matches; a boxed int
            /// does not.
            /// </summary>
            public override bool Equals(object obj)
            {
                GSecServiceCommon.HashAlgEnum temp;
                if (obj is GSecServiceCommon.HashAlgEnum)
                    temp = (GSecServiceCommon.HashAlgEnum)obj;
                else
                    return _value.Equals(obj);
                return this._value.Equals(temp._value);
            }

            /// <summary>
            /// For other types Enum.CompareTo is used. It accepts a boxed GHashAlgEnum, treats null
            /// as smaller, and throws ArgumentException for an object of any other type.
            /// </summary>
            public int CompareTo(object obj)
            {
                GSecServiceCommon.HashAlgEnum temp;
                if (obj is GSecServiceCommon.HashAlgEnum)
                    temp = (GSecServiceCommon.HashAlgEnum)obj;
                else
                    return _value.CompareTo(obj);
                return this._value.CompareTo(temp._value);
            }
            public bool Equals(GSecServiceCommon.HashAlgEnum other)
            {
                return this._value == other._value;
            }
            public bool Equals(GHashAlgEnum other)
            {
                return this._value == other;
            }
        }

        /// <summary>
        /// Accepts seven algorithms from a raw integer. Any other number, including defined ones
        /// such as SHA224, maps to Unknown.
        /// </summary>
        public static GHashAlgEnum GetHashAlgoritm(int aHashAlgNum)
        {
            switch (aHashAlgNum)
            {
                case (int)GHashAlgEnum.SHA1: return GHashAlgEnum.SHA1;
                case (int)GHashAlgEnum.MD5: return GHashAlgEnum.MD5;
                case (int)GHashAlgEnum.MD2: return GHashAlgEnum.MD2;
                case (int)GHashAlgEnum.SHA256: return GHashAlgEnum.SHA256;
                case (int)GHashAlgEnum.SHA384: return GHashAlgEnum.SHA384;
                case (int)GHashAlgEnum.SHA512: return GHashAlgEnum.SHA512;
                case (int)GHashAlgEnum.RIPEMD160: return GHashAlgEnum.RIPEMD160;
                default: return GHashAlgEnum.Unknown;
            }
        }


        /// <summary>
        /// Turn On or Off all Memory Managers used in SBB Objects
        /// </summary>
        /// <param name="enable"> Turn On or Off</param>
        public static void EnableSbbMemoryManagers(Boolean enable)
        {
            // Sets the SSH and SSL memory managers to the same state.
            SBSSHCommon.__Global.SSHMemoryManager().Enabled = enable;
            SBSSLCommon.__Global.SSLEnvironment().MemoryManager.Enabled = enable;
        }




        /// <summary>
        /// Adds the option values into a short mask: (INSERTMESSAGEDIGESTS, INSERTSIGNINGTIME)
        /// gives 17 and no options give 0. A repeated option is added again, so
        /// INSERTMESSAGEDIGESTS twice yields 2, which is the IGNORETIMESTAMPFAILURE bit.
        /// </summary>
        public static short CreateSignOption(params SigningOptionEnum[] OptionSet)
        {
            int value = 0;
            foreach (SigningOptionEnum option in OptionSet)
            {
                value += (int)option;
            }
            return (short)value;
        }

        /// <summary>
        /// Matches names after trimming and upper-casing, so " sha256 " gives SHA256. Null, empty
        /// or spellings like "SHA-256" give Unknown. It covers the same seven algorithms as the
        /// integer overload.
        /// </summary>
        public static GHashAlgEnum GetHashAlgoritm(string aHashAlgStr)
        { string str = (aHashAlgStr != null) ? aHashAlgStr.Trim().ToUpper() : "";
            if (str == "SHA1") return GHashAlgEnum.SHA1;
            if (str == "MD5") return GHashAlgEnum.MD5;
            if (str == "MD2") return GHashAlgEnum.MD2;            
            if (str == "SHA256") return GHashAlgEnum.SHA256;
            if (str == "SHA384") return GHashAlgEnum.SHA384;
            if (str == "SHA512") return GHashAlgEnum.SHA512;
            if (str == "RIPEMD160") return GHashAlgEnum.RIPEMD160;
            return GHashAlgEnum.Unknown; 
        }


        /// <summary>
        /// Выводит лог сообщений об исключениях.
        /// </summary>
        static protected IGLogger Log
        {
            // Created on first use from GLogManager and cached in m_oLog.
            // CopyClassPropertiesValues logs its copy failures through it.
            get { return m_oLog ?? (m_oLog = GLogManager.GetLogger(typeof(GSecServiceCommon))); }
        }

        static private IGLogger m_oLog = null;

        /// <summary>
        /// Помощник для JSON-сериализации HashAlgEnum,
        /// пишет только целочисленное значение в качестве результата сериализации.
        /// </summary>
        /// <typeparam name="T">Тип внутреннего значения HashAlgEnum.</typeparam>
        internal class EnumLikeStructJsonConverter<T> : JsonConverter 
            where T : struct, IGEnumLikeStruct
        {
            /// <summary>
            /// Writes only the integer Value, so a hash algorithm appears in JSON as its numeric
            /// code rather than its name.
            /// </summary>
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                T e = (T)value;
                writer.WriteValue(e.Value);
            }

            /// <summary>
            /// Builds a default T and assigns the token converted to int. JSON integers arrive as
            /// long and Convert.ToInt32 narrows them, throwing OverflowException outside the int
            /// range; a null token becomes 0.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                T e;
                e = new T();
                e.Value = Convert.ToInt32(reader.Value);
                return e;
            }

            public override bool CanConvert(Type objectType)
            {
                // Matches the exact type only; the JsonConverter attribute on HashAlgEnum is what
                // selects this converter.
                return objectType == typeof(T);
            }
        }

        /// <summary>
        /// Копирует значения свойств из одного объекта в другой.
        /// Сначала копирует public свойства,
        /// Затем копирует public поля.
        /// </summary>
        /// <typeparam name="T">Тип копипуемого класса.</typeparam>
        /// <param name="from">Объект - источник копирования.</param>
        /// <param name="to">Объект - назначение копирования.</param>
        public static void CopyClassPropertiesValues<T>(T from, T to) where T : class
        {
            // The member list comes from T, but values are read through from.GetType(), so only
            // members declared on T are copied even when from is a derived type. A failed write is
            // logged and the loop continues. A failed read propagates, and so does a null from.
            Type type = typeof(T);
            MemberInfo[] members = type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
            for (int i = 0; i < members.Length; i++)
            {
                switch (members[i].MemberType)
                {
                    case MemberTypes.Property:
                        {
                            PropertyInfo propertyInfo = type.GetProperty(members[i].Name);
                            if (propertyInfo != null)
                            {
                                object value = from.GetType().GetProperty(members[i].Name).GetValue(from, null);
                                try
                                {
                                    // A property without a setter fails here and only produces a
                                    // log entry.
                                    propertyInfo.SetValue(to, value, null);
                                }
                                catch (Exception e)
                                {
                                    Log.Error(e, "Failed to copy property");
                                }
                            }
                        }
                        break;
                    case MemberTypes.Field:
                        {
                            FieldInfo fieldInfo = type.GetField(members[i].Name);
                            if (fieldInfo != null)
                            {
                                object value = from.GetType().GetField(members[i].Name).GetValue(from);
                                try
                                {
                                    fieldInfo.SetValue(to, value);
                                }
                                catch (Exception e)
                                {
                                    Log.Error(e, "Failed to copy property");
                                }
                            }
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Читает в буфер байтов содержимое файла, с проверкой начала файла
        /// для обнаружения Base64 формата.
        /// </summary>
        /// <param name="filename">Имя файла, который следует прочесть.</param>
        /// <returns>Буфер, содержимое файла в разобранном виде.</returns>
        static public byte[] FileToBufferCheckB64(string filename)
        {
            // The sniff buffer holds exactly 21 characters, the length of the "-----BEGIN
            // PKCS7-----" header, so a shorter file is never treated as Base64.
            char[] ptAsBuf = new char[21];
            string ptAsString = "";
            int ptAsSTringLen = 0;

            using (StreamReader streamReader = new StreamReader(filename))
            {
                ptAsSTringLen = streamReader.Read(ptAsBuf, 0, 21);
                streamReader.Close();
            }
            if (ptAsSTringLen == 21)
            {
                StringBuilder result = new StringBuilder();
                result.Append(ptAsBuf);
                ptAsString = result.ToString();
            }
            else
            {
                ptAsString = "";
            }

            // Compared after upper-casing, so a lowercase header also matches.
            if (ptAsString.ToUpper() == "-----BEGIN PKCS7-----")
            {
                var reader = new StreamReader(filename);
                string base64EncodedFileContent = reader.ReadToEnd();
                reader.Close();
                // Strips both markers and the outer whitespace. Convert.FromBase64String skips the
                // line breaks left inside, and malformed Base64 throws FormatException.
                base64EncodedFileContent = base64EncodedFileContent.Replace("-----BEGIN PKCS7-----", "");
                base64EncodedFileContent = base64EncodedFileContent.Replace("-----END PKCS7-----", "");
                base64EncodedFileContent = base64EncodedFileContent.Trim();
                return Convert.FromBase64String(base64EncodedFileContent);
            }
            else
            {
                // Any other file, such as binary DER, is returned byte for byte.
                return GIOSupport.FileToBytes(filename);
            }
        }

        public static string CreateEmptyTmpFile(string prefix, string extension)
        {
            // Keeps files under a GSecurityService subfolder of the common temp directory and
            // creates that folder on demand. Creating and registering the file itself is left to
            // GTempFiles.
            string tmpDir = Path.Combine(GTempFiles.GetTempDirectory(), "GSecurityService");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);

            return GTempFiles.CreateRegisteredTempFile(tmpDir, prefix, extension);
        }

        // Help function for convert error number taken from Error message
        public static String GetCMSError(int errornum)
        {
            // Looks up resource text in this assembly for each code 8193–8221; 8195 and 8197 share
            // one text. Every other code, including the -1 from DetectErrorNum, falls back to a
            // general resource.
            if (errornum == 8193) return GResources.GetResourceText(ThisAssembly, 23420180, true);
            if (errornum == 8194) return GResources.GetResourceText(ThisAssembly, 23420181, true);
            if (errornum == 8195) return GResources.GetResourceText(ThisAssembly, 23420182, true);
            if (errornum == 8196) return GResources.GetResourceText(ThisAssembly, 23420183, true);
            if (errornum == 8197) return GResources.GetResourceText(ThisAssembly, 23420182, true);
            if (errornum == 8198) return GResources.GetResourceText(ThisAssembly, 23420184, true);
            if (errornum == 8199) return GResources.GetResourceText(ThisAssembly, 23420185, true);
            if (errornum == 8200) return GResources.GetResourceText(ThisAssembly, 23420152, true);
            if (errornum == 8201) return GResources.GetResourceText(ThisAssembly, 23420186, true);
            if (errornum == 8202) return GResources.GetResourceText(ThisAssembly, 23420187, true);
            if (errornum == 8203) return GResources.GetResourceText(ThisAssembly, 23420188, true);
            if (errornum == 8204) return GResources.GetResourceText(ThisAssembly, 23420189, true);
            if (errornum == 8205) return GResources.GetResourceText(ThisAssembly, 23420190, true);
            if (errornum == 8206) return GResources.GetResourceText(ThisAssembly, 23420191, true);
            if (errornum == 8207) return GResources.GetResourceText(ThisAssembly, 23420192, true);
            if (errornum == 8208) return GResources.GetResourceText(ThisAssembly, 23420193, true);
            if (errornum == 8209) return GResources.GetResourceText(ThisAssembly, 23420194, true);
            if (errornum == 8210) return GResources.GetResourceText(ThisAssembly, 23420195, true);
            if (errornum == 8211) return GResources.GetResourceText(ThisAssembly, 23420196, true);
            if (errornum == 8212) return GResources.GetResourceText(ThisAssembly, 23420197, true);
            if (errornum == 8213) return GResources.GetResourceText(ThisAssembly, 23420198, true);
            if (errornum == 8214) return GResources.GetResourceText(ThisAssembly, 23420199, true);
            if (errornum == 8215) return GResources.GetResourceText(ThisAssembly, 23420200, true);
            if (errornum == 8216) return GResources.GetResourceText(ThisAssembly, 23420201, true);
            if (errornum == 8217) return GResources.GetResourceText(ThisAssembly, 23420202, true);
            if (errornum == 8218) return GResources.GetResourceText(ThisAssembly, 23420203, true);
            if (errornum == 8219) return GResources.GetResourceText(ThisAssembly, 23420204, true);
            if (errornum == 8220) return GResources.GetResourceText(ThisAssembly, 23420205, true);
            if (errornum == 8221) return GResources.GetResourceText(ThisAssembly, 23420206, true);
            return GResources.GetResourceText(ThisAssembly, 23420075, true);
        }

        public static int DetectErrorNum(string errmsg)
        {
            // Returns the first known code that appears anywhere in the message, checked in this
            // order with 8219 first. A message mentioning both 8193 and 8200 gives 8193, a message
            // with none gives -1, and a null message throws NullReferenceException.
            if (errmsg.Contains("8219")) return 8219;
            if (errmsg.Contains("8193")) return 8193;
            if (errmsg.Contains("8194")) return 8194;
            if (errmsg.Contains("8195")) return 8195;
            if (errmsg.Contains("8196")) return 8196;
            if (errmsg.Contains("8197")) return 8197;
            if (errmsg.Contains("8198")) return 8198;
            if (errmsg.Contains("8199")) return 8199;
            if (errmsg.Contains("8200")) return 8200;
            if (errmsg.Contains("8201")) return 8201;
            if (errmsg.Contains("8202")) return 8202;
            if (errmsg.Contains("8203")) return 8203;
            if (errmsg.Contains("8204")) return 8204;
            if (errmsg.Contains("8205")) return 8205;
            if (errmsg.Contains("8206")) return 8206;
            if (errmsg.Contains("8207")) return 8207;
            if (errmsg.Contains("8208")) return 8208;
            if (errmsg.Contains("8209")) return 8209;
            if (errmsg.Contains("8210")) return 8210;
            if (errmsg.Contains("8211")) return 8211;
            if (errmsg.Contains("8212")) return 8212;
            if (errmsg.Contains("8213")) return 8213;
            if (errmsg.Contains("8214")) return 8214;
            if (errmsg.Contains("8215")) return 8215;
            if (errmsg.Contains("8216")) return 8216;
            if (errmsg.Contains("8217")) return 8217;
            if (errmsg.Contains("8218")) return 8218;
            if (errmsg.Contains("8220")) return 8220;
            if (errmsg.Contains("8221")) return 8221;

            return -1;
        }


        public static string GetSbbLibsInfo(string lineprefix)
        {
            string infotext = "";
            // Lists the SecureBlackbox assemblies referenced by this assembly, one per line, each
            // with the given prefix and a CRLF.
            AssemblyName[] pomocna = System.Reflection.Assembly.GetExecutingAssembly().GetReferencedAssemblies();
            foreach (AssemblyName pomocna1 in pomocna)
            {
                if (pomocna1.Name.ToUpper().StartsWith("SECUREBLACKBOX"))
                {
                    // The version is Major, a dot, then Minor and Revision run together, so Major
                    // 2, Minor 1, Revision 7 prints "2.17".
                    infotext += lineprefix + pomocna1.Name + "    [ ver : " + pomocna1.Version.Major.ToString() + "." + pomocna1.Version.Minor.ToString() + pomocna1.Version.Revision.ToString() + "]" + "\r\n";
                }
            }
            return infotext;
        }


        public static void CreateCreedentialForService(ref Telvovio.Security.Service.EIDidentityServices.ValidationService service, string user, IPasswordSecret password)
        {
            // Assigns credentials only for a non-blank user and an existing password; otherwise
            // the service's credentials are left as they were.
            if ((user != null) && (user.Trim().Length > 0) && (password != null) && (password.Exists))
                service.Credentials = CreateCreedential(user, password);
        }

        public static System.Net.NetworkCredential CreateCreedential(string user, IPasswordSecret password)
        {
            // A missing password becomes an empty string, and a null user throws at Contains.
            string pass = (password != null && password.Exists) ? password.Secret : "";

            //запись для UNC AD  (domain\userName)
            if (user.Contains("\\"))
            {
                string[] parseUser = user.Split('\\');
                if (parseUser.Length > 1)
                    return new System.Net.NetworkCredential(parseUser[1], pass, parseUser[0]);
                else
                    return null;
            }
            return new System.Net.NetworkCredential(user, pass);
        }

        //converting rsadsubalgorithm
        public static SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType GetRsaSubAlg(RSAdSubalgorithmEnum SubAEnum)
        {
            // PKCS1 is returned for the PKCS1 member and for any undefined value.
            if (SubAEnum == RSAdSubalgorithmEnum.OAEP) return SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType.rsapktOAEP;
            if (SubAEnum == RSAdSubalgorithmEnum.PSS) return SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType.rsapktPSS;
            if (SubAEnum == RSAdSubalgorithmEnum.SSL3) return SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType.rsapktSSL3;
            return SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType.rsapktPKCS1;
        }

        /// <summary>
        /// Prevede navratovou hodnotu na srozumitelny text.
        /// Konvertuje chybove hlasky pAdES Verifikace podpisu.
        /// </summary>
        /// <param name="d">Navratova hodnota</param>
        public static string GetPadesValidationError(SBPKICommon.TSBCMSAdvancedSignatureValidity d)
        {
            string res = "";
            // Maps each validity result to resource text; an unlisted value gets the same text as
            // casvFailure.
            if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvValid) res = GResources.GetResourceText(23420207);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvSignatureCorrupted) res = GResources.GetResourceText(23420208);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvSignerNotFound) res = GResources.GetResourceText(23420074);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvIncompleteChain) res = GResources.GetResourceText(23420209);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvBadCountersignature) res = GResources.GetResourceText(23420210);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvBadTimestamp) res = GResources.GetResourceText(23420211);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvCertificateExpired) res = GResources.GetResourceText(23420212);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvCertificateRevoked) res = GResources.GetResourceText(23420213);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvCertificateCorrupted) res = GResources.GetResourceText(23420214);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvUntrustedCA) res = GResources.GetResourceText(23420215);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvRevInfoNotFound) res = GResources.GetResourceText(23420216);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvTimestampInfoNotFound) res = GResources.GetResourceText(23420217);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvFailure) res = GResources.GetResourceText(23420140);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvCertificateMalformed) res = GResources.GetResourceText(23420218);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvUnknown) res = GResources.GetResourceText(23420075);
            else if (d == SBPKICommon.TSBCMSAdvancedSignatureValidity.casvChainValidationFailed) res = GResources.GetResourceText(23420219);
            else res = GResources.GetResourceText(23420140);
            return res; 
        }

        #region 64bit OS
        /// <summary>
        /// task 19413: zjištění, zda jde o 32bit či 64bit prostředí OS, kvůli cestě registru
        /// </summary>
        public static bool Is64bitOS
        {
            get
            {
                // True when the x86 Program Files variable exists or .NET reports a 64-bit OS.
                // This choice selects the registry path used by GetDirGINfromRegistry.
                return (System.Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null) || (Environment.Is64BitOperatingSystem);
            }
        }

        #endregion

        #region GINADR

        /// <summary>
        /// зачитавает с реестра Windows адрес папки с программой
        /// </summary>
        /// <returns>путь к папке программы с подпапкой "GIN\"</returns>
        public static string GetDirGINfromRegistry()
        {
            try
            {
                // On 64-bit Windows the 32-bit install data lives under WOW6432Node, so the key
                // path depends on Is64bitOS.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Is64bitOS ? @"SOFTWARE\WOW6432Node\Telvovio\GINIS\SHARED\INSTALL32\" : @"SOFTWARE\Telvovio\GINIS\SHARED\INSTALL32\");
                string GINADR = string.Empty;
                if (key != null)
                {
                    // A stored "D:\App" becomes "D:\App\GIN\", and an absent GINADR value yields
                    // just "\GIN\". A missing key returns an empty string. Any exception,
                    // including a non-string value that makes Trim fail, also gives an empty
                    // string.
                    GINADR = (key.GetValue("GINADR", string.Empty) as string).Trim();
                    if (!GINADR.EndsWith(@"\"))
                        GINADR += @"\";
                    return GINADR + @"GIN\";
                }
                else return "";
            }
            catch { return String.Empty; }
        }

        #endregion GINADR
    }
}
