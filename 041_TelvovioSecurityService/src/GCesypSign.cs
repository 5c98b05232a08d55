/*
 * Signs and validates documents through a remote HTTP signing service, choosing by signature type
 * between sending the whole file, building a PDF or CMS signature locally with SecureBlackbox
 * while only the digest is signed remotely, or requesting a bare timestamp. Each request is tagged
 * with a fresh GUID. In synchronous configuration the signed bytes come back in the HTTP response;
 * otherwise the code waits for a JSON result file named by that GUID in the working directory and
 * then deletes the transaction directory. SignFile and ValidatePdf set the operation start and
 * total timeout, and every later remote call takes its remaining budget from them. The GUID of the
 * last request is kept in a field so the local-signing paths can report it, and the seal
 * certificate is cached statically across instances.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using nsoftware.SecureBlackbox;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// SignFile, ValidatePdf and GetSignedHash overwrite the timing fields and the last operation
    /// id on every call, so overlapping operations on one instance would share them.
    /// </summary>
    public class GCesypSign : GSBBObject
    {
        #region Class data

        /// <summary>
        /// Supplies the service URL, client id, system id, login, password bytes, working directory
        /// and the Synchronous and SendWholeFile switches that are read throughout the class.
        /// </summary>
        private readonly GCesypConfiguration Configuration;
        /// <summary>
        /// Seal certificate shared by every instance in the process. CheckCesypCertificateInfo
        /// fills it on first need, and nothing in this class refreshes it afterwards.
        /// </summary>
        static GCertificateInfoDTO CesypCertificateInfo;


        // Operation start - calculating timeout and logging
        private DateTime m_OperationStart;
        /// <summary>
        /// GUID of the most recent sign or validate request. GetSignedHash and ValidatePdf write
        /// it, and the paths that sign locally copy it out as their operationId.
        /// </summary>
        private Guid m_OperationId;

        // 30 seconds default timeout if user does not define other
        private int m_TimeoutMs = (1000 * 30);

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the configuration without checking it; the second log line prints the
        /// configuration through its string form.
        /// </summary>
        public GCesypSign(GCesypConfiguration configuration, IGDocConvLog logger) : base(logger)
        {
            Configuration = configuration;
            Logger.WriteLn("CESYP configuration:");
            Logger.WriteLn("{0}", configuration);
        }

        #endregion

        /// <summary>
        /// Builds a handler that allows TLS 1.0 through 1.3. Each caller owns the handler and
        /// disposes it together with its HttpClient; only the hash-signing request adds a
        /// certificate validation callback on top.
        /// </summary>
        HttpClientHandler GetHttpClientHandler()
        {
            HttpClientHandler handler = new HttpClientHandler();
            handler.SslProtocols = System.Security.Authentication.SslProtocols.Tls
                | System.Security.Authentication.SslProtocols.Tls11
                | System.Security.Authentication.SslProtocols.Tls12
                | System.Security.Authentication.SslProtocols.Tls13;

            return handler;
        }

        #region Static Methods 

        /// <summary>
        /// Signs test. From this password is sent to CESYP service 
        /// </summary>
        /// <param name="password"></param>
        /// <param name="certificateThumbprint"></param>
        public static byte[] GetHashedPassword(string password, string certificateThumbprint, string certificatePassword)
        {
            // Every failure, including the certificate-not-found exception thrown below, is
            // rewrapped as a password-signing failure, so callers always see that one error code.
            try
            {
                // The certificate is looked up by thumbprint. Both the store and the certificate
                // are disposed as soon as signing ends.
                using (var certStore = new GCertStore())
                using (var privateCertificate = certStore.GetMyCertByTPrint(certificateThumbprint))
                {
                    if (privateCertificate == null) throw new GException(GERRC_MSG.GERRC_ClientCertificateNotFound, GERMSG.GERMSG_ClientCertificateNotFound, certificateThumbprint);

                    // A PIN is applied only when one is given; otherwise the key is used as the
                    // store provides it.
                    if(!certificatePassword.IsNullOrEmpty())
                    {
                        privateCertificate.SetKeyExchangePin(certificatePassword);
                    }

                    // The password is encoded as ASCII, so any character outside ASCII becomes the
                    // encoder's replacement byte before signing.
                    byte[] textBytes = Encoding.ASCII.GetBytes(password);
                    // Signs a SHA-256 digest of the password bytes with RSA and PKCS#1 padding,
                    // and returns the raw signature bytes.
                    return new GRSASupport(null).SignDataOrHash(textBytes, privateCertificate, GSecServiceCommon.RSAdSubalgorithmEnum.PKCS1, GHashAlgEnum.SHA256, false);
                }
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypAuthPasswordSigningFailed, GERMSG.GERMSG_CesypAuthPasswordSigningFailed, ex);
            }

        }

        /// <summary>
        /// Fetches the seal certificate from the service under a fresh request GUID and wraps the
        /// returned bytes in a DTO. Both a null body and any transport error end in a
        /// public-key-getting failure.
        /// </summary>
        public GCertificateInfoDTO GetSealCertificate(int timeoutMs)
        {
            try
            {

                using (var httpHandler = GetHttpClientHandler())
                using (var httpClient = new HttpClient(httpHandler))
                {
                    // This timeout bounds only this one HTTP exchange; callers pass what is left
                    // of the operation budget, minus a reserve.
                    httpClient.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
                    httpClient.BaseAddress = new Uri(Configuration.Url);
                    CesypSignDocumentClient apiClient = new CesypSignDocumentClient(Configuration.Url, Configuration.XIbmClientId, httpClient, Logger);

                    var guid = Guid.NewGuid();

                    Logger.WriteLn("Get public key. Operation ID: {0}", guid.ToString());
                    // Blocks on the async call. The login is passed twice, once as the user and
                    // again as the last string argument, and certificate id _1 is the same one the
                    // signing requests use.
                    var result = apiClient.GetPublicKeyAsync(
                        guid,
                        Configuration.SystemId,
                        Configuration.UserLogin,
                        Configuration.HashedPassword,
                        CertificateId._1,
                        Configuration.UserLogin,
                        true).GetAwaiter().GetResult();

                    if (result.Content != null)
                    {
                        Logger.WriteLn("Content lenght: {0}", result.Content.Length);
                        // The body is handed to the DTO constructor as certificate data, and the
                        // flags mark the result as a seal of this web service type.
                        return new GCertificateInfoDTO(result.Content) { IsCesypSeal = true, SgnWebServiceType = GSgnWebserviceType.Cesyp };
                    }
                    else
                    {
                        // An empty response body counts as a failure; the catch below rewraps this
                        // exception as well.
                        throw new GException(GERRC_MSG.GERRC_CesypCertificateNotDetectedFromResponse, GERMSG.GERMSG_CesypCertificateNotDetectedFromResponse);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypPublicKeyGettingFailed, GERMSG.GERMSG_CesypPublicKeyGettingFailed, ex);
            }

        }

        /// <summary>
        /// Sends a request to sign certificate
        /// </summary>
        /// <param name="signedHash">In case of synchronous scenario this variable holds signed hash</param>
        /// <returns>AsyncGUID</returns>
        internal Guid SendSignAsyncRequest(byte[] fileToSign, string fileName,
            SignatureType signType,
            bool addTs,
            int timeoutMs,
            out byte[] signedFile)
        {
            // Stays null unless the service runs synchronously, in which case it receives the
            // signed file from the response.
            signedFile = null;

            try
            {

                using (var httpHandler = GetHttpClientHandler())
                using (var httpClient = new HttpClient(httpHandler))
                {
                    httpClient.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
                    httpClient.BaseAddress = new Uri(Configuration.Url);
                    CesypSignDocumentClient apiClient = new CesypSignDocumentClient(Configuration.Url, Configuration.XIbmClientId, httpClient, Logger);

                    // Object type _2 goes with Content here, whereas the hash request pairs _1
                    // with Hash. The signature type mapping also reports whether only a timestamp
                    // is wanted.
                    DataForSigningDTO requestBody = new DataForSigningDTO()
                    {
                        FileName = fileName,
                        CertificateId = DataForSigningDTOCertificateId._1,
                        ObjectType = DataForSigningDTOObjectType._2,
                        Content = fileToSign,
                        SignatureType = GetSignatureType(signType, out bool bOnlyTimestamp),
                        WithTS = false,
                        Synchronous = Configuration.Synchronous ? 1 : 0,
                        RequestType = DataForSigningDTORequestType._0
                    };

                    // Timestamp-only types force WithTS on and use request type _3, the same
                    // pairing the hash request uses for timestamps; other types add a timestamp
                    // only when the caller asked for one. Example: CAdES_Timestamp maps to CAdES
                    // with request type _3 and WithTS true, whatever addTs says.
                    if (bOnlyTimestamp)
                    {
                        requestBody.WithTS = true;
                        requestBody.RequestType = DataForSigningDTORequestType._3;
                    }
                    else
                    {
                        requestBody.WithTS = addTs;
                        requestBody.RequestType = DataForSigningDTORequestType._0;
                    }

                    // This GUID is sent with the request and becomes the key under which an
                    // asynchronous result file is later looked for.
                    var guid = Guid.NewGuid();

                    Logger.WriteLn("Sign document. Operation ID: {0}", guid.ToString());
                    var result = apiClient.SignDocumentAsync(
                        requestBody,
                        guid,
                        Configuration.SystemId,
                        Configuration.UserLogin,
                        Configuration.HashedPassword).GetAwaiter().GetResult();
                    // In asynchronous mode the response content is ignored and signedFile stays
                    // null, so the caller must wait on the returned GUID.
                    if (Configuration.Synchronous)
                    {
                        signedFile = result.Content;
                    }
                    return guid;
                }
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypSigningFilesFailed, GERMSG.GERMSG_CesypSigningFilesFailed, ex);
            }
        }

        /// <summary>
        /// Sends a request to validate PDF
        /// </summary>
        /// <param name="fileToSign"></param>
        /// <param name="fileName"></param>
        /// <param name="timeoutMs"></param>
        /// <returns></returns>
        internal Guid SendValidatePdfAsyncRequest(byte[] fileToSign, string fileName, int timeoutMs)
        {
            // Sends the PDF for validation and returns only the request GUID. The validation
            // result is read not from this response but from the result file that appears later
            // for that GUID.
            try
            {
                using (var httpHandler = GetHttpClientHandler())
                using (var httpClient = new HttpClient(httpHandler))
                {
                    httpClient.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
                    httpClient.BaseAddress = new Uri(Configuration.Url);
                    CesypSignDocumentClient apiClient = new CesypSignDocumentClient(Configuration.Url, Configuration.XIbmClientId, httpClient, Logger);

                    DataForPdfValidationDTO requestBody = new DataForPdfValidationDTO()
                    {
                        FileName = fileName,
                        Content = fileToSign
                    };
                    

                    var guid = Guid.NewGuid();

                    Logger.WriteLn("Validating document. Operation ID: {0}", guid.ToString());
                    var result = apiClient.ValidateSignedDocumentAsync(
                        requestBody,
                        guid,
                        Configuration.SystemId,
                        Configuration.UserLogin,
                        Configuration.HashedPassword).GetAwaiter().GetResult();
                    return guid;
                }
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypValidatePdfRequestFailed, GERMSG.GERMSG_CesypSigningFilesFailed, ex);
            }
        }

        /// <summary>
        /// https://stackoverflow.com/questions/63421006/the-underlying-connection-was-closed-could-not-establish-trust-relationship-fo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        bool ServerCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Accepts the server only when it presents a certificate and the platform's chain and
            // name checks reported no error. Any other case is logged and refused, which makes the
            // HTTP call fail.
            if (certificate == null)
                return false;

            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                return true;

            Logger.WriteLn("SSL/TLS client errors: {0}", sslPolicyErrors);
            return false;
        }

        /// <summary>
        /// Sends a request to sign certificate
        /// </summary>
        /// <param name="signedHash">In case of synchronous scenario this variable holds signed hash</param>
        /// <returns>AsyncGUID</returns>
        internal Guid SendSignAsyncRequest(string hashToSign, bool isTimestamp, string fileName, int timeoutMs, byte[] hashedPassword, out byte[] signedHash)
        {
            // Unlike the file request, this one takes the password bytes from the caller and
            // checks the server certificate through the callback above.
            signedHash = null;

            try
            {

                Logger.WriteLn("Creating http client");

                using (var httpHandler = GetHttpClientHandler())
                {
                    // The callback must be set before the handler sends its first request, because
                    // the handler rejects property changes after that.
                    httpHandler.ServerCertificateCustomValidationCallback = ServerCertificateValidationCallback;

                    using (var httpClient = new HttpClient(httpHandler))
                    {
                        Logger.WriteLn("Timeout: {0} ms", timeoutMs);
                        httpClient.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
                        httpClient.BaseAddress = new Uri(Configuration.Url);
                        CesypSignDocumentClient apiClient = new CesypSignDocumentClient(Configuration.Url, Configuration.XIbmClientId, httpClient, Logger);

                        // The hash travels as a string with no content and object type _1, and the
                        // signature type is always PAdES. A timestamp request switches WithTS on
                        // and uses request type _3.
                        DataForSigningDTO requestBody = new DataForSigningDTO()
                        {
                            FileName = fileName,
                            CertificateId = DataForSigningDTOCertificateId._1,
                            ObjectType = DataForSigningDTOObjectType._1,
                            Hash = hashToSign,
                            Content = null,
                            SignatureType = DataForSigningDTOSignatureType.PAdES,
                            WithTS = isTimestamp,
                            Synchronous = Configuration.Synchronous ? 1 : 0,
                            RequestType = isTimestamp ? DataForSigningDTORequestType._3 : DataForSigningDTORequestType._0
                        };

                        var guid = Guid.NewGuid();

                        Logger.WriteLn("Sending file to CESYP (sign async). Operation ID: {0}", guid.ToString());
                        var result = apiClient.SignDocumentAsync(
                            requestBody,
                            guid,
                            Configuration.SystemId,
                            Configuration.UserLogin,
                            hashedPassword).GetAwaiter().GetResult();
                        // In synchronous mode the signature is logged in hex and returned through
                        // the out parameter; otherwise it stays null and GetSignedHash waits for
                        // the result file.
                        if (Configuration.Synchronous)
                        {
                            signedHash = result.Content;
                            Logger.WriteLn("signed hash [{0}]", GSecServiceCommon.BytesToHexaString(signedHash));
                        }
                        return guid;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the underlying error before wrapping it, so the detail survives even when
                // callers report only the outer code.
                Logger.WriteLn(ex);
                throw new GException(GERRC_MSG.GERRC_CesypSigningHashFailed, GERMSG.GERMSG_CesypSigningFilesFailed, ex);
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sign the whehole file with Cesyp
        /// </summary>
        /// <param name="fileToSign">Bytes to sign</param>
        /// <param name="fileName">Name of file</param>
        /// <param name="signType">Signature type</param>
        /// <param name="certificate">Certificate (not used)</param>
        /// <param name="signingTimeUtc">Signing time</param>
        /// <param name="signReason">Reason</param>
        /// <param name="signatureName">Signature name</param>
        /// <param name="isFiction"></param>
        /// <param name="authorName"></param>
        /// <param name="tsConfig"></param>
        /// <param name="visualSignCfg"></param>
        /// <param name="visualSignText"></param>
        /// <param name="timeoutMs">Total timeout for whole sign operation</param>
        /// <param name="hashAlg"></param>
        /// <returns>Signed file</returns>
        public byte[] SignFile(byte[] fileToSign,
            string fileName,
            SignatureType signType,
            GCertificateInfoDTO certificate,
            System.DateTime signingTimeUtc,
            string signReason,
            string signatureName,
            bool isFiction,
            string authorName,
            GTimeStampInfo tsConfig,
            GPdfVisualSignConfig visualSignCfg,
            GVisualSgnText visualSignText,
            int timeoutMs,
            out Guid operationId,
            GHashAlgEnum hashAlg = GHashAlgEnum.SHA512)
        {
            // These two fields start the shared budget. Every later GetRemainingTimeout call and
            // both wait methods measure against this start time and this total.
            m_OperationStart = DateTime.Now;
            m_TimeoutMs = timeoutMs;

            //we know only SHA512
            if (tsConfig != null && tsConfig.HashAlg != GHashAlgEnum.SHA512)
            {
                Logger.WriteLn("Incorrect hash algorithm for TS ({0}), changing to SHA-512", tsConfig.HashAlg);
                tsConfig.HashAlg = GHashAlgEnum.SHA512;
            }
            // Any requested digest is overridden, so both hashAlg and the timestamp configuration
            // end up as SHA-512; the caller's tsConfig object is changed in place.
            if (hashAlg != GHashAlgEnum.SHA512)
            {
                Logger.WriteLn("Incorrect hash algorithm ({0}), changing to SHA-512", hashAlg);
                hashAlg = GHashAlgEnum.SHA512;
            }

            // All branches receive the checked value, not the raw argument.
            DateTime signingTime = GSecServiceCommon.CheckUtcSigningTime(signingTimeUtc, Logger);

            byte[] fileSigned;
            // PDF types are signed locally with only the digest sent out, unless SendWholeFile is
            // set. P7S builds CMS locally, TST returns a bare timestamp token, and every other
            // type, such as CAdES or XAdES, sends the whole file to the service.
            switch (signType)
            {
                case SignatureType.PAdES_Basic:
                case SignatureType.PAdES_Enhanced:
                case SignatureType.PDF_Simple:
                    fileSigned = SignPdf(fileToSign, fileName, certificate, signingTime, signReason, signatureName, isFiction, authorName, tsConfig, visualSignCfg, visualSignText, out operationId, hashAlg);
                    break;
                case SignatureType.P7S:
                    fileSigned = CreateP7s(fileToSign, certificate, signingTime, out operationId, hashAlg);
                    break;
                case SignatureType.TST:
                    fileSigned = CreateTimestamp(fileToSign, fileName, out operationId, hashAlg);
                    break;

                default:
                    // tsConfig is only tested for null downstream, so its presence alone asks for
                    // a timestamp.
                    fileSigned = SignWholeFile(fileToSign, fileName, tsConfig, signType, out operationId);
                    break;
            }
            return fileSigned;
        }
        /// <summary>
        /// Maps a signature type to the extension of its output file; unlisted types fall back to
        /// ".p7s". sourceFileExt is read only for DocumentTimestamp, so it must be non-null for
        /// that type.
        /// </summary>
        public static string GetFileExtensionForSignatureType(string sourceFileExt, SignatureType sgnType)
        {
            string ext = "";
            switch (sgnType)
            {
                case Service.SignatureType.PDF_Simple:
                case Service.SignatureType.PAdES_Basic:
                case Service.SignatureType.PAdES_Enhanced:
                case Service.SignatureType.PAdES_Timestamp: ext = ".pdf"; break;

                case Service.SignatureType.ASiC_CAdES: ext = ".asics"; break;
                case Service.SignatureType.ASiC_Timestamp: ext = ".asics"; break;
                case Service.SignatureType.ASiC_XAdES: ext = ".asice"; break;
                case Service.SignatureType.CAdES: ext = ".p7m"; break;
                case Service.SignatureType.CAdES_Timestamp: ext = ".p7m"; break;
                case Service.SignatureType.DocumentTimestamp:
                    // Example: ".Pdf" is trimmed to "Pdf", upper-cased to "PDF" and yields ".pdf",
                    // while "docx" yields ".tst".
                    if (sourceFileExt.TrimStart(new char[] { '.' }).ToUpper() == "PDF")
                    {
                        ext = ".pdf"; break;
                    }
                    else
                    {
                        ext = ".tst"; break;
                    }
                case Service.SignatureType.EML: ext = ".eml"; break;
                case Service.SignatureType.P7S: ext = ".p7s"; break;
                case Service.SignatureType.XAdES: ext = ".xml"; break;
                case Service.SignatureType.XML_Simple: ext = ".xml"; break;
                default:
                    ext = ".p7s"; break;
            }
            return ext;
        }
        #region Internal methods (have to be public for testing)

        /// <summary>
        /// Sign whole file
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="operationId"></param>
        /// <returns></returns>
        byte[] SignWholeFile(byte[] stream, string filename,
            GTimeStampInfo tsConfig,
            SignatureType signType,
            out Guid operationId)
        {
            // Sends the whole file with whatever budget remains. In synchronous mode the response
            // already holds the signed bytes; otherwise the code waits for the result file of the
            // returned GUID, bounded by the same total budget.
            byte[] signedContent;
            operationId = SendSignAsyncRequest(stream, filename, signType, tsConfig != null, GetRemainingTimeout(), out signedContent);
            if (!Configuration.Synchronous)
            {
                signedContent = WaitForSignedContent(operationId);
            }

            return signedContent;
        }

        /// <summary>
        /// Takes array of bytes (stream to be signed) and returns TimestampValidation certificate
        /// </summary>
        /// <param name="fileToSign"></param>
        /// <returns></returns>
        internal byte[] CreateTimestamp(byte[] fileToSign, string filename, out Guid operationId, GHashAlgEnum hashAlg = GHashAlgEnum.SHA512)
        {
            // Hashes the input locally with the requested algorithm and sends only the digest to
            // the service as a timestamp request; the token from the reply is returned unchanged.
            try
            {
                GTStamp stamper = new GTStamp();
                byte[] hash = stamper.GetHash(fileToSign, hashAlg);

                // With a null timestamp config, the file name sent is the filename argument or, if
                // that is empty, the default inside GetTimestamp. The server result and failure
                // outputs are not inspected.
                GetTimestamp(null, hash, filename, out int serverResult, out int failureInfo, out byte[] replyCMS);

                // The GetSignedHash call beneath GetTimestamp set m_OperationId, so it names the
                // request that produced this token.
                operationId = m_OperationId;
                return replyCMS;
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypCreateTimestampFailed, GERMSG.GERMSG_CesypCreateTimestampFailed, ex);
            }
        }

        /// <summary>
        /// Calls SigningPCG Cesyp method to sign provided file
        /// </summary>
        /// <param name="fileToSign"></param>
        /// <param name="signedFile"></param>
        /// <returns></returns>
        internal byte[] CreateP7s(byte[] fileToSign, GCertificateInfoDTO certificate, 
            DateTime signingTimeUtc,
            out Guid operationId,
            GHashAlgEnum hashAlg = GHashAlgEnum.SHA512)
        {
            try
            {
                // Only the seal's certificate is loaded, with an empty password, while signing
                // itself goes through the external sign event that asks the service.
                Certificatemanager certManager = new Certificatemanager();
                GSecServiceCommon.SetSBBLicenseKey(certManager);

                // Holds one second back from the remaining budget for the certificate download so
                // the signing request still has time; a cached or caller-supplied certificate
                // skips the download.
                GCertificateInfoDTO seal = CheckCesypCertificateInfo(certificate, GetRemainingTimeout()-1000);
                certManager.ImportCert(seal.RawData, "");
                Logger.WriteLn("Certificate: {0}", certManager.Certificate.Fingerprint);
                Cadessigner cadesSigner = new nsoftware.SecureBlackbox.Cadessigner();
                GSecServiceCommon.SetSBBLicenseKey(cadesSigner);
                cadesSigner.InputBytes = fileToSign;
                // The claimed signing time is passed as the DateTime's default string form, which
                // depends on the current culture.
                cadesSigner.ClaimedSigningTime = signingTimeUtc.ToString();
                cadesSigner.SigningCertificate = certManager.Certificate;
                cadesSigner.HashAlgorithm = GSecServiceCommon.HashAlgToOid(hashAlg);
                Logger.WriteLn("hash oid: {0}", cadesSigner.HashAlgorithm);

                // The handler must be attached before SignExternal, which raises the event with
                // the data to sign and embeds whatever signature the handler hands back.
                cadesSigner.OnExternalSign += L_CadesSigner_OnExternalSign;
                Logger.WriteLn("Creating external signature");
                cadesSigner.SignExternal(1, true);

                operationId = m_OperationId;
                return cadesSigner.OutputBytes;
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypSigningP7sFailed, GERMSG.GERMSG_CesypSigningP7sFailed, ex);
            }
        }

        /// <summary>
        /// Converts the hex string from the event to bytes, has the service sign them under the
        /// fixed name file.dat, and hands the signature back as hex. It passes the full operation
        /// timeout rather than the remaining one.
        /// </summary>
        private void L_CadesSigner_OnExternalSign(object sender, CadessignerExternalSignEventArgs e)
        {
            try
            {
                byte[] hexBytes = GSecServiceCommon.HexaStringToBytes(e.Data);
                byte[] signResult = GetSignedHash("file.dat", false, hexBytes, m_TimeoutMs, null, string.Empty);
                e.SignedData = GSecServiceCommon.BytesToHexaString(signResult);
                Logger.WriteLn("{0}", e.SignedData);
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypSigningFailed, GERMSG.GERMSG_CesypSigningFailed, ex);
            }
        }

        /// <summary>
        /// Validate the PDF file
        /// </summary>
        /// <param name="pdfFile"></param>
        /// <param name="filename"></param>
        /// <param name="timeoutMs"></param>
        /// <param name="operationId"></param>
        /// <returns></returns>
        public ResultDataDTO ValidatePdf(byte[] pdfFile,
            string filename,
            int timeoutMs,
            out Guid operationId)
        {
            // These checks run before the budget starts and throw outside the wrapping catch, so
            // they surface as plain argument errors.
            if (pdfFile == null) throw new GArgumentNullException(nameof(pdfFile));
            if (filename == null) throw new GArgumentNullException(nameof(filename));
            if (Configuration == null) throw new GArgumentNullException(nameof(Configuration));

            try
            {
                // Resets the shared start time and total budget. The request gets the full
                // timeoutMs, and the wait afterwards is bounded by whatever time the request left.
                m_OperationStart = DateTime.Now;
                m_TimeoutMs = timeoutMs;

                // asking for validation asynchronously
                operationId = m_OperationId = SendValidatePdfAsyncRequest(pdfFile, filename, timeoutMs);

                // wait for result json file created by callback
                return WaitForPdfValidationResult(m_OperationId);
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypValidatePdfFailed, GERMSG.GERMSG_CesypValidatePdfFailed, ex);
            }
        }

        /// <summary>
        /// Sigs pdf file with three properties
        /// TSA - Timestamp server
        /// CFG - Configuration of PDF signature
        /// RPT - Remote Protocol
        /// </summary>
        /// <param name="fileToSign"></param>
        /// <param name="filename"></param>
        /// <param name="certificate">Certificate</param>
        /// <param name="signingTimeUtc">UTC signing time</param>
        /// <param name="signReason">Sign Reason</param>
        /// <param name="signatureName">Signature name.
        /// Empty if signature names are incrementable
        /// Computer name - if $COMPUTERNAME is used. Environment name is specified by $
        /// </param>
        /// <param name="isFiction">Fiction</param>
        /// <param name="authorName">Author name</param>
        /// <param name="hashAlg">Hash algorithm</param>
        /// <returns></returns>
        internal byte[] SignPdf(byte[] fileToSign,
            string filename,
            GCertificateInfoDTO certificate,
            DateTime signingTimeUtc,
            string signReason,
            string signatureName,
            bool isFiction,
            string authorName,
            GTimeStampInfo tsConfig,
            GPdfVisualSignConfig visualSignCfg,
            GVisualSgnText visualSignText,
            out Guid operationId,
            GHashAlgEnum hashAlg = GHashAlgEnum.SHA512)
        {
            byte[] signedFile = null;
            try
            {
                //sjednoznačnit algoritmy na SHA512
                if (tsConfig != null && tsConfig.HashAlg != hashAlg)
                {
                    // Aligns the timestamp digest with the signature digest so both use the same
                    // algorithm; this changes the caller's tsConfig object.
                    Logger.WriteLn("Changing hash algorithm for timestamp from {0} to {1}", tsConfig.HashAlg, hashAlg);
                    tsConfig.HashAlg = hashAlg;
                }

                // With SendWholeFile the local PDF handling is skipped, and the service signs the
                // document as PAdES_Enhanced under a fixed file name, whatever PDF type was
                // requested.
                if (Configuration.SendWholeFile)
                {
                    signedFile = SignWholeFile(fileToSign, "filename.pdf", tsConfig, SignatureType.PAdES_Enhanced, out operationId);
                }
                else
                {
                    // The document is edited in a memory stream and the signature is added
                    // locally. Only the document digest goes to the service through OnRemoteSign,
                    // and, when there is a timestamp config, the timestamp digest goes through
                    // GetTimestamp.
                    using (GMemoryFileStreamer streamer = new GMemoryFileStreamer(fileToSign))
                    {
                        Logger.WriteLn("Opening TElPDFDocument document");
                        using (GTElPDFDocument doc = new GTElPDFDocument(streamer.Stream, Logger)) //open input file
                        {
                            Logger.WriteLn("Adding signature to document");
                            if (tsConfig != null)
                            {
                                // Routes timestamp fetching to GetTimestamp, which asks the
                                // service for the token.
                                tsConfig.SetupGetTSExternal(GetTimestamp);
                            }

                            // Arguments are evaluated left to right, so the certificate is
                            // resolved first and GetRemainingTimeout is read again afterwards.
                            // Example: 30000 ms total, 2000 ms already spent and a 4000 ms
                            // download give the certificate 27000 ms and the signing step about
                            // 24000 ms.
                            GPdfSignSupport.AddPdfSignature(filename, doc.PdfDocument, 
                                CheckCesypCertificateInfo(certificate, GetRemainingTimeout()-1000), 
                                signingTimeUtc, hashAlg, tsConfig, visualSignCfg,
                                visualSignText, signReason, signatureName, isFiction, authorName, GetRemainingTimeout(),
                                "", 
                                OnRemoteSign, 
                                Logger);
                        }
                        // The bytes are read only after the document wrapper's using block has
                        // ended, and the stream is rewound so the copy starts at its first byte.
                        streamer.Stream.Position = 0;
                        signedFile = Telvovio.General.GIOSupport.StreamToBytes(streamer.Stream);
                        // This is the id of whichever request was sent last during signing, the
                        // signature request or a timestamp request.
                        operationId = m_OperationId;
                    }
                }
                return signedFile;
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypAddPdfSignatureFailed, GERMSG.GERMSG_CesypAddPdfSignatureFailed, ex);
            }
        }

        /// <summary>
        /// A caller-supplied certificate always wins. Otherwise the static cache is used; the first
        /// use fills it with a service call, so later operations skip the download and its timeout.
        /// </summary>
        GCertificateInfoDTO CheckCesypCertificateInfo(GCertificateInfoDTO cert, int timeoutMs)
        {
            if(cert == null)
            {
                if(CesypCertificateInfo == null)
                {
                    CesypCertificateInfo = GetSealCertificate(timeoutMs);
                }
                return CesypCertificateInfo;
            }
            return cert;
        }

        /// <summary>
        /// Callback function for signed hash using remote procedure
        /// </summary>
        /// <param name="tsInfo">Timestamp info to get timestamp from</param>
        /// <param name="hash">Hashed data</param>
        /// <param name="serverResult">Result of request. If 1, there is error returned</param>
        /// <param name="failureInfo">Explanation of error</param>
        /// <param name="replyCMS">Return - timestamp token will be returned here</param>
        /// <returns>0 if returned</returns>
        internal int GetTimestamp(GTimeStampInfo tsInfo, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {
            // Both status outputs stay zero; failures leave by exception instead of through these
            // values.
            FailureInfo = 0;
            ServerResult = 0;
            try
            {
                Logger.WriteLn("Get timestamp");

                // Picks the filename argument if non-empty, else the timestamp config's file name
                // if set, else "filename.pdf". Example: a null filename with tsInfo.Filename
                // "a.pdf" sends "a.pdf", and a null filename with a null tsInfo sends
                // "filename.pdf".
                var sSendFilename =
                    filename.IsNullOrEmpty() ? ((tsInfo == null || tsInfo.Filename.IsNullOrEmpty()) ? "filename.pdf" : tsInfo.Filename) : filename;

                byte[] ReturnedToken = GetSignedHash(sSendFilename, true, HashedData, GetRemainingTimeout(), null, "");
                // For timestamp requests the returned bytes are UTF-8 JSON, not the token itself;
                // the token is taken from its ReturnedToken property.
                CesypTimestampTokenDTO jstam = JsonConvert.DeserializeObject<CesypTimestampTokenDTO>(ASCIIEncoding.UTF8.GetString(ReturnedToken));

                Logger.WriteLn("Returned token length: {0}", jstam.ReturnedToken != null ? jstam.ReturnedToken.Length.ToString() : "NULL");
                ReplyCMS = jstam.ReturnedToken;
                return (int)GERRC_MSG.GERRC_Success;
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_TimestampCreationFailed, GERMSG.GERMSG_TimestampCreationFailed, ex);
            }
        }
        #endregion
        #endregion

        #region private methods(can be public for testing)

        /// <summary>
        /// Total remaining timeout in ms
        /// </summary>
        /// <returns></returns>
        private int GetRemainingTimeout()
        {
            // Subtracts the time elapsed since the operation start from the total, so it turns
            // negative once the budget is spent. Example: 30000 ms total and 12500 ms elapsed give
            // 17500. It is only meaningful after SignFile or ValidatePdf has set both fields.
            int res = m_TimeoutMs - (int)DateTime.Now.Subtract(m_OperationStart).TotalMilliseconds;
            return res;
        }

        /// <summary>
        /// Get result from a file given by GUID. Results are created by call-back (i.e. not getting result on same request)
        /// </summary>
        /// <param name="operationGuid"></param>
        /// <returns></returns>
        private ResultDataDTO WaitForPdfValidationResult(Guid operationGuid)
        {
            try
            {
                // The result file path is derived from the working directory and the request GUID,
                // the same key that was sent with the validation request.
                string json = GCesypTempFiles.GetResultJsonTempFilePath(
                    Configuration.WorkingDirectory, operationGuid);
                Logger.WriteLn("Waiting for PDF validation result at {0}", json);

                TimeSpan ts = DateTime.Now.Subtract(m_OperationStart);
                Logger.WriteLn("Timeout remaining: {0} ms", m_TimeoutMs - ts.TotalMilliseconds);

                // Fails at once if the total budget is already spent, before any waiting.
                if (ts.TotalMilliseconds > m_TimeoutMs)
                {//C_TSC_ALL_TIMEOUT_ELAPSED
                    throw new GException(GERRC_MSG.GERRC_CesypValidatePdfTimeout, GERMSG.GERMSG_CesypSignFilesTimeout);
                }

                try
                {
                    // CheckFileCreated gets the total budget in whole seconds (30000 ms gives 30)
                    // and the operation start, and its result alone decides between reading the
                    // file and reporting that the callback was not used.
                    if (SYSALIXCommon.CheckFileCreated(json, m_TimeoutMs / 1000, 1, m_OperationStart, Logger))
                    {//file with results exists

                        Logger.WriteLn("Deserializing JSON. File length: " + new FileInfo(json).Length.ToString());
                        ResultDTO result = JsonConvert.DeserializeObject<ResultDTO>(System.IO.File.ReadAllText(json));
                        // On success the Data part is returned and an OK line is appended to the
                        // day's monitoring log.
                        if (result.Success)
                        {
                            ResultDataDTO data = result.Data;

                            System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, true,
                                "Callback returned success. Validity: " + data.Validity) + Environment.NewLine);
                            return data;
                        }
                        else
                        {
                            // Failures are written to the monitoring log too, then thrown with the
                            // service's message.
                            System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, false,
                                "Callback returned error: " + result.Message) + Environment.NewLine);
                            throw new GException(GERRC_MSG.GERRC_CesypCesypErrorValidationFailed, GERMSG.GERMSG_CesypSignFilesError, result.Message);
                        }
                    }
                    else
                    {//callback was not used
                        System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, false,
                            "Callback not used during timeout (ms): " + (m_TimeoutMs - ts.TotalMilliseconds).ToString()) + Environment.NewLine);
                        throw new GException(GERRC_MSG.GERRC_CesypValidatePdfCallbackNotUsed, GERMSG.GERMSG_CesypCallbackNotUsed);
                    }
                }
                finally
                {
                    // The transaction's temp directory is removed on every outcome, including
                    // timeouts and parse errors, so a result file can be read only once.
                    SYSALIXCommon.TryDeleteDirectory(GCesypTempFiles.GetTransactionTempDirPath(
                    Configuration.WorkingDirectory, operationGuid), null);
                }

            }
            catch (Exception ex)
            {
                // Every error, including those raised just above, is logged and rewrapped as a
                // single callback-processing failure.
                Logger.WriteLn(ex);
                throw new GException(GERRC_MSG.GERRC_CesypValidatePdfCallbackProcessingFailed, GERMSG.GERMSG_CesypValidatePdfCallbackProcessingFailed, ex);
            }
        }

        /// <summary>
        /// Get result from a file given by GUID. Results are created by call-back (i.e. not getting result on same request)
        /// </summary>
        /// <param name="operationGuid"></param>
        /// <returns></returns>
        private byte[] WaitForSignedContent(Guid operationGuid)
        {
            try
            {
                // Works like the validation wait but returns the signed bytes from Data.Content
                // and uses the signing error codes.
                string json = GCesypTempFiles.GetResultJsonTempFilePath(
                    Configuration.WorkingDirectory, operationGuid);
                Logger.WriteLn("Waiting for signed content at {0}", json);

                TimeSpan ts = DateTime.Now.Subtract(m_OperationStart);
                Logger.WriteLn("Timeout remaining: {0} ms", m_TimeoutMs - ts.TotalMilliseconds);

                if (ts.TotalMilliseconds > m_TimeoutMs)
                { //C_TSC_ALL_TIMEOUT_ELAPSED
                    throw new GException(GERRC_MSG.GERRC_CesypSignFilesTimeout, GERMSG.GERMSG_CesypSignFilesTimeout);
                }

                try
                {
                    if (SYSALIXCommon.CheckFileCreated(json, m_TimeoutMs / 1000, 1, m_OperationStart, Logger))
                    {//file with results exists

                        Logger.WriteLn("Deserializing JSON. File length: " + new FileInfo(json).Length.ToString());
                        ResultDTO result = JsonConvert.DeserializeObject<ResultDTO>(System.IO.File.ReadAllText(json));
                        if (result != null && result.Success)
                        {
                            if (result.Data == null) Logger.WriteLn("Data not sent in response");

                            byte[] signedContent = result.Data.Content;
                            // Success is recorded in the monitoring log with the length of the
                            // signed content.
                            System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, true,
                                "Callback returned success. Data length: " + signedContent.Length.ToString()) + Environment.NewLine);

                            return signedContent;
                        }
                        else
                        {
                            System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, false,
                                "Callback returned error: " + result.Message) + Environment.NewLine);
                            throw new GException(GERRC_MSG.GERRC_CesypSignFilesError, GERMSG.GERMSG_CesypSignFilesError, result.Message);
                        }
                    }
                    else
                    {//callback was not used
                        System.IO.File.AppendAllText(GetMonitoringlogPath(), FormatMonitoringMessage(m_OperationStart, operationGuid, false,
                            "Callback not used during timeout (ms): " + (m_TimeoutMs - ts.TotalMilliseconds).ToString()) + Environment.NewLine);
                        throw new GException(GERRC_MSG.GERRC_CesypCallbackNotUsed, GERMSG.GERMSG_CesypCallbackNotUsed);
                    }
                }
                finally
                {
                    // As in the validation wait, the transaction directory is removed whatever
                    // happened while reading.
                    SYSALIXCommon.TryDeleteDirectory(GCesypTempFiles.GetTransactionTempDirPath(
                    Configuration.WorkingDirectory, operationGuid), null);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(GERRC_MSG.GERRC_CesypErrorInCallbackProcessing, GERMSG.GERMSG_CesypErrorInCallbackProcessing, ex);
            }
        }

        /// <summary>
        /// Formats monitoring string 
        /// </summary>
        /// <param name="operationStart"></param>
        /// <param name="operationId"></param>
        /// <param name="ok"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        string FormatMonitoringMessage(DateTime operationStart, Guid operationId, bool ok, string msg)
        {
            // Produces five pipe-separated fields: current time, operation start time, GUID, OK or
            // ERR, and the message, both times in HH:mm:ss:ffff form. A line therefore reads like
            // time|start|guid|ERR|Callback returned error: text.
            string res = String.Format("{0}|{1}|{2}|{3}|{4}", DateTime.Now.ToString("HH:mm:ss:ffff"),
                operationStart.ToString("HH:mm:ss:ffff"),
                operationId.ToString(),
                ok ? "OK" : "ERR",
                msg);
            return res;
        }

        /// <summary>
        /// Returns path for monitoring log.
        /// Each date has different file created
        /// Date: 20220422
        /// File: 2022-04-22_monitoring.log
        /// </summary>
        /// <returns></returns>
        string GetMonitoringlogPath()
        {
            // The file name comes from the current local date in yyyy-MM-dd form, so each day gets
            // a new file. An operation spanning midnight logs into the file of the day each line
            // is written.
            string path = Path.Combine(Configuration.WorkingDirectory, String.Format("{0}_monitoring.log", DateTime.Now.ToString("yyyy-MM-dd")));
            return path;
        }

        /// <summary>
        /// Signs string with Cesyp
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="hash"></param>
        /// <param name="TSAMode"></param>
        /// <param name="signedHash"></param>
        /// <returns></returns>
        byte[] GetSignedHash(string filename, bool isTimestamp, byte[] hash, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin)
        {
            // Both checks throw before the wrapping catch, so they surface as argument errors
            // rather than as a signing failure.
            if (hash == null) throw new GArgumentNullException(nameof(hash));
            if (Configuration == null) throw new GArgumentNullException(nameof(Configuration));

            try
            {
                // The hash is Base64-encoded, and that string is what the request body carries as
                // Hash.
                string hexBytes = System.Convert.ToBase64String(hash);
                Logger.WriteLn("Get signed hash. Array length: {0}. [{1}]", hash.Length, hexBytes);

                byte[] signedHash;
                // Records the request GUID in the shared field so the local-signing paths can
                // report it, and sends the configured password bytes.
                m_OperationId = SendSignAsyncRequest(hexBytes, isTimestamp, filename, timeoutMs, Configuration.HashedPassword, out signedHash);
                if (Configuration.Synchronous)
                {
                    // In synchronous mode a missing or empty signature is reported as a signing
                    // timeout; there is no fallback to waiting for a result file.
                    if (signedHash != null && signedHash.Length > 0)
                    {//signed result already here
                        return signedHash;
                    }
                    else
                    {
                        throw new GException(GERRC_MSG.GERRC_CesypSigningTimeout, GERMSG.GERMSG_CesypSigningTimeout);
                    }
                }
                // In asynchronous mode the code waits for this request's result file, bounded by
                // the operation's total budget.
                return WaitForSignedContent(m_OperationId);
            }
            catch (Exception ex)
            {
                throw new GException(GERRC_MSG.GERRC_CesypGetSignedHashFailed, GERMSG.GERMSG_CesypGetSignedHashFailed, ex);
            }
        }

        /// <summary>
        /// Callback for Externalsign.OnExternalSign - signing hashes
        /// It authenticates certificate and generates password for login to CESYP, SendSignAsyncRequest to CESYP
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="hash"></param>
        /// <param name="signedHash"></param>
        /// <param name="hashAlg"></param>
        /// <param name="timeoutMs"></param>
        /// <param name="certificateInfo"></param>
        /// <param name="pin"></param>
        void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId)
        {
            // The PDF signing helper calls this for the document digest. It always asks for a
            // signature, never a timestamp, and returns the service's signature through the ref
            // parameter.
            Logger.WriteLn("OnRemoteSign");
            signedHash = GetSignedHash(filename, false, hash, timeoutMs, certificateInfo, pin);
        }
        #endregion


        #region Private utils

        DataForSigningDTOSignatureType GetSignatureType(SignatureType signType, out bool onlyTimestamp)
        {
            // Maps the signature type to the service's format and flags the timestamp-only types.
            // Example: XAdES_Timestamp returns XAdES with onlyTimestamp true, while unlisted types
            // such as P7S or EML fall to PAdES with onlyTimestamp false.
            onlyTimestamp = false;
            switch (signType)
            {
                case Service.SignatureType.ASiC_CAdES:
                    return DataForSigningDTOSignatureType.ASiC_S;
                case Service.SignatureType.ASiC_XAdES:
                    return DataForSigningDTOSignatureType.ASiC_E;
                case Service.SignatureType.ASiC_Timestamp:
                    onlyTimestamp = true;
                    return DataForSigningDTOSignatureType.ASiC_S;
                case Service.SignatureType.CAdES:
                    return DataForSigningDTOSignatureType.CAdES;
                case Service.SignatureType.CAdES_Timestamp:
                    onlyTimestamp = true;
                    return DataForSigningDTOSignatureType.CAdES;
                case Service.SignatureType.PDF_Simple:
                case Service.SignatureType.PAdES_Basic:
                case Service.SignatureType.PAdES_Enhanced:
                    return DataForSigningDTOSignatureType.PAdES;
                case Service.SignatureType.PAdES_Timestamp:
                    onlyTimestamp = true;
                    return DataForSigningDTOSignatureType.PAdES;
                case Service.SignatureType.XAdES:
                    return DataForSigningDTOSignatureType.XAdES;
                case Service.SignatureType.XAdES_Timestamp:
                    onlyTimestamp = true;
                    return DataForSigningDTOSignatureType.XAdES;
                default:
                    return DataForSigningDTOSignatureType.PAdES;
            }
        }

        #endregion
    }
}
