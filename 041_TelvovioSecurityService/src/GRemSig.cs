/*
 * Talks to a remote signing service over HTTP. It lists a person's seal or personal certificates,
 * signs or seals whole PDFs, hashes and CMS messages, runs batch transactions, and relays RFC 3161
 * timestamp requests through the service. Each operation builds a fresh HttpClientHandler and
 * HttpClient from the shared configuration, wraps them in a RemSigClient and blocks on the
 * asynchronous call. Seal certificates finish in one request that carries the configured seal
 * password. Personal certificates start a task, report its redirect URL through OnProgressChange
 * with REMSIG_PIN_ENTER_NEEDED, then poll for the signed result. Batch flows begin in
 * StartTransaction, which stores the batch hash as the transaction's ExternalSigningToken;
 * CheckTransactionState and GetBatchResultForFile read that token later to poll the batch and to
 * pull one file out of its zipped result.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using Newtonsoft.Json;
using nsoftware.SecureBlackbox;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;
using System.IO.Compression;


namespace Telvovio.Security.Service
{    
    /// <summary>
    /// Remote-signing client built on GRemoteSigningServiceClientBase. It overrides the remote-sign
    /// hook, prepared-data signing, whole-file signing and the transaction entry points, and routes
    /// them into the private request builders below. Most public and internal methods catch any
    /// exception and rethrow it as a GException whose inner exception is the original cause.
    /// </summary>
    public class GRemSig : GRemoteSigningServiceClientBase
    {                
        /// <summary>
        /// Marker that GetTimestampDelegateMethod strips from a timestamp URL to get the relay
        /// name. For example, a URL of TimestampInternalFlag + QualifiedTsName leaves
        /// QualifiedTsName, and the request then goes to Url + "/timestamp/relay/" + that name.
        /// </summary>
        public const string TimestampInternalFlag = "{REMSIG}";
        /// <summary>
        /// Relay name that can follow TimestampInternalFlag in a timestamp URL; it becomes the last
        /// path segment of the relay address.
        /// </summary>
        public const string NonQualifiedTsName = "tsa_cesnet";
        /// <summary>
        /// Relay name for the second timestamp relay, used the same way as NonQualifiedTsName.
        /// </summary>
        public const string QualifiedTsName = "qtsa_postsignum";

        /// <summary>
        /// Set once in the constructor and read by every request. It supplies Url, Login, Password,
        /// TimeoutMs, SealUser, SealPassword, RedirectBaseUrl and WorkingDirectory.
        /// </summary>
        private readonly GRemSigConfiguration Configuration;

        /// <summary>
        /// The configuration is stored as given; nothing is validated here, so a bad Url or a null
        /// Password only fails when the first request builds its client.
        /// </summary>
        public GRemSig(GRemSigConfiguration configuration, IGDocConvLog logger) :
            base(logger, true)
        {
            this.Configuration = configuration;

            // Writes the configuration's string form to the log once per instance, so every later
            // log line can be matched to the settings in use.
            Logger.WriteLn("RemSig configuration:");
            Logger.WriteLn("{0}", configuration);
        }

        /// <summary>
        /// Instance shortcut that builds the handler from this client's own Configuration.
        /// </summary>
        private HttpClientHandler GetHttpClientHandler()
        {
            return GetHttpClientHandler(Configuration);
        }

        private static HttpClientHandler GetHttpClientHandler(GRemSigConfiguration config)
        {
            // The handler accepts TLS 1.0 through 1.3 and carries the login as network
            // credentials. The caller must dispose it after the HttpClient, which is why every
            // caller nests the two using blocks in this order.
            return new HttpClientHandler()
            {
                SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 
                    | SslProtocols.Tls12 | SslProtocols.Tls13,                 
                Credentials = new NetworkCredential(config.Login, config.Password.Secret)
            };
        }

        private HttpClient GetHttpClient(HttpClientHandler handler)
        {
            return GetHttpClient(Configuration, handler);
        }

        /// <summary>
        /// Builds an HttpClient whose timeout is TimeoutMs and whose BaseAddress is Url; new Uri
        /// throws if Url is not an absolute URI.
        /// </summary>
        private static HttpClient GetHttpClient(GRemSigConfiguration config, HttpClientHandler handler)
        {
            HttpClient client = new System.Net.Http.HttpClient(handler)
            {
                Timeout = TimeSpan.FromMilliseconds(config.TimeoutMs),
                BaseAddress = new Uri(config.Url)
            };

            // The Basic header value is the Base64 of the ASCII bytes of "login:password". For
            // login "a" and password "b" the bytes of "a:b" encode to "YTpi". Because the header
            // is on DefaultRequestHeaders, it is sent with every request this client makes.
            string auth = Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(config.Login + ":" + config.Password.Secret));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", auth);
            return client;
        }        

        /// <summary>
        /// Combines WorkingDirectory with a name built from SealUser; for SealUser "x" the file
        /// name is "seal_certificate_x.json".
        /// </summary>
        private static string GetCachedSealCertificateInfoPath(GRemSigConfiguration config)
        {
            return Path.Combine(config.WorkingDirectory, string.Format("seal_certificate_{0}.json", config.SealUser));
        }

        /// <summary>
        /// Returns the SEAL certificates the service holds for personId.
        /// </summary>
        public List<GCertificateInfoDTO> GetSealCertificates(string personId)
        {
            return GetCertificates(personId, RemSigCertificateType.SEAL);
        }

        /// <summary>
        /// Returns the PERSONAL certificates the service holds for personId.
        /// </summary>
        public List<GCertificateInfoDTO> GetPersonalCertificates(string personId)
        {
            return GetCertificates(personId, RemSigCertificateType.PERSONAL);
        }

        /// <summary>
        /// Asks the service for the certificates of one type, passing the enum name ("SEAL" or
        /// "PERSONAL") as the type string. Each returned Base64 certificate becomes a
        /// GCertificateInfoDTO tagged with the person id, the service's certificate index and the
        /// seal or personal flag. An empty certificate list returns an empty list. A null response
        /// or a null list raises a GException inside the try, so the caller sees the outer
        /// GException with that one as its inner exception.
        /// </summary>
        private List<GCertificateInfoDTO> GetCertificates(string personId, RemSigCertificateType type)
        {
            try
            {
                List<GCertificateInfoDTO> certInfos = new List<GCertificateInfoDTO>();

                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                    // The operation id only appears in the log for correlation; it is not sent to
                    // the service.
                    Guid operationId = Guid.NewGuid();
                    Logger.WriteLn("Get public key. Operation ID: {0}", operationId.ToString());

                    // GetAwaiter().GetResult() blocks the calling thread and rethrows the task's
                    // own exception rather than an AggregateException.
                    RemSigCertificateResponseDTO dto = client.CertificateAsync(personId, type.ToString()).GetAwaiter().GetResult();
                    if (dto != null && dto.certificates != null)
                    {
                        foreach (RemSigCertificateDto cert in dto.certificates)
                        {
                            string pub = cert.encoded;
                            // Convert.FromBase64String throws a FormatException on a malformed
                            // certificate, and the catch below wraps it. The index kept here is
                            // what later requests send as dto.index.
                            GCertificateInfoDTO info = new GCertificateInfoDTO(Convert.FromBase64String(pub)) { RemSigPersonId = personId, RemSigCertificateIndex = cert.index, IsRemsigSeal = type == RemSigCertificateType.SEAL, IsRemsigPersonal = type == RemSigCertificateType.PERSONAL, SgnWebServiceType = GSgnWebserviceType.RemSig };
                            certInfos.Add(info);
                        }

                        return certInfos;
                    }
                    else
                    {
                        // Thrown inside the try, so the catch below wraps it a second time.
                        throw new GException(29500137, 29550123);
                    }
                }
            }
            catch (Exception ex)
            {
                // The extra message text depends on the requested type: one resource text for
                // personal certificates and another for seal certificates.
                throw new GException(29500136, 29550198, ex, type == RemSigCertificateType.PERSONAL ? GResources.GetResourceText(29550199) : GResources.GetResourceText(29550200));
            }
        }

        /// <summary>
        /// Maps a signature type to the extension of the signed output; any type not listed falls
        /// back to ".p7s".
        /// </summary>
        public static string GetFileExtensionForSignatureType(string sourceFileExt, SignatureType sgnType)
        {
            string extension;
            switch (sgnType)
            {
                case SignatureType.PDF_Simple:
                case SignatureType.PAdES_Basic:
                case SignatureType.PAdES_Enhanced:
                case SignatureType.PAdES_Timestamp:
                    extension = ".pdf";
                    break;
                case SignatureType.ASiC_CAdES:
                    extension = ".asics";
                    break;
                case SignatureType.ASiC_Timestamp:
                    extension = ".asics";
                    break;
                case SignatureType.ASiC_XAdES:
                    extension = ".asice";
                    break;
                case SignatureType.CAdES:
                    extension = ".p7m";
                    break;
                case SignatureType.CAdES_Timestamp:
                    extension = ".p7m";
                    break;
                case SignatureType.DocumentTimestamp:
                    // Only DocumentTimestamp looks at the source extension. Leading dots are
                    // trimmed and the text is upper-cased, so ".pdf", "pdf" and ".Pdf" all give
                    // ".pdf", while ".docx" gives ".tst". A null sourceFileExt throws here.
                    if (sourceFileExt.TrimStart('.').ToUpper() == "PDF")
                    {
                         extension = ".pdf";
                    }
                    else
                    {
                         extension = ".tst";
                    }
                    break;
                case SignatureType.EML:
                    extension = ".eml";
                    break;
                case SignatureType.P7S:
                    extension = ".p7s";
                    break;
                case SignatureType.XAdES:
                    extension = ".xml";
                    break;
                case SignatureType.XML_Simple:
                    extension = ".xml";
                    break;
                default:
                    extension = ".p7s";
                    break;
            }

            return extension;
        }

        /// <summary>
        /// Signs or seals a complete PDF with the service. A seal certificate returns the sealed
        /// document from one call. A personal certificate starts a task, publishes the redirect URL
        /// for user confirmation, and then blocks in WaitForSignedContent until the signed bytes
        /// arrive or the configured timeout expires. Every failure comes out as one GException that
        /// wraps the cause.
        /// </summary>
        internal byte[] SignWholePdf(byte[] fileToSign, string filename, GCertificateInfoDTO certificate, IPasswordSecret sealPassword, GTimeStampInfo tsConfig, Guid operationId, GHashAlgEnum hashAlg)
        {
            byte[] rv = null;

            try
            {
                // Changing hash algorithm for timestamp to client configuration
                if (tsConfig != null && tsConfig.HashAlg != hashAlg)
                {
                    Logger.WriteLn("Changing hash algorithm for timestamp from {0} to {1}", tsConfig.HashAlg, hashAlg);
                    // The change is made in place on the caller's tsConfig, so any later use of
                    // that same object also sees the client's hash algorithm.
                    tsConfig.HashAlg = hashAlg;
                }

                using (GMemoryFileStreamer db = new GMemoryFileStreamer(fileToSign))
                {
                    // A null IsRemsigSeal counts as false and takes the personal-certificate path.
                    if (certificate.IsRemsigSeal.GetValueOrDefault())
                    {
                        rv = this.SealPdfAsync(fileToSign, filename, certificate, sealPassword, operationId.ToString());
                    }
                    else
                    {
                        string remSigTaskId;
                        // sealPassword is only read by BeginSignPdfAsync for seal certificates; on
                        // this branch it goes unused.
                        string redirectUrl = this.BeginSignPdfAsync(fileToSign, filename, certificate, sealPassword, operationId.ToString(), out remSigTaskId);
                        // Progress 50 with REMSIG_PIN_ENTER_NEEDED hands the redirect URL to
                        // listeners, so the user can confirm the signature at the service while
                        // this thread polls for the result.
                        OnProgressChange(operationId.ToString(), 50, SigningProgreessState.REMSIG_PIN_ENTER_NEEDED, redirectUrl);
                        rv = WaitForSignedContent(remSigTaskId);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500157, 29550177, ex);
            }

            return rv;
        }

        /// <summary>
        /// Polls the service for the result of one task until it returns non-empty bytes. Each
        /// attempt builds its own client. A failed download is logged and followed by a one-second
        /// pause before the next try. The loop runs while the time measured at the start of an
        /// attempt is under TimeoutMs; with TimeoutMs 30000, an attempt that starts at 29.9 s still
        /// runs.
        /// </summary>
        private byte[] WaitForSignedContent(string remSigTaskId)
        {
            try
            {
                Logger.WriteLn("Waiting for signed content for {0}", remSigTaskId);
                DateTime begin = DateTime.Now;
                TimeSpan timeout = DateTime.Now.Subtract(begin);                
                do
                {
                    // Elapsed time is taken at the start of each attempt, so the download that
                    // follows can run past the configured limit.
                    timeout = DateTime.Now.Subtract(begin);
                    using (HttpClientHandler handler = GetHttpClientHandler())
                    using (HttpClient httpClient = this.GetHttpClient(handler))
                    {
                        try
                        {
                            Logger.WriteLn("Downloading signed data");
                            RemSigClient remSigClient = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);
                            byte[] signedData = remSigClient.DownloadSignedDataAsync(remSigTaskId).GetAwaiter().GetResult();
                            Logger.WriteLn("Signed data downloaded: {0}", signedData == null ? "NULL" : signedData.Length.ToString());
                            // A null or zero-length body means the service has nothing yet, and
                            // the loop tries again.
                            if (signedData != null && signedData.Length > 0)
                            {
                                return signedData;
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLn(ex);
                            Thread.Sleep(1000); // let remsig to process the request
                        }
                    }                    
                }
                while (timeout.TotalMilliseconds < Configuration.TimeoutMs);

                // Reached only after the time budget is used up without a result. The catch below
                // wraps this GException too, so callers always see the outer error code.
                throw new GException(29500132, 29550114);
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(29500133, 29550117, ex);
            }
        }

        /// <summary>
        /// Starts signing or sealing a whole PDF without waiting for the result. It returns the
        /// service's authorization redirect URL and, through remSigTaskId, the response hash that
        /// WaitForSignedContent uses to download the signed file.
        /// </summary>
        internal string BeginSignPdfAsync(byte[] fileToSign, string fileName, GCertificateInfoDTO cert, IPasswordSecret sealPassword, string operationId, out string remSigTaskId)
        {
            try
            {
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);
                    GRemSigSignPdfRequestDTO dto;

                    // Seal requests use the seal DTO subtype that carries the password, so
                    // sealPassword must be non-null whenever the certificate is a seal.
                    if (cert.IsRemsigSeal.GetValueOrDefault())
                    {
                        dto = new GRemSigSealPdfRequestDTO()
                        {
                            password = sealPassword.Secret
                        };
                    }
                    else
                    {
                        dto = new GRemSigSignPdfRequestDTO();
                    }                    
                    dto.index = cert.RemSigCertificateIndex;
                    dto.personUniqueId = cert.RemSigPersonId;
                    dto.data = new GRemSigDataDTO() { bytes = fileToSign };
                    dto.documentName = fileName;
                    // A fixed signature level string sent as-is with every PDF request.
                    dto.signatureLevel = "B";

                    // Redirect URLs are only added when RedirectBaseUrl is set; each of the three
                    // carries the operation id and its action name.
                    if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                    {
                        dto.redirects = new GRemSigRedirectsDTO()
                        {
                            cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", operationId),
                            success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", operationId),
                            error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", operationId)
                        };
                    }

                    Logger.WriteLn("Begin sign PDF document. Operation ID: {0}", operationId);
                    // The seal flag is passed along so the client can tell the seal and personal
                    // variants apart.
                    GRemSigSignResponseDTO result = client.SignPdfDocumentAsync(dto, cert.IsRemsigSeal.GetValueOrDefault()).GetAwaiter().GetResult();

                    Logger.WriteLn("Async sign finished. Redirect url: {0}", result.authRedirectUrl);
                    // The response's hash field serves as the task id for the later download.
                    remSigTaskId = result.hash;
                    return result.authRedirectUrl;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500158, 29550178, ex);
            }
        }


        /// <summary>
        /// Sends a whole PDF for sealing and returns the sealed bytes from the same call; unlike
        /// BeginSignPdfAsync there is no redirect or polling. The method blocks until the service
        /// answers. A null result is logged and returned to the caller unchanged.
        /// </summary>
        internal byte[] SealPdfAsync(byte[] fileToSign, string fileName, GCertificateInfoDTO cert, IPasswordSecret sealPassword, string operationId)
        {
            try
            {
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);
                    GRemSigSignPdfRequestDTO dto;

                    // A non-seal certificate gets the plain request type without a password, but
                    // it is still sent to the seal endpoint.
                    if (cert.IsRemsigSeal.GetValueOrDefault())
                    {
                        dto = new GRemSigSealPdfRequestDTO()
                        {
                            password = sealPassword.Secret
                        };
                    }
                    else
                    {
                        dto = new GRemSigSignPdfRequestDTO();
                    }                    
                    dto.index = cert.RemSigCertificateIndex;
                    dto.personUniqueId = cert.RemSigPersonId;
                    dto.data = new GRemSigDataDTO() { bytes = fileToSign };
                    dto.documentName = fileName;
                    dto.signatureLevel = "B";

                    if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                    {
                        dto.redirects = new GRemSigRedirectsDTO()
                        {
                            cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", operationId),
                            success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", operationId),
                            error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", operationId)
                        };
                    }

                    Logger.WriteLn("Begin seal PDF document. Operation ID: {0}", operationId);
                    byte[] result = client.SealPdfDocumentAsync(dto).GetAwaiter().GetResult();
                    Logger.WriteLn("Seal finished. Result: {0}", result == null ? "null" : result.Length.ToString());
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500150, 29550124, ex);
            }
        }

        /// <summary>
        /// Seals a precomputed hash with a seal certificate in one blocking call. A missing person
        /// id falls back to the configured SealUser. An index of 0 triggers a lookup that finds the
        /// certificate's index by thumbprint among that user's seal certificates. The request
        /// carries the seal password, the RSA algorithm name for hashAlgEnum, the hash bytes and
        /// the file name.
        /// </summary>
        internal byte[] SealHashAsync(byte[] hashToSign, string fileName, GCertificateInfoDTO cert, IPasswordSecret sealPassword, GHashAlgEnum hashAlgEnum, string operationId)
        {
            try
            {
                WriteLn("Sealing with certificate: {0}, RemSig certificate index {1}", cert, cert.RemSigCertificateIndex);
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);                    

                    string personId = cert.RemSigPersonId;
                    // Certificates read from elsewhere may lack the person id, so the configured
                    // seal user stands in for the lookup and for the request.
                    if (string.IsNullOrEmpty(personId))
                    {
                        personId = Configuration.SealUser;                        
                        WriteLn("Sealing user set to " + personId);
                    }

                    // Index 0 is treated as unknown. If no thumbprint matches during the lookup,
                    // the request still goes out with index 0.
                    if (cert.RemSigCertificateIndex == 0)
                    {
                        RemSigCertificateResponseDTO certsDto = client.CertificateAsync(personId, RemSigCertificateType.SEAL.ToString()).GetAwaiter().GetResult();
                        if (certsDto != null && certsDto.certificates != null)
                        {
                            foreach (RemSigCertificateDto rcert in certsDto.certificates)
                            {
                                GCertificateInfoDTO gcert = new GCertificateInfoDTO(Convert.FromBase64String(rcert.encoded));
                                // Thumbprints are compared case-insensitively by upper-casing
                                // both, so "ab12" matches "AB12". If several entries match, the
                                // last one wins.
                                if (gcert.Thumbprint.ToUpper() == cert.Thumbprint.ToUpper())
                                {
                                    // The found index is written back into the caller's
                                    // certificate object, so later calls with the same object skip
                                    // the lookup.
                                    cert.RemSigCertificateIndex = rcert.index;
                                }
                            }
                        }
                    }
                    // SealPassword.Secret is read without a null check; a null sealPassword throws
                    // and is wrapped by the catch below.
                    GRemSigSealPKCS1RequestDTO dto = new GRemSigSealPKCS1RequestDTO()
                    {
                        password = sealPassword.Secret,
                        index = cert.RemSigCertificateIndex,
                        algorithm = GetAlgString(hashAlgEnum),
                        personUniqueId = personId,
                        data = new GRemSigDataDTO() { bytes = hashToSign },
                        name = fileName
                    };

                    if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                    {
                        dto.redirects = new GRemSigRedirectsDTO()
                        {
                            cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", operationId),
                            success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", operationId),
                            error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", operationId)
                        };
                    }

                    Logger.WriteLn("Begin seal hash. Operation ID: {0}", operationId);
                    byte[] result = client.SealHashAsync(dto).GetAwaiter().GetResult();
                    Logger.WriteLn("Seal finished. Result: {0}", result == null ? "null" : result.Length.ToString());
                    return result;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(29500159, 29550179, ex);
            }
        }

        /// <summary>
        /// Builds the PKCS#1 signing request for a personal certificate: index, algorithm name,
        /// person id, hash bytes and file name, plus redirect URLs when RedirectBaseUrl is set.
        /// Unlike SealHashAsync, there is no SealUser fallback and no password.
        /// </summary>
        private static GRemSigSignPKCS1RequestDTO CreatePkcs1RequestDto(GRemSigConfiguration config, byte[] hashToSign, string fileName, GCertificateInfoDTO cert, GHashAlgEnum hashAlgEnum, string operationId)
        {
            GRemSigSignPKCS1RequestDTO dto = new GRemSigSignPKCS1RequestDTO()
            {
                index = cert.RemSigCertificateIndex,
                algorithm = GetAlgString(hashAlgEnum),
                personUniqueId = cert.RemSigPersonId,                
                data = new GRemSigDataDTO() { bytes = hashToSign },
                name = fileName
            };

            if (!String.IsNullOrEmpty(config.RedirectBaseUrl))
            {
                dto.redirects = new GRemSigRedirectsDTO()
                {
                    cancel = GetRedirectUrl(config.RedirectBaseUrl, "cancel", operationId),
                    success = GetRedirectUrl(config.RedirectBaseUrl, "success", operationId),
                    error = GetRedirectUrl(config.RedirectBaseUrl, "error", operationId)
                };                
            }            

            return dto;
        }

        /// <summary>
        /// Starts signing a hash with a personal certificate and returns the authorization redirect
        /// URL. remSigTaskId receives the response hash, which WaitForSignedContent later polls
        /// with. The response's operationId is only logged.
        /// </summary>
        internal string BeginSignHashAsync(byte[] hashToSign, string fileName, GCertificateInfoDTO cert, GHashAlgEnum hashAlgEnum, string operationId, out string remSigTaskId)
        {
            try
            {
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                    WriteLn("Signing with certificate: {0}, RemSig certificate index {1}", cert, cert.RemSigCertificateIndex);

                    GRemSigSignPKCS1RequestDTO dto = CreatePkcs1RequestDto(this.Configuration, hashToSign, fileName, cert, hashAlgEnum, operationId);

                    Logger.WriteLn("Begin sign hash. Operation ID: {0}", operationId);
                    GRemSigSignResponseDTO result = client.SignHashAsync(dto).GetAwaiter().GetResult();

                    Logger.WriteLn("Async sign finished. RemSig task id {0}, redirect url: {1}", result.operationId, result.authRedirectUrl);
                    remSigTaskId = result.hash;
                    return result.authRedirectUrl;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500160, 29550180, ex);
            }
        }

        /// <summary>
        /// Same flow as BeginSignHashAsync, but it sends a PKCS#7 request to the CMS-message
        /// endpoint, so the finished task yields a CMS message rather than a bare signature value.
        /// </summary>
        internal string BeginSignCmsAsync(byte[] hashToSign, string fileName, GCertificateInfoDTO cert, GHashAlgEnum hashAlgEnum, string operationId, out string remSigTaskId)
        {
            try
            {
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                    GRemSigSignPKCS7RequestDTO dto = new GRemSigSignPKCS7RequestDTO()
                    {
                        index = cert.RemSigCertificateIndex,
                        algorithm = GetAlgString(hashAlgEnum),
                        personUniqueId = cert.RemSigPersonId,
                        data = new GRemSigDataDTO() { bytes = hashToSign },
                        name = fileName
                    };

                    if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                    {
                        dto.redirects = new GRemSigRedirectsDTO()
                        {
                            cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", operationId),
                            success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", operationId),
                            error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", operationId)
                        };
                    }

                    Logger.WriteLn("Begin sign document. Operation ID: {0}", operationId);
                    GRemSigSignResponseDTO result = client.CreateCmsMessageAsync(dto).GetAwaiter().GetResult();

                    remSigTaskId = result.hash;
                    return result.authRedirectUrl;
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500149, 29550124, ex);
            }
        }
        
        /// <summary>
        /// Values are inserted as given, without escaping. For base "B", operation "42" and action
        /// "cancel" the result is "B?id=42&amp;q=cancel".
        /// </summary>
        private static string GetRedirectUrl(string baseUrl, string action, string operationId)
        {
            return string.Format("{0}?id={1}&q={2}", baseUrl, operationId, action);
        }

        /// <summary>
        /// Turns the hash enum into the service's algorithm name, always paired with RSA; for
        /// example SHA3_256 gives "SHA3-256withRSA". Any other value throws a GException that
        /// carries the enum name.
        /// </summary>
        private static string GetAlgString(GHashAlgEnum hashAlgEnum)
        {
            if (hashAlgEnum == GHashAlgEnum.SHA1)
            {
                return ("SHA1withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA256)
            {
                return ("SHA256withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA384)
            {
                return ("SHA384withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA512)
            {
                return ("SHA512withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA224)
            {
                return ("SHA224withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA3_224)
            {
                return ("SHA3-224withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA3_256)
            {
                return ("SHA3-256withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA3_384)
            {
                return ("SHA3-384withRSA");
            }
            if (hashAlgEnum == GHashAlgEnum.SHA3_512)
            {
                return ("SHA3-512withRSA");
            }

            throw new GException(29500146, 29550173, hashAlgEnum.ToString());
        }

        /// <summary>
        /// Produces the signature value for one hash. A seal certificate goes through SealHashAsync
        /// with the configured seal password. A personal certificate starts a task, publishes its
        /// redirect URL at progress 50, and blocks until WaitForSignedContent returns the result.
        /// The argument checks sit outside the try, so they throw GArgumentNullException directly;
        /// everything else is wrapped.
        /// </summary>
        private byte[] GetSignedHash(string filename, byte[] hash, GHashAlgEnum hashAlg, GCertificateInfoDTO certificateInfo, string operationId)
        {
            if (hash == null)
            {
                throw new GArgumentNullException("hash");
            }
            if (Configuration == null)
            {
                throw new GArgumentNullException("Configuration");
            }

            byte[] rv;
            try
            {
                if (certificateInfo.IsRemsigSeal.GetValueOrDefault())
                {
                    // The seal password always comes from the configuration here, not from the
                    // caller.
                    rv = this.SealHashAsync(hash, filename, certificateInfo, this.Configuration.SealPassword, hashAlg, operationId);
                }
                else
                {
                    string remSigTaskId;
                    string redirectUrl = this.BeginSignHashAsync(hash, filename, certificateInfo, hashAlg, operationId, out remSigTaskId);
                    OnProgressChange(operationId.ToString(), 50, SigningProgreessState.REMSIG_PIN_ENTER_NEEDED, redirectUrl);                    
                    rv = this.WaitForSignedContent(remSigTaskId);                                    
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500131, 29550116, ex);
            }
            return rv;
        }


        /// <summary>
        /// Hook called with a hash to sign. It casts the int hash algorithm to GHashAlgEnum and
        /// sends only the filename, hash, algorithm, certificate and operation id on. The timeout
        /// here comes from the configuration, not from timeoutMs.
        /// </summary>
        protected override void OnRemoteSign(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId)
        {
            Logger.WriteLn("OnRemoteSign");
            signedHash = this.GetSignedHash(filename, hash, ((GHashAlgEnum)hashAlg), certificateInfo, operationId);
        }

        /// <summary>
        /// Signs data that has already been prepared, through GDistributedCryptography, which
        /// passes the hash to the callback and takes back SignedHash. When the config carries both
        /// FileId and TransactionId, the value comes from the finished batch for that file.
        /// Otherwise a single remote signature is requested.
        /// </summary>
        public override byte[] SignPreparedData(byte[] preparedData, IGSignCreateConfig signConfig)
        {            
            return GDistributedCryptography.SignPreparedData
                    (
                        preparedData,
                        new GCertificate[1] { new GCertificate(signConfig.SigningCertificateInfo, null) },
                        delegate(object Sender, byte[] Hash, ref byte[] SignedHash)
                        {
                            if(!String.IsNullOrEmpty(signConfig.FileId) && !String.IsNullOrEmpty(signConfig.TransactionId))
                            {
                                Logger.WriteLn("Searching for batch result ({0} - {1})", signConfig.TransactionId, signConfig.FileId);
                                // This blocks until every task in the batch has left the
                                // processing state. Then it downloads the whole zipped batch and
                                // extracts this file's entry.
                                SignedHash = GetBatchResultForFile(signConfig.TransactionId, signConfig.FileId);                                
                            }
                            else
                            {
                                Logger.WriteLn("Signing prepared data");
                                // SgnWebServiceTimeout is in seconds and is scaled to milliseconds
                                // (60 becomes 60000). KeyExchange is passed in the pin position.
                                // The empty operation id leaves id= empty in any redirect URL.
                                OnRemoteSign(signConfig.GetFileToSign().FileName, Hash, ref SignedHash, (int)signConfig.SgnHash, signConfig.SgnWebServiceTimeout * 1000, signConfig.SigningCertificateInfo, signConfig.KeyExchange, signConfig.TransactionId, "");
                            }
                        },
                        true
                     );
        }
        
        /// <summary>
        /// Runs a batch signing for every file of a stored transaction. It creates a batch, stores
        /// the batch hash as the transaction's ExternalSigningToken, and adds one PKCS#1 task per
        /// file with a unique name. It then closes the batch and publishes and returns the batch
        /// authorization redirect URL. The user confirms all files at once at that URL; the results
        /// are fetched later through GetBatchResultForFile.
        /// </summary>
        public string ProcessBatchSign(string transId, GCertificateInfoDTO certificate)
        {
            try
            { 
                using (GSigningTransactionBase transaction = GRemoteSigningServiceClientBase.GetTransaction(transId))
                {
                    // An unknown transaction id gives null here. The GException thrown is wrapped
                    // by the outer catch.
                    if(transaction == null)
                    {
                        throw new GException(29500175, 29550147, transId);
                    }

                    using (HttpClientHandler handler = GetHttpClientHandler())
                    using (HttpClient httpClient = GetHttpClient(handler))
                    {
                        RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                        GRemSigCreateBatchRequestDTO createBatchDto = new GRemSigCreateBatchRequestDTO()
                        {
                            index = certificate.RemSigCertificateIndex,
                            personUniqueId = certificate.RemSigPersonId
                        };

                        if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                        {
                            createBatchDto.redirects = new GRemSigRedirectsDTO()
                            {
                                cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", transId),
                                success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", transId),
                                error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", transId)
                            };
                        }

                        Logger.WriteLn("Creating new batch");

                        GRemSigBatchResponseDTO batchResult = client.CreateNewBatchAsync(createBatchDto, CancellationToken.None).GetAwaiter().GetResult();
                        // Every later batch call uses this token: adding tasks, closing, state
                        // checks and the download.
                        transaction.ExternalSigningToken = batchResult.batch.hash;

                        GRemSigAddMultipleTasksToSignBatchRequest addTasksDto = new GRemSigAddMultipleTasksToSignBatchRequest();
                        List<GRemSigSignPKCS1RequestDTO> pkcs1Dtos = new List<GRemSigSignPKCS1RequestDTO>();
                        foreach (GSigningTransactionFile file in transaction.Files)
                        {
                            // The chained assignment stores the unique name in file.IdInBatch as
                            // well as in the request. GetBatchResultForFile later uses that name
                            // to find the file's entry in the zipped batch result.
                            GRemSigSignPKCS1RequestDTO pkcs1Dto = new GRemSigSignPKCS1RequestDTO()
                            {
                                index = certificate.RemSigCertificateIndex,
                                algorithm = GetAlgString(file.HashAlgorithm),
                                personUniqueId = certificate.RemSigPersonId,
                                name = file.IdInBatch = CheckUniqueFilename(file.FileName, pkcs1Dtos)
                            };

                            /* Get hash to be signed (because service does not support prepared data signing)*/
                            byte[] l_HashToSign = null;
                            // The callback only captures the hash and leaves SignedHash untouched,
                            // so the prepared data is not signed here. If the callback never runs,
                            // the task is sent with null data.
                            GDistributedCryptography.SignPreparedData(
                                file.AsyncState,
                                new GCertificate[] { new GCertificate(certificate, null) },
                                delegate (object Sender, byte[] Hash, ref byte[] SignedHash)
                                {
                                    Logger.WriteLn("Hash to sign (base64) for file {0}: {1}", pkcs1Dto.name, Convert.ToBase64String(Hash));
                                    l_HashToSign = Hash;
                                },
                                true
                            );

                            pkcs1Dto.data = new GRemSigDataDTO() { bytes = l_HashToSign };

                            if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                            {
                                // Task redirects use transaction.ID, while the batch redirects
                                // above use transId.
                                pkcs1Dto.redirects = new GRemSigRedirectsDTO()
                                {
                                    cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", transaction.ID),
                                    success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", transaction.ID),
                                    error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", transaction.ID)
                                };
                            }
                            pkcs1Dtos.Add(pkcs1Dto);
                        }
                        addTasksDto.pkcs1 = pkcs1Dtos.ToArray();

                        Logger.WriteLn("Adding multiple tasks to batch. Count {0}", transaction.Files.Count);
                        
                        // Tasks must be added before the batch is closed. The redirect URL is read
                        // from the close response, not from the create response.
                        GRemSigBatchResponseDTO updateBatchResult = client.AddMultipleTasksToSignBatchAsync(addTasksDto, transaction.ExternalSigningToken, CancellationToken.None).Result;
                        updateBatchResult = client.CloseBatchAsync(transaction.ExternalSigningToken, CancellationToken.None).Result;

                        // Progress 10 with REMSIG_PIN_ENTER_NEEDED tells listeners the user must
                        // now confirm the batch at the returned URL.
                        OnProgressChange(transId, 10, SigningProgreessState.REMSIG_PIN_ENTER_NEEDED, updateBatchResult.batch.authRedirectUrl);

                        return updateBatchResult.batch.authRedirectUrl;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500176, 29550188, ex);
            }
        }

        /// <summary>
        /// Blocks until the service reports the batch finished. A transaction already marked
        /// Finished returns at once. Otherwise the transaction is marked Processing, and the batch
        /// state is queried every 500 ms until CheckTasksFinished is true; then it is marked
        /// Finished, so later calls skip the polling.
        /// </summary>
        private void WaitForTransactionToComplete(string transId)
        {
            using (GSigningTransactionBase transaction = GRemoteSigningServiceClientBase.GetTransaction(transId))
            {
                if (transaction.State == GSigningTransactionBase.RemoteSigningTransactionState.Finished)
                {
                    return;
                }
                 
                using (HttpClientHandler handler = GetHttpClientHandler())
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                    GRemSigBatchStateDTO result;
                    do
                    {
                        // The pause comes before each query, so even the first state check waits
                        // 500 ms.
                        System.Threading.Thread.Sleep(500);
                        transaction.State = GSigningTransactionBase.RemoteSigningTransactionState.Processing;
                        Logger.WriteLn("Getting batch state");
                        result = client.GetBatchStateAsync(transaction.ExternalSigningToken, CancellationToken.None).Result;
                    }
                    while (!this.CheckTasksFinished(result));

                    transaction.State = GSigningTransactionBase.RemoteSigningTransactionState.Finished;
                }
            }
        }

        /// <summary>
        /// Downloads the whole batch result as one byte array using the stored token.
        /// GetBatchResultForFile treats these bytes as a zip archive.
        /// </summary>
        private byte[] DownloadBatchResult(string transId)
        {
            using (GSigningTransactionBase transaction = GRemoteSigningServiceClientBase.GetTransaction(transId))
            {
                using (System.Net.Http.HttpClientHandler handler = GetHttpClientHandler())
                using (System.Net.Http.HttpClient httpClient = GetHttpClient(handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);
                    byte[] result = client.DownloadBatchAsync(transaction.ExternalSigningToken, CancellationToken.None).Result;
                    Logger.WriteLn("Batch result downloaded");
                    return result;
                }
            }
        }

        /// <summary>
        /// Order matters: the download is only attempted after the wait has seen every task leave
        /// the processing state.
        /// </summary>
        private byte[] GetCompleteBatchResult(string transId)
        {
            WaitForTransactionToComplete(transId);
            return DownloadBatchResult(transId); // transaction is finished now, download the result
        }

        /// <summary>
        /// Returns one file's signed result from a batch. It looks up the file's IdInBatch, waits
        /// for and downloads the complete zipped batch, and extracts the entry with that name into
        /// memory. Each call downloads the whole batch again, so signing n files from one batch
        /// downloads it n times. Failures are wrapped with the file id.
        /// </summary>
        public byte[] GetBatchResultForFile(string transId, string fileId)
        {
            try
            {
                GSigningTransactionFile fileInfo = GRemoteSigningServiceClientBase.GetTransactionFile(transId, fileId);
                using (Stream zippedBatchContent = GIOSupport.BytesToStream(GetCompleteBatchResult(transId)))
                using (Stream fileData = new MemoryStream())
                {
                    GZip.TryExtractOneFile("", zippedBatchContent, fileInfo.IdInBatch, "", fileData);
                    return GIOSupport.StreamToBytes(fileData); 
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500171, 29550186, ex, fileId);
            }
        }
       
        /// <summary>
        /// Seal counterpart of ProcessBatchSign. It creates the batch, stores its hash as
        /// ExternalSigningToken, and adds one PKCS#1 seal task per file, each carrying the
        /// configured seal password. After closing the batch it sends the seal password for the
        /// whole batch. No redirect URL is produced, so StartTransaction returns an empty string
        /// for seals.
        /// </summary>
        public void ProcessBatchSeal(string transId, GCertificateInfoDTO certificate)
        {
            try
            {
                using (GSigningTransactionBase transaction = GRemoteSigningServiceClientBase.GetTransaction(transId))
                {
                    if (transaction == null)
                    {
                        throw new GException(29500151, 29550147, transId);
                    }

                    using(HttpClientHandler handler = GetHttpClientHandler())
                    using(HttpClient httpClient = GetHttpClient(handler))
                    { 
                        RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);

                        GRemSigCreateBatchRequestDTO createBatchDto = new GRemSigCreateBatchRequestDTO()
                        {
                            index = certificate.RemSigCertificateIndex,
                            personUniqueId = certificate.RemSigPersonId
                        };
                        if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                        {
                            createBatchDto.redirects = new GRemSigRedirectsDTO()
                            {
                                cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", transId),
                                success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", transId),
                                error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", transId)
                            };
                        }
                        GRemSigBatchResponseDTO createBatchResult = client.CreateNewBatchAsync(createBatchDto, CancellationToken.None).GetAwaiter().GetResult();

                        transaction.ExternalSigningToken = createBatchResult.batch.hash;

                        GRemSigAddMultipleTasksToSealBatchRequest addTasksDto = new GRemSigAddMultipleTasksToSealBatchRequest();
                        List<GRemSigSealPKCS1RequestDTO> pkcs1Dtos = new List<GRemSigSealPKCS1RequestDTO>();
                        foreach (GSigningTransactionFile file in transaction.Files)
                        {
                            GRemSigSealPKCS1RequestDTO pkcs1Dto = new GRemSigSealPKCS1RequestDTO()
                            {
                                password = this.Configuration.SealPassword.Secret,
                                index = certificate.RemSigCertificateIndex,
                                algorithm = GetAlgString(file.HashAlgorithm),
                                personUniqueId = certificate.RemSigPersonId,
                                name = file.IdInBatch = CheckUniqueFilename(file.FileName, pkcs1Dtos)
                            };

                            /* Get hash to be signed (because service does not support prepared data signing)*/
                            byte[] l_HashToSign = null;
                            GDistributedCryptography.SignPreparedData(
                                file.AsyncState,
                                new GCertificate[] { new GCertificate(certificate, null) },
                                delegate (object Sender, byte[] Hash, ref byte[] SignedHash)
                                {
                                    Logger.WriteLn("Hash to sign (base64) for file {0}: {1}", pkcs1Dto.name, Convert.ToBase64String(Hash));
                                    l_HashToSign = Hash;
                                },
                                true
                            );

                            pkcs1Dto.data = new GRemSigDataDTO() { bytes = l_HashToSign };

                            if (!String.IsNullOrEmpty(Configuration.RedirectBaseUrl))
                            {
                                pkcs1Dto.redirects = new GRemSigRedirectsDTO()
                                {
                                    cancel = GetRedirectUrl(Configuration.RedirectBaseUrl, "cancel", transaction.ID),
                                    success = GetRedirectUrl(Configuration.RedirectBaseUrl, "success", transaction.ID),
                                    error = GetRedirectUrl(Configuration.RedirectBaseUrl, "error", transaction.ID)
                                };
                            }
                            pkcs1Dtos.Add(pkcs1Dto);
                        }
                        addTasksDto.pkcs1 = pkcs1Dtos.ToArray();

                        GRemSigBatchResponseDTO addTasksResult = client.AddMultipleTasksToSealBatchAsync(addTasksDto, transaction.ExternalSigningToken, CancellationToken.None).Result;
                        GRemSigBatchResponseDTO closeBatchResult = client.CloseBatchAsync(transaction.ExternalSigningToken, CancellationToken.None).Result;

                        GRemSigSendSealPasswordRequestDTO dto = new GRemSigSendSealPasswordRequestDTO()
                        {
                            password = this.Configuration.SealPassword.Secret
                        };
                        // Sending the seal password comes last, after the batch is closed, and
                        // uses the same token as the other calls.
                        GRemSigBatchResponseDTO sendPasswordResult = client.SendSealPasswordAsync(dto, transaction.ExternalSigningToken, CancellationToken.None).Result;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(29500155, 29550176, ex);
            }
        }

        /// <summary>
        /// A batch counts as finished when its task list exists and no task is in the PROCESSING
        /// state. A null list means not finished. An empty list, or tasks in any other state,
        /// counts as finished.
        /// </summary>
        private bool CheckTasksFinished(GRemSigBatchStateDTO state)
        {
            if(state.tasks == null)
            {
                return false;
            }

            foreach (GRemSigBatchTaskStateDTO taskState in state.tasks)
            {
                if(taskState.state == RemsigBatchTaskState.PROCESSING)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Renames a file until no request in the list has the same name, using a counter that
        /// keeps rising across rescans. With "a.pdf" and "a_0.pdf" already present, "a.pdf" becomes
        /// "a_0.pdf", which clashes again and becomes "a_0_1.pdf". A rename also drops any
        /// directory part. The constraint lets both the sign and seal request lists use this
        /// method.
        /// </summary>
        private string CheckUniqueFilename<T>(string filename, List<T> files) where T : GRemSigSignPKCS1RequestDTO
        {
            int i = 0;
            bool unique;
            do
            {
                unique = true;
                foreach (T file in files)
                {
                    if (filename == file.name)
                    {
                        unique = false;
                        filename = String.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(filename), i++, Path.GetExtension(filename));
                        break;
                    }
                }
            }
            while (!unique);

            return filename;
        }

        /// <summary>
        /// Handles whole-file signing only for PDF_Simple, PAdES_Enhanced and PAdES_Basic. The
        /// output is always ".pdf", with no separate signature or timestamp. A fresh Guid serves as
        /// the operation id, and the configured seal password is passed on. Every other type throws
        /// GNotImplementedException.
        /// </summary>
        public override byte[] Sign_SendWholeFile(IGSignCreateConfig signConfig, out string signedFileExtension, out byte[] externalSignature, out byte[] externalTimestamp)
        {
            if(signConfig.SignatureType == SignatureType.PDF_Simple || signConfig.SignatureType == SignatureType.PAdES_Enhanced || signConfig.SignatureType == SignatureType.PAdES_Basic)
            {             
                signedFileExtension = ".pdf";                                
                externalSignature = null;
                externalTimestamp = null;

                return SignWholePdf(signConfig.GetFileToSign().GetFileData(), signConfig.GetFileToSign().FileName, signConfig.SigningCertificateInfo, this.Configuration.SealPassword, signConfig.TimestampConfig, Guid.NewGuid(), signConfig.SgnHash);
            }

            throw new GNotImplementedException(29500167);
        }

        /// <summary>
        /// Starts a batch for the transaction. Seal certificates run ProcessBatchSeal and return
        /// "", because no user confirmation is needed. Personal certificates return the redirect
        /// URL from ProcessBatchSign. A null IsRemsigSeal takes the personal path.
        /// </summary>
        public override string StartTransaction(string transId, int timeoutMs, GCertificateInfoDTO certInfo)
        {            
            try
            {
                if (certInfo.IsRemsigSeal.GetValueOrDefault())
                {
                    ProcessBatchSeal(transId, certInfo);
                }
                else
                {
                    return ProcessBatchSign(transId, certInfo);
                }

                return "";
            }
            catch (Exception ex)
            {
                throw new GException(29500174, 29550150, ex);
            }
        }

        /// <summary>
        /// Takes one snapshot of the batch state without waiting or sleeping. Unlike
        /// WaitForTransactionToComplete, it does not write the state back to the transaction.
        /// </summary>
        public override GSigningTransactionBase.RemoteSigningTransactionState CheckTransactionState(string transId)
        {
            using (GSigningTransactionBase transaction = GRemoteSigningServiceClientBase.GetTransaction(transId))
            {
                using (HttpClientHandler handler = GetHttpClientHandler(this.Configuration))
                using (HttpClient httpClient = GetHttpClient(this.Configuration, handler))
                {
                    RemSigClient client = new RemSigClient(Configuration.Url, Configuration.Login, Configuration.Password, httpClient, Logger);
                    Logger.WriteLn("Getting state of batch {0}", transId);
                    GRemSigBatchStateDTO result = client.GetBatchStateAsync(transaction.ExternalSigningToken, CancellationToken.None).Result;

                    if (this.CheckTasksFinished(result))
                    {
                        return GSigningTransactionBase.RemoteSigningTransactionState.Finished;
                    }
                    else
                    {
                        return GSigningTransactionBase.RemoteSigningTransactionState.Processing;
                    }
                }
            }
        }

        /// <summary>
        /// Assigning true installs GetTimestampDelegateMethod as the external timestamp delegate,
        /// so timestamps are fetched through the service's relay. Assigning false removes the
        /// delegate.
        /// </summary>
        public bool TimestampInternal
        {
            get
            {
                return this.m_TimestampInternal;
            }
            set
            {
                this.m_TimestampInternal = value;
                if(this.m_TimestampInternal)
                {                                       
                    this.ExternalTimestampDelegate = new GHttpTspClient.GetTSDelegate(this.GetTimestampDelegateMethod);
                }
                else
                {                                   
                    this.ExternalTimestampDelegate = null;
                }
            }
        }
        private bool m_TimestampInternal = true;

        /// <summary>
        /// Builds connection settings for the given alias, forces the hash algorithm, and runs the
        /// same relay request used as the timestamp delegate. It returns the encoded CMS of the
        /// timestamp token and passes on the server status and failure info.
        /// </summary>
        public byte[] GetTimestamp(string tsAlias, byte[] hash, GHashAlgEnum hashAlg, out int serverResult, out int failureInfo)
        {
            GTimeStampInfo tsInfo = new GTimeStampInfo(null);
            tsInfo.SetupConnectParams(tsAlias);
            tsInfo.HashAlg = hashAlg;

            byte[] replyCMS;
            GetTimestampDelegateMethod(tsInfo, hash, "", out serverResult, out failureInfo, out replyCMS);

            return replyCMS;
        }

        /// <summary>
        /// Fetches an RFC 3161 timestamp through the service. The relay name comes from tsInfo.URL
        /// with the flag removed. It posts a timestamp query built from the hash and its algorithm
        /// OID, then parses the reply into status, failure info and token. On success it returns 0
        /// with the token's CMS encoding. A missing token or any error ends in a GException.
        /// </summary>
        private int GetTimestampDelegateMethod(GTimeStampInfo tsInfo, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {            
            // use configured timestamp server (not timestamp from tsInfo)
            FailureInfo = 0;
            // Both results start at 0, so a reply without status fields reports 0 for them.
            ServerResult = 0;
            try
            {
                // Trim runs before Replace, and every occurrence of the flag is removed. For
                // example, TimestampInternalFlag + NonQualifiedTsName gives NonQualifiedTsName.
                string tsName = tsInfo.URL.Trim().Replace(TimestampInternalFlag, "");
                // The absolute URL built here is used for the request instead of the client's
                // BaseAddress.
                string remSigTsUrl = Configuration.Url + "/timestamp/relay/" + tsName;

                Logger.WriteLn("Get timestamp on " + remSigTsUrl);

                using (HttpClientHandler handler = GetHttpClientHandler(Configuration))
                using (HttpClient httpClient = GetHttpClient(handler))
                {
                    Logger.WriteLn("Creating TS request");
                    // HashedData becomes the message imprint of the query, together with the OID
                    // of tsInfo.HashAlg, so the two must match.
                    byte[] request = GTStamp.CreateTspRequest_BouncyCastle(GSecServiceCommon.HashAlgToOid(tsInfo.HashAlg), HashedData);
                    Logger.WriteLn($"TS request length {request.Length}");

                    HttpRequestMessage r = new HttpRequestMessage(HttpMethod.Post, remSigTsUrl);
                    r.Content = new ByteArrayContent(request);
                    r.Content.Headers.ContentType = new MediaTypeHeaderValue("application/timestamp-query");
                    r.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/timestamp-reply"));
                    r.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // A non-success status raises an exception on the next line, before the body
                    // is parsed.
                    HttpResponseMessage response = httpClient.SendAsync(r).Result;

                    Logger.WriteLn($"Response obtained. Status code {response.StatusCode}");
                    response.EnsureSuccessStatusCode();

                    // The whole reply body is read and the first ASN.1 object in it is parsed as a
                    // TimeStampResp.
                    Asn1Object o = new Asn1InputStream(response.Content.ReadAsByteArrayAsync().Result).ReadObject();
                    Logger.WriteLn("Timestamp response read");

                    // Parse server result
                    TimeStampResp resp = TimeStampResp.GetInstance(o);
                    string statusString = "";
                    if (resp.Status != null)
                    {
                        if (resp.Status.Status != null)
                        {
                            // The PKIStatus integer of the reply is passed to the caller through
                            // ServerResult.
                            ServerResult = resp.Status.Status.IntValue;
                            Logger.WriteLn($"Server result {ServerResult}");
                        }
                        if (resp.Status.FailInfo != null)
                        {
                            // FailInfo is an ASN.1 bit string; its integer value is returned as-is
                            // in FailureInfo.
                            FailureInfo = resp.Status.FailInfo.IntValue;
                            Logger.WriteLn($"Failure info {FailureInfo}");
                        }
                        if (resp.Status.StatusString != null && resp.Status.StatusString.Count > 0)
                        {                            
                            for (int i = 0; i < resp.Status.StatusString.Count; i++)
                            {
                                // The status texts are joined with a trailing space each, so "a"
                                // and "b" give "a b ".
                                statusString += resp.Status.StatusString[i].ToString() + " ";
                            }
                        }                        
                        Logger.WriteLn(statusString);
                    }
                    else
                    {
                        Logger.WriteLn("Timestamp response status undefined");
                    }

                    if (resp.TimeStampToken == null)
                    {
                        // A reply without a token fails whatever its status. The code, failure
                        // info and text go into the GException, which the outer catch wraps again.
                        throw new GException(29500208, 29550253, ServerResult, FailureInfo, statusString);
                    }
                    else
                    {
                        TimeStampToken token = new TimeStampToken(resp.TimeStampToken);
                        Logger.WriteLn("Getting CMS messaged");
                        // The token is re-emitted as a CMS SignedData structure; its encoding is
                        // what callers receive as ReplyCMS.
                        CmsSignedData data = token.ToCmsSignedData();
                        ReplyCMS = data.GetEncoded();
                    }

                    Logger.WriteLn($"CMS message length {ReplyCMS.Length}");                    
                    // Success always returns 0; every failure is reported by exception instead.
                    return 0;
                }                                    
            }
            catch (Exception ex)
            {
                throw new GException(29500207, 29550115, ex);
            }
        }
    }
}
