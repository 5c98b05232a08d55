/*
 * Client for the NATHAN REST service. MiningStart, MiningStatus and MiningDownloadResponse each
 * wrap their request in a private raw DTO and send it as JSON through the shared Post helpers,
 * then shape the reply into a response DTO. The base URL comes from a system parameter in
 * CreateConfig, and the bearer token comes from the vault. BuildHttpClient combines the two into a
 * fresh HttpClient for every request. A non-success status is logged, shown to an optional
 * callback and then raised as a GException. IsNetworkOK reuses that callback path to probe the
 * status endpoint.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

using Telvovio.General;
// using Telvovio.General.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.IExtData;

using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// KonektorNATHAN
    /// </summary>
    internal sealed class GKonektorNATHAN : GAppLogicExternal<GKonektorNATHANConfiguration>, IGKonektorNATHAN
    {
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();


        /// <summary>
        /// Reads the base URL from system parameters and throws NathanConfigurationParametersEmpty
        /// when it is blank or whitespace, so a configuration is never built with an empty Url.
        /// </summary>
        protected override GKonektorNATHANConfiguration CreateConfig(IGSystemConfiguration configuration)
        {
            string url = configuration.GetSystemParameter("gin_nath_url", "");
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new GNonFatalException((int)EGErrNoe.NathanConfigurationParametersEmpty,
                                             (int)EGErrNoe.NathanConfigurationParametersEmpty,
                                             GThisAssembly.Assembly);
            }
            if (url.LastIndexOf('/') != url.Length - 1) url = url + "/";
            return new GKonektorNATHANConfiguration { Url = url };
        }

        /// <summary>
        /// Looked up from the service catalog on every access rather than stored in a field.
        /// </summary>
        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();

        /// <summary>
        /// Builds a new client on each call, with the configured base URL and a Bearer header
        /// carrying the vault token. The token is read again every time.
        /// </summary>
        private HttpClient BuildHttpClient()
        {
            HttpClient httpClient = HttpClientFactory.CreateHttpClient(Config.Url);
            IPasswordSecret token = GetToken();
            // A missing vault secret stops the call with NathanBadToken before any network
            // traffic.
            if (!token.Exists)
                throw new GNonFatalException((int)EGErrNoe.NathanBadToken,
                                             (int)EGErrNoe.NathanBadToken,
                                             GThisAssembly.Assembly);
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Secret);
            return httpClient;
        }

        private IPasswordSecret GetToken()
        {
            return Vault.GetPasswordSecret("gin_nath_tok");
        }

        /// <summary> Startuje analýzu dokumentu. </summary>
        /// <param name="request"> Požadavek s daty, které se mají analyzovat. </param>
        public GMiningStartResponseDto MiningStart(GMiningStartRequestDto request)
        {
            // The service returns the id as a JSON string literal, so the surrounding quotes are
            // stripped, e.g. "\"abc\"" becomes abc.
            string documentId = Post<
                                    GMiningStartRequestRawDto
                                    >("mining/start-mining",
                                      new GMiningStartRequestRawDto(request))?.Trim('"');

            return new GMiningStartResponseDto(documentId);
        }
        /// <summary> Vrací stav zpracování dokumentu. </summary>
        /// <param name="request"> Požadavek s identifikátorem dokumentu. </param>
        public GMiningStatusResponseDto MiningStatus(GMiningStatusRequestDto request)
        {
            // The document id travels both in the URL path and in the JSON body. The status text
            // is unquoted the same way as the id above.
            string status = Post<
                                GMiningStatusRequestRawDto
                                >("mining/status/" + request.DocumentId,
                                  new GMiningStatusRequestRawDto(request))?.Trim('"');

            return new GMiningStatusResponseDto(status);
        }
        /// <summary> Vrací výsledek zpracování dokumentu. </summary>
        /// <param name="request">Požadavek na analýzu dokumentu s daty.</param>
        /// <returns> Výsledky analýzy dokumentu. </returns>
        public GMiningDownloadResponseResponseDto MiningDownloadResponse(GMiningDownloadResponseRequestDto request)
        {
            // The download endpoint replies with a JSON array, which is deserialized whole.
            GMiningDownloadResponseResponseDto[] downloadResponseResult = Post<
                                                                              GMiningStatusRequestRawDto,
                                                                              GMiningDownloadResponseResponseDto[]
                                                                              >("mining/download-response/" + request.DocumentId,
                                                                                new GMiningStatusRequestRawDto(request));

            // Only the first element is returned. An empty array, or a body that deserializes to
            // null, gives null.
            return downloadResponseResult?.FirstOrDefault();
        }

        /// <summary>
        /// Typed variant: posts through the string overload below and deserializes the raw body
        /// with Newtonsoft. Any HTTP failure has already thrown inside that overload.
        /// </summary>
        private TResponseData Post<TRequestData, TResponseData>(string requestUrl, TRequestData requestData, Action<string> failCallback = null)
            where TRequestData : IGDto
            where TResponseData : class
        {
            string resultResponseMessage = Post(requestUrl, requestData, failCallback);
            return JsonConvert.DeserializeObject<TResponseData>(resultResponseMessage);
        }

        /// <summary>
        /// Serializes the DTO to JSON and posts it synchronously. On success it returns the body
        /// text. On failure it logs the error body, passes it to failCallback and throws GException
        /// MiningError. The request payload and the response body are written to the debug log.
        /// </summary>
        private string Post<TRequestData>(string requestUrl, TRequestData requestData, Action<string> failCallback = null)
            where TRequestData : IGDto
        {
            string data = JsonConvert.SerializeObject(requestData);
            Log.Debug("GKonektorNATHAN - Post String - Start.");
            Log.Debug(requestUrl);
            Log.Debug(data);

            // .Result blocks the calling thread until the request completes. Transport errors
            // surface from here as exceptions and skip failCallback.
            HttpResponseMessage resultResponseMessage = BuildHttpClient()
                                                        .PostAsync(requestUrl, new StringContent(data, Encoding.UTF8, "application/json"))
                                                        .Result;

            if (!resultResponseMessage.IsSuccessStatusCode)
            {
                string errorResult = resultResponseMessage.Content.ReadAsStringAsync().Result;
                Log.Error("GKonektorNATHAN - Post String - !IsSuccessStatusCode (errorResult={0}).", errorResult);

                // The callback runs before the throw, so a caller such as IsNetworkOK can inspect
                // the error body even though the call still fails.
                failCallback?.Invoke(errorResult);

                throw new GException((int)EGErrNoe.MiningError, (int)EGErrNoe.MiningError, GThisAssembly.Assembly);
            }
            string result = resultResponseMessage.Content.ReadAsStringAsync().Result;
            Log.Debug("GKonektorNATHAN - Post String - Done.");
            Log.Debug(result);

            return result;

        }

        public GIsConfiguredResponseDto IsConfigured(GIsConfiguredRequestDto request)
        {
            return new GIsConfiguredResponseDto(IsUrlOk());
        }

        /// <summary>
        /// Each status item is evaluated in order when the response is built. IsNetworkOK makes a
        /// real HTTP request, so Ping reaches the service.
        /// </summary>
        public GAibPingResponse Ping(GAibPingRequest request)
        {
            // string.Format renders a bool as True or False before ToLowerFirstLetter is applied.
            string boolToString(bool value) => string.Format("{0}", value).ToLowerFirstLetter();

            return new GAibPingResponse(new GAibPingResponse.StatusItem[]
            {
                    new GAibPingResponse.StatusItem("NATHAN.IsUrlOK", boolToString(IsUrlOk())),
                    new GAibPingResponse.StatusItem("NATHAN.JeVyzvednutiTokenuZeSecretsOK",boolToString(GetToken().Exists)),
                    new GAibPingResponse.StatusItem("NATHAN.IsNetworkOK",boolToString(IsNetworkOK())),
                    new GAibPingResponse.StatusItem("NATHAN.Version","05.05.2025")
            });
        }

        /// <summary>
        /// GNonFatalException, the type CreateConfig throws for a blank URL, is reported as false
        /// instead of being propagated.
        /// </summary>
        public bool IsUrlOk()
        {
            try
            {
                return !string.IsNullOrWhiteSpace(Config.Url);
            }
            catch (GNonFatalException) /*nemoznost pozadat konfiguraci*/
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the service as reachable when the status call succeeds. It also counts as
        /// reachable when the call fails with an error body that names the probe id together with
        /// one of the two not-found markers. Any other failure, including a missing token, yields
        /// false.
        /// </summary>
        public bool IsNetworkOK()
        {
            bool? result = null;
            try
            {
                // A fixed id that the probe expects the service not to know, so the not-found
                // reply proves a round trip.
                string documentId = "69a642da-8348-42f1-9dbf-92da354f9cfc";

                Post<
                    GMiningStatusRequestRawDto
                    >("mining/status/" + documentId,
                      new GMiningStatusRequestRawDto(documentId),
                      (errorMessage) => result = !string.IsNullOrEmpty(errorMessage)
                                                    && errorMessage.Contains(documentId)
                                                    && (
                                                        errorMessage.Contains("NanDocument")
                                                        || errorMessage.Contains("Záznam pro tabulku Dokument nenalezen!")
                                                       )
                      );



                // Reached only when Post returned without throwing.
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Cannot reach NATHAN network");
                // ??= keeps any verdict the failCallback already set before the GException; false
                // is used only when no callback ran.
                result ??= false;
            }
            return result.Value;
        }

        /// <summary>
        /// Field names are lowercase because Newtonsoft serializes public fields by name, and these
        /// names form the JSON body. A null source DTO yields all-null fields.
        /// </summary>
        private class GMiningStartRequestRawDto : IGDto
        {
            public string data;

            public string fileName;

            public string mimeType;

            public GMiningStartRequestRawDto(string data, string fileName, string mimeType)
            {
                this.data = data;
                this.fileName = fileName;
                this.mimeType = mimeType;
            }

            public GMiningStartRequestRawDto(GMiningStartRequestDto item) : this(item?.Data,
                                                                               item?.FileName,
                                                                               item?.MimeType)
            { }
        }

        private class GMiningStatusRequestRawDto : IGDto
        {
            public string documentId;

            public GMiningStatusRequestRawDto(string documentId)
            {
                this.documentId = documentId;
            }

            public GMiningStatusRequestRawDto(GMiningStatusRequestDto item) : this(item?.DocumentId)
            { }

            public GMiningStatusRequestRawDto(GMiningDownloadResponseRequestDto item) : this(item?.DocumentId)
            { }
        }
    }
}
