/*
 * Every call to the notarisation service goes through one private send routine. That routine joins
 * a relative path to the HttpClient's base address, sends any body as UTF-8 JSON, and reads the
 * whole reply as text. It then either raises ApiException or returns the text, raw or
 * deserialized. Only the login takes the raw-text branch. The other calls map the reply onto the
 * DTO classes below, whose JsonProperty names fix the field names on the wire. TrustedRecord
 * extends TrustedRecordCreate, so reading a record returns the written fields together with the
 * service's own fields.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Telvovio.Support.ExtData.BlockchainNotarius
{
    // REST client of the notarisation service (trusted records of document hashes), in the form of a generated
    // client: JSON bodies, relative to the HttpClient's base address; the sign-in leaves its session cookie on the
    // HttpClient. A status other than 2xx becomes an ApiException. Only the operations GBlockchainNotarius calls.

    public partial class Client
    {
        /// <summary>
        /// Client never disposes this HttpClient. Its lifetime and any state it holds between calls
        /// belong to the caller.
        /// </summary>
        private readonly HttpClient _httpClient;

        public Client(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>POST api/login: signs the administrator in.</summary>
        public Task<string> LoginAsync(AdminLoginModel body)
        {
            // text is true, so the reply body is returned exactly as received, without JSON
            // parsing.
            return SendAsync<string>(HttpMethod.Post, "api/login", body, true);
        }

        /// <summary>POST api/add: writes a trusted record.</summary>
        public Task<TrustedRecordCreatedResponse> AddAsync(TrustedRecordCreate body)
        {
            return SendAsync<TrustedRecordCreatedResponse>(HttpMethod.Post, "api/add", body, false);
        }

        /// <summary>GET api/view/{id}: reads a trusted record.</summary>
        public Task<TrustedRecord> ViewGETAsync(string id)
        {
            // The null check comes before escaping because Uri.EscapeDataString throws on null.
            // Escaping keeps the id in one path segment; for example, "a/b" becomes "a%2Fb".
            if (id == null)
                throw new ArgumentNullException("id");
            return SendAsync<TrustedRecord>(HttpMethod.Get, "api/view/" + Uri.EscapeDataString(id), null, false);
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, object body, bool text)
        {
            // The base address is normalised to exactly one trailing slash. For example, ".../svc"
            // and ".../svc/" both give ".../svc/api/add". When BaseAddress is null the URI stays
            // relative, and HttpClient will not send a relative URI without a base address.
            string baseUrl = _httpClient.BaseAddress == null ? "" : _httpClient.BaseAddress.ToString().TrimEnd('/') + "/";
            using (var request = new HttpRequestMessage(method, baseUrl + path))
            {
                // GET calls pass a null body, so they send no content.
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that the error text can travel
                    // inside the exception.
                    string content = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, content);
                    // The detour through object is required to convert a string to the generic T.
                    // With text true, T must be string or the cast throws. An empty 2xx body
                    // deserializes to null rather than throwing.
                    return text ? (T)(object)content : JsonConvert.DeserializeObject<T>(content);
                }
            }
        }
    }

    public partial class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        /// <summary>
        /// The exception message carries the status and the raw reply, so logs show what the
        /// service answered. Response is null when the reply had no content.
        /// </summary>
        public ApiException(string message, int statusCode, string response)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }

    public partial class AdminLoginModel
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    public partial class Hash
    {
        [JsonProperty("documentHash")]
        public string DocumentHash { get; set; }

        [JsonProperty("documentUrl")]
        public string DocumentUrl { get; set; }

        [JsonProperty("fileName")]
        public string FileName { get; set; }

        [JsonProperty("hashFunction")]
        public string HashFunction { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }
    }

    public partial class TrustedRecordCreate
    {
        [JsonProperty("externalId1")]
        public string ExternalId1 { get; set; }

        [JsonProperty("externalId1Meaning")]
        public string ExternalId1Meaning { get; set; }

        [JsonProperty("externalId2")]
        public string ExternalId2 { get; set; }

        [JsonProperty("externalId2Meaning")]
        public string ExternalId2Meaning { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Because this is a plain bool, it is always sent, as false unless set.
        /// </summary>
        [JsonProperty("private")]
        public bool Private { get; set; }

        [JsonProperty("annotation")]
        public string Annotation { get; set; }

        [JsonProperty("expirationDate")]
        public string ExpirationDate { get; set; }

        [JsonProperty("approverPin")]
        public string ApproverPin { get; set; }

        /// <summary>
        /// With Newtonsoft's default null handling, leaving this null sends "hashes": null rather
        /// than omitting the key.
        /// </summary>
        [JsonProperty("hashes")]
        public List<Hash> Hashes { get; set; }
    }

    public partial class TrustedRecordCreatedResponse
    {
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }
    }

    public partial class TrustedRecord : TrustedRecordCreate
    {
        /// <summary>
        /// These fields come only in replies. The fields inherited from TrustedRecordCreate are
        /// filled from the same JSON object.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("orgId")]
        public string OrgId { get; set; }

        [JsonProperty("parentOrgId")]
        public string ParentOrgId { get; set; }

        [JsonProperty("nodeId")]
        public string NodeId { get; set; }

        [JsonProperty("authorId")]
        public string AuthorId { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("node")]
        public string Node { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("approverId")]
        public string ApproverId { get; set; }

        [JsonProperty("approverOrgId")]
        public string ApproverOrgId { get; set; }

        [JsonProperty("approverParentOrgId")]
        public string ApproverParentOrgId { get; set; }

        [JsonProperty("approveNodeId")]
        public string ApproveNodeId { get; set; }

        [JsonProperty("approveTimestamp")]
        public string ApproveTimestamp { get; set; }

        [JsonProperty("approveComment")]
        public string ApproveComment { get; set; }

        [JsonProperty("approveStatus")]
        public string ApproveStatus { get; set; }

        [JsonProperty("approveStatus2")]
        public string ApproveStatus2 { get; set; }
    }
}
