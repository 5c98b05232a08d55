/*
 * Calls a JSON REST signing service. CesypSignDocumentClient turns each operation into one HTTP
 * request to the trimmed base address plus a fixed path. It adds identity headers taken from its
 * constructor and from each call, posts a JSON body (or sends GET when there is none), and unwraps
 * the ResultDTO envelope into ResultDataDTO. The DTO classes are the JSON shapes sent and
 * received, and GCesypConfiguration holds the settings a caller passes on. Asynchronous results do
 * not return here but through ICesypCallbackController, which receives the message id as its
 * second argument.
 */
namespace Telvovio.Security.Service
{
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Telvovio.DocConv.Common;
    using Telvovio.General;

    /// <summary>
    /// Connection of GCesypSign to the CESYP signing service: its address, the client id of the API
    /// gateway, the system and user it signs for (the password signed by GetHashedPassword), and the
    /// folder the callback writes results to.
    /// </summary>
    public class GCesypConfiguration
    {
        public string Url { get; set; }
        public string XIbmClientId { get; set; }
        public string SystemId { get; set; }
        public string UserLogin { get; set; }
        public byte[] HashedPassword { get; set; }
        public bool Synchronous { get; set; }
        public bool SendWholeFile { get; set; }
        public string WorkingDirectory { get; set; }
        public string OperationId { get; set; }
        public string AIBUrl { get; set; }
        public string AIBUser { get; set; }
        /// <summary>
        /// XmlIgnore keeps the AIB password out of the XML form when the configuration is
        /// serialized with XmlSerializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IPasswordSecret AIBPass { get; set; }

        public override string ToString()
        {
            // The text leaves out XIbmClientId, HashedPassword, OperationId and the AIB fields.
            return string.Format("Url: {0}, SystemId: {1}, UserLogin: {2}, Synchronous: {3}, SendWholeFile: {4}, WorkingDirectory: {5}",
                Url, SystemId, UserLogin, Synchronous, SendWholeFile, WorkingDirectory);
        }
    }

    public enum CertificateId { _0 = 0, _1 = 1 }
    public enum DataForSigningDTOCertificateId { _0 = 0, _1 = 1 }
    public enum DataForSigningDTOObjectType { _1 = 1, _2 = 2 }
    public enum DataForSigningDTORequestType { _0 = 0, _1 = 1, _2 = 2, _3 = 3 }
    public enum DataForSigningDTOSignatureType { CAdES, PAdES, XAdES, ASiC_S, ASiC_E }

    /// <summary>A file (ObjectType 2) or a hash (ObjectType 1) to sign; RequestType 3 asks for a time-stamp only.</summary>
    public class DataForSigningDTO
    {
        public string FileName { get; set; }
        public DataForSigningDTOCertificateId CertificateId { get; set; }
        public DataForSigningDTOObjectType ObjectType { get; set; }
        public byte[] Content { get; set; }
        public string Hash { get; set; }
        /// <summary>
        /// StringEnumConverter writes SignatureType as its name, such as "PAdES". The other enum
        /// properties have no converter and go as numbers, so DataForSigningDTORequestType._3 is
        /// sent as 3.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DataForSigningDTOSignatureType SignatureType { get; set; }
        public bool WithTS { get; set; }
        public int Synchronous { get; set; }
        public DataForSigningDTORequestType RequestType { get; set; }
    }

    public class DataForPdfValidationDTO
    {
        public string FileName { get; set; }
        public byte[] Content { get; set; }
    }

    /// <summary>The data of a result: the signed content, or the validity of a validated PDF.</summary>
    public class ResultDataDTO
    {
        public byte[] Content { get; set; }
        public int Validity { get; set; }
        public string IdentifiedPDFStandard { get; set; }
        public byte[] AdditionalData { get; set; }
    }

    public class CesypTimestampTokenDTO
    {
        public byte[] ReturnedToken { get; set; }
    }

    /// <summary>The callback the service calls with the result of an asynchronous request.</summary>
    public interface ICesypCallbackController
    {
        Task ReturnSignedDocumentAsync(ResultDTO data, Guid x_Message_Id);
        Task ReturnPdfValidationResultAsync(ResultDTO data, Guid x_Message_Id);
    }

