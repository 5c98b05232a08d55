/*
 * Connects the application server to a blockchain notarization service over HTTP. AddRecord logs
 * in with the configured email and password, then submits a record with its document hashes.
 * ViewRecord fetches a record by id, and Ping reports whether the URL, login and vault password
 * are set. Settings come from system parameters and a vault secret in CreateConfig. Each call
 * builds its own HttpClient for the configured URL, wraps it in a Client and blocks on every async
 * result, while the DTOs below convert GDateTime values to and from the service's text timestamps.
 */
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.ExtData.BlockchainNotarius;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Linq;
using System.Net.Http;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// The generic argument makes Config a GBlockchainNotariusConfiguration, so
    /// Config.BlockchainUrl and the credentials it holds are what every call below uses.
    /// </summary>
    internal class GBlockchainNotarius :
        GAppLogicExternal<GBlockchainNotarius.GBlockchainNotariusConfiguration>,
        IGBlockchainNotarius
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// CreateConfig fills this with the service URL, the login email and the password secret,
        /// using an empty string as the fallback for each missing system parameter.
        /// </summary>
        public class GBlockchainNotariusConfiguration : GAppLogicExternalConfiguration
        {
            public string BlockchainUrl;
            public string UsernameEmail;
            public IPasswordSecret Password;
        }

        /// <summary>
        /// An expression-bodied property, so the vault is queried on every access. Ping's
        /// PasswordOK therefore looks at the vault when Ping runs, while Config.Password keeps the
        /// secret obtained when CreateConfig ran.
        /// </summary>
        private IPasswordSecret gin_bchain_psw => Vault.GetPasswordSecret("gin_bchain_psw");

        protected override GBlockchainNotariusConfiguration CreateConfig(IGSystemConfiguration systemConfiguration) => new()
        {
            BlockchainUrl = systemConfiguration.GetSystemParameter("gin_bchain_url", ""),
            UsernameEmail = systemConfiguration.GetSystemParameter("gin_bchain_user", ""),
            Password = gin_bchain_psw
        };

        /// <summary>
        /// Resolved from the service catalog on each access rather than stored.
        /// </summary>
        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();


        /// <summary>
        /// Returns a new client bound to Config.BlockchainUrl; callers dispose it with using, so no
        /// connection state is kept between AddRecord and ViewRecord.
        /// </summary>
        private HttpClient BuildHttpClient()
        {
            return HttpClientFactory.CreateHttpClient(Config.BlockchainUrl);
        }

        public GBlockchainAddRecordResponse AddRecord(GBlockchainAddRecordRequest rq)
        {
            LOG.Trace("GBlockchainNotarius AddRecord: {url}", Config.BlockchainUrl);

            TrustedRecordCreatedResponse res;
            using (HttpClient httpClient = BuildHttpClient())
            {
                var authArgs = new AdminLoginModel()
                {
                    Email = Config.UsernameEmail,
                    Password = Config.Password.Secret,
                };

                var client = new Client(httpClient);

                // Logs in before adding, on the same Client and HttpClient. .Result blocks until
                // the call finishes and rethrows any failure wrapped in AggregateException.
                var login = client.LoginAsync(authArgs).Result;

                // Copies the request field by field. Hashes must be non-null because Select
                // enumerates it, and each hash timestamp is sent as the text produced by
                // GDateTime.ToString.
                res = client.AddAsync(new TrustedRecordCreate()
                {
                    ExternalId1 = rq.ExternalId1,
                    ExternalId1Meaning = rq.ExternalId1Meaning,
                    ExternalId2 = rq.ExternalId2,
                    ExternalId2Meaning = rq.ExternalId2Meaning,
                    Name = rq.Name,
                    Private = rq.Private,
                    Annotation = rq.Annotation,
                    ExpirationDate = rq.ExpirationDate,
                    ApproverPin = rq.ApproverPin,
                    Hashes = rq.Hashes.Select(h => new Hash()
                    {
                        DocumentHash = h.DocumentHash,
                        DocumentUrl = h.DocumentUrl,
                        FileName = h.FileName,
                        HashFunction = h.HashFunction,
                        Timestamp = h.Timestamp.ToString(),
                    }).ToList()
                }).Result;
            }

            // The service returns the timestamp as text, and it is parsed back into GDateTime;
            // DocumentId passes through unchanged.
            return new GBlockchainAddRecordResponse()
            {
                DocumentId = res.DocumentId,
                Timestamp = GDateTime.Parse(res.Timestamp)
            };
        }

        /// <summary>
        /// Reads one record by id, with no login step as in AddRecord.
        /// </summary>
        public GBlockchainViewRecordResponse ViewRecord(GBlockchainViewRecordRequest rq)
        {
            LOG.Trace("GBlockchainNotarius ViewRecord: {url}", Config.BlockchainUrl);

            TrustedRecord res;
            using (HttpClient httpClient = BuildHttpClient())
            {
                var client = new Client(httpClient);

                res = client.ViewGETAsync(rq.Id).Result;
            }

            // Every field is assigned from the service record, so the "N/A" defaults declared on
            // GBlockchainViewRecordResponse never survive here. Timestamp, ApproveTimestamp and
            // each hash timestamp go through GDateTime.Parse, while ExpirationDate stays text.
            return new GBlockchainViewRecordResponse()
            {
                Id = res.Id,
                ApproverPin = res.ApproverPin,
                ExternalId1 = res.ExternalId1,
                ExternalId1Meaning = res.ExternalId1Meaning,
                ExternalId2 = res.ExternalId2,
                ExternalId2Meaning = res.ExternalId2Meaning,
                Name = res.Name,
                OrgId = res.OrgId,
                ParentOrgId = res.ParentOrgId,
                NodeId = res.NodeId,
                AuthorId = res.AuthorId,
                Timestamp = GDateTime.Parse(res.Timestamp),
                Private = res.Private,
                Node = res.Node,
                Annotation = res.Annotation,
                ExpirationDate = res.ExpirationDate,
                Status = res.Status,
                Hashes = res.Hashes.Select(h => new GBlockchainRecordHash()
                {
                    DocumentHash = h.DocumentHash,
                    DocumentUrl = h.DocumentUrl,
                    FileName = h.FileName,
                    HashFunction = h.HashFunction,
                    Timestamp = GDateTime.Parse(h.Timestamp),
                }).ToArray(),
                ApproverId = res.ApproverId,
                ApproverOrgId = res.ApproverOrgId,
                ApproverParentOrgId = res.ApproverParentOrgId,
                ApproveNodeId = res.ApproveNodeId,
                ApproveTimestamp = GDateTime.Parse(res.ApproveTimestamp),
                ApproveComment = res.ApproveComment,
                ApproveStatus = res.ApproveStatus,
                ApproveStatus2 = res.ApproveStatus2,
            };
        }

        /// <summary>
        /// Checks configuration only, without contacting the service. URL is "false" when blank,
        /// and login is "false" when the email is blank or Config.Password does not exist.
        /// PasswordOK asks the vault again through gin_bchain_psw.
        /// </summary>
        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            return new GAibPingResponse(
                new GAibPingResponse.StatusItem("Notarius.IsUrlOK", string.IsNullOrWhiteSpace(Config.BlockchainUrl) ? "false" : "true"),
                new GAibPingResponse.StatusItem("Notarius.IsLoginOK", string.IsNullOrWhiteSpace(Config.UsernameEmail) || !Config.Password.Exists ? "false" : "true"),
                new GAibPingResponse.StatusItem("Notarius.PasswordOK", gin_bchain_psw.Exists),
                new GAibPingResponse.StatusItem("Notarius.Version", "11.5.2024")
                );
        }
    }

    /// <summary>
    /// Result of ViewRecord, serialized under the camelCase names given in the JsonProperty
    /// attributes.
    /// </summary>
    [Serializable]
    public class GBlockchainViewRecordResponse : GAibMethodResponse, IGDto
    {
        [JsonProperty("id")]
        public GString Id;

        [JsonProperty("approverPin")]
        public GString ApproverPin;

        /// <summary>
        /// The "N/A" default stays only when an instance is built, or deserialized, without a value
        /// for this field.
        /// </summary>
        [JsonProperty("externalId1")]
        public GString ExternalId1 = "N/A";

        [JsonProperty("externalId1Meaning")]
        public GString ExternalId1Meaning = "N/A";

        [JsonProperty("externalId2")]
        public GString ExternalId2 = "N/A";

        [JsonProperty("externalId2Meaning")]
        public GString ExternalId2Meaning = "N/A";

        [JsonProperty("name")]
        public GString Name;

        [JsonProperty("orgId")]
        public GString OrgId;

        [JsonProperty("parentOrgId")]
        public GString ParentOrgId;

        [JsonProperty("nodeId")]
        public GString NodeId;

        [JsonProperty("authorId")]
        public GString AuthorId;

        [JsonProperty("timestamp")]
        public GDateTime Timestamp;

        [JsonProperty("private")]
        public GBoolean Private;

        [JsonProperty("node")]
        public GString Node;

        [JsonProperty("annotation")]
        public GString Annotation;

        [JsonProperty("expirationDate")]
        public GString ExpirationDate;

        [JsonProperty("status")]
        public GString Status;

        [JsonProperty("hashes")]
        public GBlockchainRecordHash[] Hashes;

        [JsonProperty("approverId")]
        public GString ApproverId;

        [JsonProperty("approverOrgId")]
        public GString ApproverOrgId;

        [JsonProperty("approverParentOrgId")]
        public GString ApproverParentOrgId;

        [JsonProperty("approveNodeId")]
        public GString ApproveNodeId;

        [JsonProperty("approveTimestamp")]
        public GDateTime ApproveTimestamp;

        [JsonProperty("approveComment")]
        public GString ApproveComment;

        [JsonProperty("approveStatus")]
        public GString ApproveStatus;

        [JsonProperty("approveStatus2")]
        public GString ApproveStatus2;
    }

    [Serializable]
    public class GBlockchainViewRecordRequest : GAibMethodRequest, IGDto
    {
        [JsonProperty("id")]
        public GString Id;
    }

    /// <summary>
    /// Result of AddRecord: the DocumentId returned by the service and the parsed timestamp of the
    /// new record.
    /// </summary>
    [Serializable]
    public class GBlockchainAddRecordResponse : GAibMethodResponse, IGDto
    {
        [JsonProperty("documentId")]
        public GString DocumentId;

        [JsonProperty("timestamp")]
        public GDateTime Timestamp;
    }

    /// <summary>
    /// Input for AddRecord. Every field is copied into TrustedRecordCreate, and Hashes must be set.
    /// </summary>
    [Serializable]
    public class GBlockchainAddRecordRequest : GAibMethodRequest, IGDto
    {
        [JsonProperty("name")]
        public GString Name;

        [JsonProperty("private")]
        public GBoolean Private;

        [JsonProperty("annotation")]
        public GString Annotation;

        [JsonProperty("expirationDate")]
        public GString ExpirationDate;

        [JsonProperty("approverPin")]
        public GString ApproverPin;

        /// <summary>
        /// When a caller leaves the external ids and their meanings unset, "N/A" is sent in their
        /// place.
        /// </summary>
        [JsonProperty("externalId1")]
        public GString ExternalId1 = "N/A";

        [JsonProperty("externalId1Meaning")]
        public GString ExternalId1Meaning = "N/A";

        [JsonProperty("externalId2")]
        public GString ExternalId2 = "N/A";

        [JsonProperty("externalId2Meaning")]
        public GString ExternalId2Meaning = "N/A";

        [JsonProperty("hashes")]
        public GBlockchainRecordHash[] Hashes;

    }
    /// <summary>
    /// Shared by add and view: on add, Timestamp is turned into text, and on view it is parsed from
    /// text.
    /// </summary>
    public class GBlockchainRecordHash : IGDto
    {
        [JsonProperty("documentHash")]
        public GString DocumentHash;

        [JsonProperty("documentUrl")]
        public GString DocumentUrl;

        [JsonProperty("fileName")]
        public GString FileName;

        [JsonProperty("hashFunction")]
        public GString HashFunction;

        [JsonProperty("timestamp")]
        public GDateTime Timestamp;
    }
}
