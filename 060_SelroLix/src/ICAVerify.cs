/*
 * Sends signed documents to a remote signature-verification web service and returns the signed
 * verification protocol it answers with. Both constructors end in the same Init, which stores the
 * connection and renew parameters and pushes schema and CA paths into the native library. When
 * automatic certificate renewal is on, Init also hands the renew settings to the native renew
 * client and runs one renewal check. Each Verify overload has the native library split the
 * document into an SCID, a data summary and its signature, then sends these in one splitVerify
 * call over a freshly built client. The returned protocol's detached signature is checked unless
 * that check is disabled, and failures surface as MimeLix errors with numeric codes.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

using log4net;
using SelroLix.ICAVerifyService;
using SelroLix.Native;
using SelroLix.Utilities;
using SelroLix.Exceptions;

namespace SelroLix
{
    /// <summary>
    /// <para>
    /// Klient pro ověřovací webovou službu elektronických podpisů.
    /// </para>
    /// </summary>
    public class ICAVerify
    {
        /// <summary>
        /// Shared logger for all instances; request fields and the protocol text are written at
        /// Info level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ICAVerify));

        /// <summary>
        /// Static, so once any instance initialises with AutoRenew, every instance in the process
        /// fetches its client certificate from the renew client; nothing in this class sets it back
        /// to false.
        /// </summary>
        private static bool _autoRenew = false;

        /// <summary>
        /// Holds the last alert or error reported by the native renew client. It is replaced after
        /// each certificate fetch or renewal check, and is null when both codes were zero.
        /// </summary>
        public AlertIRC AlertIRC { get; internal set; }
        /// <summary>
        /// Read on every request by PrepareICAVerifyWSClient, so changes made after construction
        /// apply to the next Verify; with auto-renewal its ClientCertificate is also rewritten
        /// there.
        /// </summary>
        public ConnectionParameters ConnectionParameters { get; set; }
        public RenewParameters RenewParameters { get; set; }
        /// <summary>
        /// When true, each response's protocol is checked against its detached signature and
        /// logged; only DisableVerifyProtocolSignature turns it off.
        /// </summary>
        private bool _verifySinatureOfProtocol = true;

        public ICAVerify(string configFileName)
        {
            // Errors from loading or reading the config file come back as MimeLix codes
            // 104 and 105, or rethrown from the inner Init.
            Init(configFileName);
        }
        /// <summary>
        /// <para>
        /// Inicializuje vnitřní strukturu pro komunikaci se vzdálenou
        /// ověřovací webovou službou podle parametrů <paramref name="parameters"/>.
        /// </para>
        /// </summary>
        /// <param name="parameters">
        /// Parametry připojení k webové službě.
        /// </param>
        /// <param name="xmlSchemasPath">
        /// Cesta k XML schématům.
        /// </param>
        /// <param name="caCertPath">
        /// Cesta k certifikátům CA.
        /// </param>
        /// <param name="compatibilityMode">
        /// Režim kompatibility nativní knihovny.
        /// </param>
        /// <param name="renewParams">
        /// Parametry automatické obnovy klientského certifikátu.
        /// </param>
        /// <seealso cref="MimeLix"/>
        public ICAVerify(ConnectionParameters parameters, string xmlSchemasPath, string caCertPath = null, uint compatibilityMode = 0u, RenewParameters renewParams = null)
        {
            // All optional arguments flow straight into the shared Init; a null renewParams leaves
            // automatic renewal off.
            Init(parameters, xmlSchemasPath, caCertPath, compatibilityMode, renewParams);
        }

        /// <summary>
        /// Only the two expected load failures are mapped to MimeLix codes; any other exception
        /// from ConfigFile.Load passes through unchanged.
        /// </summary>
        private void Init(string configFileName)
        {
            ConfigFile config;
            try
            {
                config = ConfigFile.Load(configFileName);
            }
            catch (FileNotFoundException fnfex)
            {
                log.Error("Config file not found.", fnfex);
                throw MimeLix.FromNet("Konfigurační soubor nebyl nalezen.", 104, fnfex);
            }
            catch (XmlException xex)
            {
                log.Error("Error while parsing config file.", xex);
                throw MimeLix.FromNet("Chyba při parsování konfiguračního souboru.", 105, xex);

            }

            // Continues with the parsed config, which builds ConnectionParameters and reaches the
            // same final Init as the public parameter constructor.
            Init(config);
        }
        /// <summary>
        /// Translates the config into ConnectionParameters. Renewal settings take precedence over
        /// the configured authentication method: with AutoRenew on, Certificate authentication is
        /// forced and the certificate file goes to the renew client instead of being loaded here.
        /// </summary>
        private void Init(ConfigFile config)
        {
            try
            {
                ConnectionParameters parms = new ConnectionParameters();
                RenewParameters renewSetting = config.RenewSetting;

                if (config.ClientID != null)
                {
                    log.Info("ClientID = " + config.ClientID);
                    parms.ClientID = config.ClientID;
                }

                // A missing or empty URL is reported as code 105, the same code as a malformed
                // config file; because it is thrown inside the try, the catch below logs it a
                // second time before rethrowing.
                if (config.URL == null || config.URL.Length == 0)
                {
                    log.Error("Server URL is not set in the config file.");
                    throw MimeLix.FromNet("V konfiguračním souboru není nastavena URL serveru.", 105, null);
                }

                log.Info("URL = " + config.URL + ", port = " + (config.Port == null ? "<not set>" : config.Port.ToString()));
                parms.ServerURI = config.URL;
                // A null port keeps whatever port the URI implies, because
                // PrepareICAVerifyWSClient overrides the URI port only when this has a value.
                parms.ServerPort = config.Port;

                if (config.ProxyHost != null)
                {
                    log.Info("proxyHost = " + config.ProxyHost + ", proxyPort = " + (config.ProxyPort == null ? "<not set>" : config.ProxyPort.ToString()));
                    parms.ProxyHost = config.ProxyHost;
                    parms.ProxyPort = config.ProxyPort;

                }
                log.Info("AuthenticationMethod = " + config.AuthenticationMethod);
                // Copied as configured, then overridden below when auto-renewal is enabled.
                parms.AuthenticationMethod = config.AuthenticationMethod;

                if (renewSetting != null && renewSetting.AutoRenew)
                {
                    log.Info("ICARenewClient is enabled");
                    // The client certificate is cleared here because PrepareICAVerifyWSClient asks
                    // the renew client for the current certificate before each request.
                    parms.AuthenticationMethod = AuthenticationMethod.Certificate;
                    parms.ClientCertificate = null;
                    // The same config Password and CertificateFile serve as the PKCS#12 password
                    // and content. The whole file is read now, so a missing file fails the
                    // constructor with the IO exception rethrown below.
                    renewSetting.PasswordPkcs12 = config.Password;
                    renewSetting.Pkcs12File = File.ReadAllBytes(config.CertificateFile);
                    log.Info("PKCS12 file = " + config.CertificateFile + ",  password=*");

                }
                else
                if (config.AuthenticationMethod == AuthenticationMethod.Certificate)
                {
                    // A null or empty password opens the certificate file without one; otherwise
                    // the password is passed to X509Certificate2.
                    if (String.IsNullOrEmpty(config.Password))
                    {
                        log.Info("Certificate file = " + config.CertificateFile);
                        parms.ClientCertificate = new X509Certificate2(config.CertificateFile);
                    }
                    else
                    {
                        log.Info("Certificate file = " + config.CertificateFile + ",  password=*");
                        parms.ClientCertificate = new X509Certificate2(config.CertificateFile, config.Password);
                    }
                }
                else if (config.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
                {
                    log.Info("User name = " + config.UserName + ",  password=*");
                    parms.UserName = config.UserName;
                    parms.Password = config.Password;
                }

                // A missing CompatibilityMode in the config becomes 0, the same default as the
                // public constructor.
                Init(parms, config.XmlSchemasPath, config.CaCertPath, config.CompatibilityMode ?? 0u, renewSetting);
            }
            catch (Exception ex)
            {
                // Every failure, including the MimeLix thrown above, is logged and rethrown with
                // its original stack.
                log.Error("Error while preparing connection parameters.", ex);
                throw;
            }

        }
        private void Init(ConnectionParameters parms, string xmlSchemasPath, string caCertPath, uint compatibilityMode, RenewParameters renewParams)
        {
            ConnectionParameters = parms;
            RenewParameters = renewParams;
            log.Info("XML schemas path = \"" + (xmlSchemasPath ?? "") + "\"");
            log.Info("CA Certs path = \"" + (caCertPath ?? ""));
            log.Info("compatibilityMode = " + compatibilityMode);

            // These are set through the type, so they are shared process-wide: constructing
            // another ICAVerify with different paths changes them for every instance.
            SelroLixNativeDLL.SchemasPath = xmlSchemasPath;
            SelroLixNativeDLL.CACertPath = caCertPath;
            SelroLixNativeDLL.CompatibilityMode = compatibilityMode;

            // The renew client receives its properties before the first CheckAndRenewCertificate.
            // The check's outcome only affects logging and AlertIRC, and a failed check never
            // stops construction because CheckAndRenewCertificate catches every exception.
            if (RenewParameters != null && RenewParameters.AutoRenew)
            {
                _autoRenew = true;
                RenewClientNativeDLL.SetProperties(renewParams);
                if (CheckAndRenewCertificate())
                {
                    log.Debug("CheckAndRenewCertificate() success.");
                }
            }
        }


        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport Verify(string signedDocumentFilename, string filename, DateTime? verifyTime)
        {
            // Reads the whole file into memory; filename is passed separately and is not derived
            // from the path.
            return Verify(File.ReadAllBytes(signedDocumentFilename), filename, verifyTime);                        
        }
        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport Verify(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            // Picks the verification path from the content alone. Detection order is PDF, CMS,
            // XML, then ASiC, so a CMS message always goes to the attached-signature path. A
            // detached CMS signature cannot be passed here and needs VerifyCadesExternal.
            // GetDocumentType can itself throw code 103 for a rejected XML root.
            switch (Document.GetDocumentType(signedDocument))
            {
                case DocumentType.PDF:
                    return VerifyPades(signedDocument, filename, verifyTime);
                case DocumentType.CMS:
                    return VerifyCadesInternal(signedDocument, filename, verifyTime);
                case DocumentType.XML:
                    return VerifyXades(signedDocument, filename, verifyTime);
                case DocumentType.ASiC:
                    return VerifyAsic(signedDocument, filename, verifyTime);
                default:
                    // Code 103 is the same code GetDocumentType uses for the rejected XML variant.
                    throw MimeLix.FromNet(
                        "Předaný typ dokumentu není knihovnou podporován.",
                        103, null);
             }
        }

        /// <summary>
        /// <para>
        /// Vytvoří protokol pro overeni podpisu v PDF podepsaném formátem PAdES <paramref name="signedDocumentFilename"/>
        /// vzdálenou ověřovací webovou službou.
        /// Při volání jsou použity hodnoty nastavené v konstruktoru třídy.
        /// </para>
        /// </summary>
        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyPades(string signedDocumentFilename,  string filename, DateTime? verifyTime)
        {
            return VerifyPades(File.ReadAllBytes(signedDocumentFilename), filename, verifyTime);                        
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyPades(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            // The format-specific overloads differ only in which native parser produces the
            // ParsedDocument; all of them then share the same request path.
            ParsedDocument parsedDocument = SelroLixNativeDLL.Instance.ProcessPades(signedDocument, filename);
            return Verify(parsedDocument, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyCadesExternal(string signedDocumentFilename, string signedDocumentSignatureFilename, string filename, DateTime? verifyTime)
        {
            return VerifyCadesExternal(File.ReadAllBytes(signedDocumentFilename), File.ReadAllBytes(signedDocumentSignatureFilename), filename, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyCadesExternal(byte[] signedDocument, byte[] signedDocumentSignature, string filename, DateTime? verifyTime)
        {
            // Detached CMS: the content and signature bytes are passed separately to the native
            // parser.
            ParsedDocument parsedDocument = SelroLixNativeDLL.Instance.ProcessCadesExternal(signedDocument, signedDocumentSignature, filename);
            return Verify(parsedDocument, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyCadesInternal(string signedDocumentFilename, string filename, DateTime? verifyTime)
        {
            return VerifyCadesInternal(File.ReadAllBytes(signedDocumentFilename), filename, verifyTime);                        
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyCadesInternal(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            ParsedDocument parsedDocument = SelroLixNativeDLL.Instance.ProcessCadesInternal(signedDocument, filename);
            return Verify(parsedDocument, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyXades(string signedDocumentFilename, string filename , DateTime? verifyTime)
        {
            return VerifyXades(File.ReadAllBytes(signedDocumentFilename), filename, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyXades(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            ParsedDocument parsedDocument = SelroLixNativeDLL.Instance.ProcessXades(signedDocument, filename);
            return Verify(parsedDocument, verifyTime);
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyAsic(string signedDocumentFilename, string filename, DateTime? verifyTime)
        {
            return VerifyAsic(File.ReadAllBytes(signedDocumentFilename), filename, verifyTime);                        
        }

        /* verifyTime specifikuje cas pro zjisteni stavu certifikatu, pokud je null, neni v pozadavku uveden */
        public VerificationReport VerifyAsic(byte[] signedDocument, string filename, DateTime? verifyTime)
        {
            ParsedDocument parsedDocument = SelroLixNativeDLL.Instance.ProcessAsic(signedDocument, filename);
            return Verify(parsedDocument, verifyTime);
        }

        /// <summary>
        /// Shared request step for every format. A new client is created for each call, then closed
        /// on success or aborted on any exception, so no connection state survives between
        /// verifications.
        /// </summary>
        private VerificationReport Verify(ParsedDocument document, DateTime? verifyTime)
        {
            log.Debug("Parsed document: SCID=" + document.ScidBase64);
            log.Debug("Parsed document: SignedDataSummary=" + document.SignedDataSummaryBase64);
            log.Debug("Parsed document: SignedDataSummarySignature=" + document.SignedDataSummarySignatureBase64);

            // Built outside the try, so configuration errors (code 106) propagate without an Abort
            // because no client exists yet.
            CAVerifyClient ws = PrepareICAVerifyWSClient();
            VerifyResult result;
            VerificationReport returnValue;

            try
            {
                SplitVerifyRequirement request = new SplitVerifyRequirement();
                request.clientID = ConnectionParameters.ClientID;
				// A fresh 16-character hex ID for each request; see GenerateRequirementID.
				request.requirementID = GenerateRequirementID();
				request.dataSummary = document.SignedDataSummaryBase64;
				// The summary is sent as the Base64 text the parser produced, while the signature
				// and SCID are decoded to bytes. A FormatException from decoding aborts the client
				// through the general catch.
				request.signedDataSummary = Convert.FromBase64String(document.SignedDataSummarySignatureBase64);
				request.SCID = Convert.FromBase64String(document.ScidBase64);
                // The request's verifyTime is a plain DateTime, since it is assigned .Value and
                // formatted with "o", so the Specified flag is what marks the time as absent.
                if (verifyTime == null)
                    request.verifyTimeSpecified = false;
                else
                {
                    request.verifyTimeSpecified = true;
                    request.verifyTime = verifyTime.Value;
                }
					
                log.Info("Request: ClientID=" + (request.clientID ?? "null"));
				log.Info("Request: RequirementID=" + request.requirementID);
				// The "o" format writes the round-trip ISO 8601 form.
				log.Info("Request: VerifyTime=" + (request.verifyTimeSpecified ? request.verifyTime.ToString("o") : "null"));
				log.Info("Request: SCID=" + Convert.ToBase64String(request.SCID));
				log.Info("Request: DataSummary=" + request.dataSummary);
				log.Info("Request: SignedDataSummary=" + Convert.ToBase64String(request.signedDataSummary));

                result = ws.splitVerify(request);
                // Close runs before the signature check, so a later signature failure reaches the
                // general catch after the channel is already closed.
                ws.Close();

                // Skipped after DisableVerifyProtocolSignature; in that case the protocol text is
                // not logged either.
                if (_verifySinatureOfProtocol)
                {
                    VerifyProtocolSignature(result);
                    // The content is decoded as UTF-8 for the log only; the report keeps the raw
                    // bytes.
                    log.Info("Verification protocol: " + Environment.NewLine + Encoding.UTF8.GetString(result.signatureVerificationReport.content));
                }
                // The report carries the protocol bytes and their detached signature unchanged.
                returnValue = new VerificationReport(result.signatureVerificationReport.content, result.signatureVerificationReport.signature);
            }
            catch (FaultException<faultBean> wsex)
            {
                ws.Abort();
                log.Error("ICA Verify WS Exception");
                log.Error("VerifySigSvcWebServiceException: " + wsex.Message);
                throw MimeLix.FromNet("VerifySigSvcWebServiceException: " + wsex.Message, 107, wsex);
            }
            catch (Exception)
            {
                ws.Abort();
                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// Builds a BasicHttpBinding client from ConnectionParameters, validating them along the
        /// way; every configuration problem is reported as code 106.
        /// </summary>
        private CAVerifyClient PrepareICAVerifyWSClient()
        {
            if (ConnectionParameters == null)
            {
                log.Error("PrepareICAVerifyWSClient: ConnectionParameters not set.");
                throw MimeLix.FromNet("Nejsou nastaveny parametry připojení ke službě ověření podpisu.", 106, null);
            }

            if (ConnectionParameters.ServerURI == null || ConnectionParameters.ServerURI.Length == 0)
            {
                log.Error("PrepareICAVerifyWSClient: Server URI is not set.");
                throw MimeLix.FromNet("V parametrech připojení není nastavena URL serveru.", 106, null);
            }
            log.Debug("ConnectionParameters.ServerURI = " + ConnectionParameters.ServerURI);
            log.Debug("ConnectionParameters.ServerPort = " + (ConnectionParameters.ServerPort.HasValue ? ConnectionParameters.ServerPort.Value.ToString() : "null"));

            // UriBuilder treats a URI without a scheme as http. Example: an https ServerURI
            // without a port plus ServerPort 8443 yields the same URI with port 8443; without
            // ServerPort the URI's own port, or the scheme default (443 for https), is kept.
            UriBuilder uriBuilder = new UriBuilder(ConnectionParameters.ServerURI);
            if (ConnectionParameters.ServerPort != null)
                uriBuilder.Port = ConnectionParameters.ServerPort.Value;

            log.Info("WS Endpoint address: " + uriBuilder.Uri.ToString());
            EndpointAddress address = new EndpointAddress(uriBuilder.Uri);
            BasicHttpBinding bind = new BasicHttpBinding();

            // Transport security is required for SOAP messages over HTTP to use client
            // certificate or HTTP Basic Authentication.
            if (uriBuilder.Uri.Scheme == "http")
            {
                bind.Security.Mode = BasicHttpSecurityMode.None;
            }
            else if (uriBuilder.Uri.Scheme == "https")
            {
                // Transport mode means HTTPS, using the credential type chosen below.
                bind.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                log.Error("PrepareICAVerifyWSClient: Unknown or unsupported scheme in URL \"" + uriBuilder.Uri + "\".");
                throw MimeLix.FromNet("Neznámé nebo nepodporované schéma v URL \"" + uriBuilder.Uri + "\". Podporovány jsou pouze HTTP nebo HTTPS.", 106, null);
            }

            // Setup client authentication
            log.Debug("ConnectionParameters.AuthenticationMethod = " + ConnectionParameters.AuthenticationMethod);
            // The credential type is set on the binding and the credentials on the client in two
            // separate passes, because the credentials can only be attached once the client
            // exists; the two if-chains must stay in step.
            if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.Certificate)
            {
                // With auto-renewal on, the certificate is fetched for every request, so a renewed
                // certificate is used without reconstructing ICAVerify; this fetch also refreshes
                // AlertIRC.
                if (_autoRenew)
                {
                    ConnectionParameters.ClientCertificate = GetAuthCertIRC();
                }

                if (ConnectionParameters.ClientCertificate == null)
                {
                    log.Error("PrepareICAVerifyWSClient: Client certificate is not set.");
                    throw MimeLix.FromNet("Není nastaven certifikát pro autentizaci požadavku.", 106, null);
                }

                bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                log.Info("Client certificate (Subject: " + ConnectionParameters.ClientCertificate.Subject + ", Issuer: " + ConnectionParameters.ClientCertificate.Issuer + ")");

            }
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
            {
                // Both the user name and the password must be non-empty; null and "" are treated
                // alike.
                if (ConnectionParameters.UserName == null || ConnectionParameters.UserName.Length == 0)
                {
                    log.Error("PrepareICAVerifyWSClient: User name is not set.");
                    throw MimeLix.FromNet("Není nastaveno jméno uživatele pro autentizaci požadavku.", 106, null);
                }
                if (ConnectionParameters.Password == null || ConnectionParameters.Password.Length == 0)
                {
                    log.Error("PrepareICAVerifyWSClient: Password is not set.");
                    throw MimeLix.FromNet("Není nastaveno heslo pro autentizaci požadavku.", 106, null);
                }

                bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            }
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.None)
            {
                bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }
            else
            {
                // Reached only for an enum value outside the three handled cases, such as an
                // integer cast to AuthenticationMethod.
                log.Error("PrepareICAVerifyWSClient: Invalid value of the ConnectionParameters.AuthenticationMethod property.");
                throw MimeLix.FromNet("Neplatná hodnota položky ConnectionParameters.AuthenticationMethod.", 106, null);
            }

            CAVerifyClient client = new CAVerifyClient(bind, address);

            if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.Certificate)
            {
                // Attaches the certificate checked above; for None, nothing is attached.
                client.ClientCredentials.ClientCertificate.Certificate = ConnectionParameters.ClientCertificate;
            }
            else if (ConnectionParameters.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
            {
                client.ClientCredentials.UserName.UserName = ConnectionParameters.UserName;
                client.ClientCredentials.UserName.Password = ConnectionParameters.Password;
            }


            return client;
        }

        /// <summary>
        /// The protocol bytes are the content and the signature is decoded as a detached SignedCms.
        /// CheckSignature(false) verifies the signature and also validates the signer certificates.
        /// Only CryptographicException is mapped to code 108.
        /// </summary>
        private void VerifyProtocolSignature(VerifyResult result)
        {
            // Verify signature of the protocol
            try
            {
                ContentInfo contentInfo = new ContentInfo(result.signatureVerificationReport.content);
                SignedCms signedCms = new SignedCms(contentInfo, true);
                signedCms.Decode(result.signatureVerificationReport.signature);
                
                // Only the first signer is logged; CheckSignature still covers every signer.
                log.Info("Protocol signature verification, signed by [Subject: " + signedCms.SignerInfos[0].Certificate.Subject + ", Issuer: " + signedCms.SignerInfos[0].Certificate.Issuer + "]");
                signedCms.CheckSignature(false);
            }
            catch (CryptographicException ex)
            {
                log.Error("The signature of verification protocol is invalid.", ex); 
                throw MimeLix.FromNet("Podpis verifikačního protokolu je neplatný.", 108, ex);
            }
        }



        #region Generovani ID pro kazdy request
        /// <summary>
        /// Returns 16 lowercase hex characters built from 8 bytes of a cryptographic random
        /// generator; for example, bytes 0x0A and 0xFF contribute "0aff".
        /// </summary>
        private static string GenerateRequirementID()
        {
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())          
            {
                Byte[] byteArray = new byte[8];
                rng.GetBytes(byteArray);

                StringBuilder hex = new StringBuilder(byteArray.Length * 2);
                foreach (byte b in byteArray)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }

        }
        #endregion


        /// <summary>
        /// Once called, no later Verify on this instance checks or logs the protocol signature, and
        /// nothing turns the check back on.
        /// </summary>
        internal void DisableVerifyProtocolSignature()
        {
            _verifySinatureOfProtocol = false;
        }

        /// <summary>
        /// Returns null when renewal is off. Otherwise it asks the renew client for the current
        /// certificate and then reads the status codes: AlertIRC is replaced when either code is
        /// non-zero and cleared when both are zero.
        /// </summary>
        internal X509Certificate2 GetAuthCertIRC()
        {
            if (!_autoRenew)
            {
                return null;
            }

            // The status codes are read after this call so that they describe this fetch.
            X509Certificate2 cert = RenewClientNativeDLL.Instance.GetAuthCert();

            if (RenewClientNativeDLL.Instance.IRC_Alert != (int)AlertIRC.AlertState.IRC_ALERT_NONE || RenewClientNativeDLL.Instance.IRC_Error != (int)AlertIRC.ErrorState.IRC_ERROR_SUCCESS)
            {
                AlertIRC = new AlertIRC(RenewClientNativeDLL.Instance.IRC_Alert, RenewClientNativeDLL.Instance.IRC_Error);
            }
            else
            {
                AlertIRC = null;
            }

            return cert;
        }
        /// <summary>
        /// Runs one renewal check through the native renew client and returns its result; returns
        /// false when renewal is off or on any exception.
        /// </summary>
        internal bool CheckAndRenewCertificate()
        {
            try
            {
                if (_autoRenew)
                {
                    bool renewSuccess = RenewClientNativeDLL.Instance.CheckAndRenewCert();
                    if (RenewClientNativeDLL.Instance.IRC_Alert != (int)AlertIRC.AlertState.IRC_ALERT_NONE || RenewClientNativeDLL.Instance.IRC_Error != (int)AlertIRC.ErrorState.IRC_ERROR_SUCCESS)
                    {
                        AlertIRC = new AlertIRC(RenewClientNativeDLL.Instance.IRC_Alert, RenewClientNativeDLL.Instance.IRC_Error);
                    }
                    else
                    {
                        AlertIRC = null;
                    }

                    return renewSuccess;
                }

                return false;

            }
            catch (Exception ex)
            {
                // On failure, AlertIRC is set only if a native code is non-zero; when both are
                // zero, the previous AlertIRC stays as it was.
                if (RenewClientNativeDLL.Instance.IRC_Alert != (int)AlertIRC.AlertState.IRC_ALERT_NONE || RenewClientNativeDLL.Instance.IRC_Error != (int)AlertIRC.ErrorState.IRC_ERROR_SUCCESS)
                {
                    AlertIRC = new AlertIRC(RenewClientNativeDLL.Instance.IRC_Alert, RenewClientNativeDLL.Instance.IRC_Error);
                }
                log.Error("CheckAndRenewCertificate() failed", ex);
                return false;
            }
        }
    }
}