    /// <summary>
    /// REST client of the CESYP service: JSON over HTTP(S) to the base address, the caller named by
    /// the X-IBM-Client-Id, X-Message-Id, X-System-Id, X-User-Login and X-Password (base64) headers.
    /// A synchronous answer carries the result's data; an asynchronous one comes through the callback.
    /// </summary>
    public class CesypSignDocumentClient
    {
        private readonly string m_BaseUrl;
        private readonly string m_ClientId;
        private readonly HttpClient m_HttpClient;
        private readonly IGDocConvLog m_Logger;

        public CesypSignDocumentClient(string baseUrl, string xIbmClientId, HttpClient httpClient, IGDocConvLog logger)
        {
            // Trimming the trailing slash lets every path start with one: a base address ending in
            // "/api/" plus "/signDocument" gives "/api/signDocument", not a double slash. A null
            // baseUrl throws here.
            m_BaseUrl = baseUrl.TrimEnd('/');
            m_ClientId = xIbmClientId;
            m_HttpClient = httpClient;
            m_Logger = logger;
        }

        public Task<ResultDataDTO> GetPublicKeyAsync(Guid messageId, string systemId, string userLogin, byte[] password, CertificateId certificateId, string owner, bool onlyPublicKey)
        {
            // certificateId goes as its number and onlyPublicKey as bool text. So _1, owner "a b"
            // and true give "/publicKey?certificateId=1&owner=a%20b&onlyPublicKey=True", and a
            // null owner becomes an empty value. The null body makes SendAsync use GET.
            return SendAsync(string.Format("/publicKey?certificateId={0}&owner={1}&onlyPublicKey={2}", (int)certificateId, Uri.EscapeDataString(owner ?? ""), onlyPublicKey),
                null, messageId, systemId, userLogin, password);
        }

        public Task<ResultDataDTO> SignDocumentAsync(DataForSigningDTO body, Guid messageId, string systemId, string userLogin, byte[] password)
        {
            return SendAsync("/signDocument", body, messageId, systemId, userLogin, password);
        }

        public Task<ResultDataDTO> ValidateSignedDocumentAsync(DataForPdfValidationDTO body, Guid messageId, string systemId, string userLogin, byte[] password)
        {
            return SendAsync("/validateSignedDocument", body, messageId, systemId, userLogin, password);
        }

        private async Task<ResultDataDTO> SendAsync(string path, object body, Guid messageId, string systemId, string userLogin, byte[] password)
        {
            // The HTTP method follows the body: GET without one, POST with it, so
            // GetPublicKeyAsync is the only GET call.
            using (HttpRequestMessage request = new HttpRequestMessage(body == null ? HttpMethod.Get : HttpMethod.Post, m_BaseUrl + path))
            {
                // Each null identity value is sent as an empty header rather than left out. The
                // password bytes go base64-encoded, so { 1, 2, 3 } becomes "AQID".
                request.Headers.Add("X-IBM-Client-Id", m_ClientId ?? "");
                request.Headers.Add("X-Message-Id", messageId.ToString());
                request.Headers.Add("X-System-Id", systemId ?? "");
                request.Headers.Add("X-User-Login", userLogin ?? "");
                request.Headers.Add("X-Password", password == null ? "" : Convert.ToBase64String(password));
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

                // ConfigureAwait(false) lets the rest run without the caller's synchronization
                // context, so a caller blocking on the task does not deadlock it.
                using (HttpResponseMessage response = await m_HttpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that a failure's exception
                    // message can carry the service's answer.
                    string text = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException(string.Format("CESYP {0} returned {1}: {2}", path, (int)response.StatusCode, text));
                    // An empty successful body yields an empty ResultDataDTO instead of an error.
                    if (string.IsNullOrEmpty(text))
                        return new ResultDataDTO();
                    ResultDTO result = JsonConvert.DeserializeObject<ResultDTO>(text);
                    // A ResultDTO with Success false is turned into an exception carrying its
                    // Message, so callers only ever see the data of a successful envelope.
                    if (result != null && !result.Success)
                        throw new HttpRequestException(string.Format("CESYP {0} failed: {1}", path, result.Message));
                    // A null envelope or null Data yields an empty ResultDataDTO, so SendAsync
                    // never hands back null.
                    return result == null || result.Data == null ? new ResultDataDTO() : result.Data;
                }
            }
        }
    }
}
