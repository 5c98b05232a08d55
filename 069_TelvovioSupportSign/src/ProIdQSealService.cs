/*
 * Calls a REST sealing service to list its certificates and to sign a hash computed elsewhere.
 * Each call builds its own HttpClient, whose handler sends either the account given to the
 * constructor or the process's default Windows credentials, and resolves a relative API path
 * against the configured URL. JSON goes both ways through one camel-case serializer setting.
 * SignHashAsync base64-encodes the hash into a SealRequest, posts it and decodes the returned
 * signature, checking first that the response certificate equals a preselected one. A non-success
 * HTTP status, or a response missing its signature or certificate, ends in an exception.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.Security.Service;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Linq;

namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Elektronická pečeť Proidentity.
    /// Klient REST služby pro zapečetění hashe.
    /// </summary>
    public class ProIdQSealService : GSupportSignBase, IProIdQSealService
    {
        private readonly string sealServiceUrl;
        /// <summary>
        /// Camel case maps properties such as CertificateId to certificateId when writing requests
        /// and when reading responses; Formatting.None sends compact JSON.
        /// </summary>
        private readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings()
        {
            Formatting = Formatting.None,
            ContractResolver = new DefaultContractResolver()
            {
                NamingStrategy = new CamelCaseNamingStrategy()
            }
        };

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sealServiceUrl">Proident QSeal rest api url</param>
        public ProIdQSealService(string sealServiceUrl) => this.sealServiceUrl = sealServiceUrl ??
                                                                                 throw new ArgumentNullException(
                                                                                     nameof(sealServiceUrl));

        /// <summary>
        /// With the service's account (029 GWflsdpo: gin_sgn_monusr/gin_sgn_monpsw) instead of the process's
        /// Windows credentials; an empty user keeps those.
        /// </summary>
        public ProIdQSealService(string sealServiceUrl, string user, IPasswordSecret password) : this(sealServiceUrl)
        {
            // A blank user leaves credentials null. A password whose secret does not exist becomes
            // an empty string rather than null.
            if (!string.IsNullOrEmpty(user))
                credentials = new System.Net.NetworkCredential(user, password?.Exists == true ? password.Secret : "");
        }

        /// <summary>
        /// Null makes every handler below fall back to UseDefaultCredentials; only the
        /// three-argument constructor sets it.
        /// </summary>
        private readonly System.Net.NetworkCredential credentials;

        /// <inheritdoc />
        public async Task<CertificateInfo[]> GetCertificatesAsync(CancellationToken cancellationToken)
        {
            CertificateInfo[] certificates = null;
            // Handler and client are disposed after each call, so no connection or credential
            // state outlives a request.
            using (var httpClientHandler = new HttpClientHandler
            {
                UseDefaultCredentials = credentials == null, Credentials = credentials,
            })

            using (var client = new HttpClient(httpClientHandler))
            {
                Logger.WriteLn("Using seal service url " + sealServiceUrl);
                // The relative paths below are resolved against this Uri, so a base path without a
                // trailing slash loses its last segment; a malformed URL throws here.
                client.BaseAddress = new Uri(sealServiceUrl);
                Logger.WriteLn("Calling GET api/v1/certificates");
                using (var response = await client.GetAsync("api/v1/certificates", cancellationToken).ConfigureAwait(false))
                {
                    // Throws HttpRequestException on any non-2xx status before the body is read.
                    response.EnsureSuccessStatusCode();
                    string temp = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // A body of [] gives an empty array and a body of null gives null; both are
                    // returned as they are.
                    certificates = DeserializeCertificatesResponse(temp);
                }
            }
            return certificates;
        }

        /// <inheritdoc />
        public async Task<byte[]> SignHashAsync(byte[] hash, HashAlgorithmName hashAlgorithmName,
          RSASignaturePadding rsaSignaturePadding, CertificateInfo certificateInfo, CancellationToken cancellationToken)
        {
            // HashAlgorithmName.SHA256 yields "SHA256" and RSASignaturePadding.Pkcs1 yields
            // "Pkcs1". CertificateId stays null when no certificate is passed, which lets the
            // service pick one.
            var signHashRequest = new SealRequest
            {
                Hash = Convert.ToBase64String(hash),
                HashAlgorithm = hashAlgorithmName.Name,
                Padding = rsaSignaturePadding.ToString(),
                CertificateId = certificateInfo?.Id,
            };
            var signHashResponse = await GetSignHashResponseAsync(signHashRequest, certificateInfo, cancellationToken)
              .ConfigureAwait(false);

            // Throws FormatException if the service returns text that is not valid base64.
            return Convert.FromBase64String(signHashResponse.Signature);
        }

        /// <summary>
        /// Posts the request and returns the response only after it has passed the signature,
        /// certificate and preselection checks below.
        /// </summary>
        private async Task<SealResponse> GetSignHashResponseAsync(SealRequest signHashRequest,
          CertificateInfo certificateInfo, CancellationToken cancellationToken)
        {
            SealResponse signHashResponse = null;
            using (var httpClientHandler = new HttpClientHandler
            {
                UseDefaultCredentials = credentials == null, Credentials = credentials,
            })

            using (var client = new HttpClient(httpClientHandler))
            {
                Logger.WriteLn("Using seal service url " + sealServiceUrl);
                client.BaseAddress = new Uri(sealServiceUrl);

                Logger.WriteLn("Calling POST api/v1/signatures");
                using (var message = new HttpRequestMessage(HttpMethod.Post, "api/v1/signatures")
                {
                    Content = new StringContent(SerializeSealRequest(signHashRequest), Encoding.UTF8,
                      "application/json")
                })
                using (var response = await client.SendAsync(message, CancellationToken.None).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();

                    string temp = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    signHashResponse = DeserializeSealResponse(temp);
                }
            }

            // The null-conditional is needed because a body reading null deserializes to a null
            // response.
            if (signHashResponse?.Signature == null)
                throw new Exception("Empty signature was found!");
            if (signHashResponse?.Certificate == null)
                throw new Exception("Empty certificate was found!");


            // Only a preselected certificate with an Id is compared; without one, whatever
            // certificate the service reports is accepted.
            if (certificateInfo?.Id != null)
            {
                byte[] inputBinaryData = certificateInfo.Certificate;
                if (inputBinaryData == null)
                    throw new Exception("requestCertificate binary data is empty!");

                byte[] responseCertificateBinaryData = Convert.FromBase64String(signHashResponse.Certificate);
                // Byte-for-byte comparison of the DER data, so a re-encoded but equivalent
                // certificate is also rejected.
                if (!inputBinaryData.SequenceEqual(responseCertificateBinaryData))
                    throw new Exception("Seal certificate does not match pre-selected certificate! ");
            }

            return signHashResponse;
        }

        private CertificateInfo[] DeserializeCertificatesResponse(string response)
          => JsonConvert.DeserializeObject<CertificateInfo[]>(response, serializerSettings);

        private string SerializeSealRequest(SealRequest request) =>
          JsonConvert.SerializeObject(request, serializerSettings);

        private SealResponse DeserializeSealResponse(string response) =>
          JsonConvert.DeserializeObject<SealResponse>(response, serializerSettings);
    }

    /// <summary>
    /// Request body for POST api/v1/signatures; sent as
    /// {"hash":…,"hashAlgorithm":…,"padding":…,"certificateId":…} under the camel-case settings.
    /// </summary>
    public class SealRequest
    {
        /// <summary>
        /// Hash co se má podepsat v base64
        /// </summary>
        public string Hash { get; set; }

        /// <summary>
        /// String jako "SHA1" nebo "SHA256"
        /// </summary>
        public string HashAlgorithm { get; set; }

        /// <summary>
        /// Typ paddingu. String jako "Pkcs1"
        /// </summary>
        public string Padding { get; set; }

        /// <summary>
        /// ID certifikátu, kterým se má pečetit
        /// </summary>
        public string CertificateId { get; set; }
    }

    /// <summary>
    /// Response body of POST api/v1/signatures; both values are base64 text decoded by the caller.
    /// </summary>
    public class SealResponse
    {
        /// <summary>
        /// Base64 string podpisu hash
        /// </summary>
        public string Signature { get; set; }

        /// <summary>
        /// Base64 string certifikátu
        /// </summary>
        public string Certificate { get; set; }
    }

}
