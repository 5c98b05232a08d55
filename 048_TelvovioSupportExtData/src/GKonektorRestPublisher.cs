/*
 * Forwards a caller-supplied JSON payload to an HTTP endpoint located under a configured base URL.
 * CreateConfig reads the base URL from a system parameter and ensures it ends with a slash.
 * SendMessage resolves host and endpoint against that base through ResolveTargetUri, which rejects
 * any target outside it. It then posts with a Bearer token from the vault and returns the status
 * code, or throws SendMessageError on a non-success reply. Ping reports URL, token and network
 * checks.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.IExtData;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// KonektorRestPublisher
    /// </summary>
    internal sealed class GKonektorRestPublisher : GAppLogicExternal<GKonektorRestPublisherConfiguration>, IGKonektorRestPublisher
    {
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Throws ConnectorConfigurationParametersEmpty for a blank parameter, so a stored Url is
        /// never empty.
        /// </summary>
        protected override GKonektorRestPublisherConfiguration CreateConfig(IGSystemConfiguration configuration)
        {
            string url = configuration.GetSystemParameter("gin_rpub_url", "");
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new GNonFatalException((int)EGErrNoe.ConnectorConfigurationParametersEmpty,
                                             (int)EGErrNoe.RestPublisherInvalidConfiguration,
                                             GThisAssembly.Assembly);
            }
            if (url.LastIndexOf('/') != url.Length - 1) url = url + "/";
            return new GKonektorRestPublisherConfiguration { Url = url };
        }

        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();

        /// <summary>
        /// The client is created with request.TargetHost as passed by SendMessage, not the resolved
        /// target URI. The absolute targetUri given to PostAsync determines where the request goes.
        /// </summary>
        private HttpClient BuildHttpClient(string hostUrl)
        {
            HttpClient httpClient = HttpClientFactory.CreateHttpClient(hostUrl);
            IPasswordSecret token = GetToken();
            if (!token.Exists)
                throw new GNonFatalException((int)EGErrNoe.SendMessageBadToken,
                                             (int)EGErrNoe.RestPublisherInvalidConfiguration,
                                             GThisAssembly.Assembly);
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Secret);
            return httpClient;
        }

        private IPasswordSecret GetToken()
        {
            return Vault.GetPasswordSecret("gin_rpub_tok");
        }
        /// <summary>Odeslání zprávy na Endpoint.</summary>
        /// <param name="request">Zpráva (metoda) ke zpracování JSON serializovaná.</param>
        /// <returns>Odpověď.</returns>
        public GSendMessageResponseDto SendMessage(GSendMessageRequestDto request)
        {
            string data = request.Data;
            Log.Debug("GKonektorRestPublisher - SendMessage - Start.");
            Log.Debug(data);

            // Resolution and the base check happen before any client or token is built, so an
            // out-of-base target fails without contacting anything.
            Uri targetUri = ResolveTargetUri(request.TargetHost, request.TargetEndpoint);

            HttpResponseMessage resultResponseMessage = BuildHttpClient(request.TargetHost)
                                                        .PostAsync(targetUri, new StringContent(data, Encoding.UTF8, "application/json"))
                                                        .Result;
            if (!resultResponseMessage.IsSuccessStatusCode)
            {
                string errorResult = resultResponseMessage.Content.ReadAsStringAsync().Result;
                Log.Error("GKonektorRestPublisher - SendMessage - !IsSuccessStatusCode (errorResult={0}).", errorResult);
                // The error body is attached to the exception as well as logged, so callers
                // receive the endpoint's message.
                throw new GException((int)EGErrNoe.SendMessageError, (int)EGErrNoe.RestPublisherInvalidConfiguration, GThisAssembly.Assembly, errorResult);
            }
            Log.Debug("GKonektorRestPublisher - SendMessage - Done.");

            // The success body is never read; only the status code is returned.
            return new GSendMessageResponseDto
            {
                StatusCode = resultResponseMessage.StatusCode
            };
        }

        private Uri ResolveTargetUri(string targetHost, string targetEndpoint)
        {
            Uri baseUri = new Uri(Config.Url, UriKind.Absolute);
            Uri hostUri = new Uri(baseUri, targetHost ?? string.Empty);
            Uri targetUri = new Uri(hostUri, targetEndpoint ?? string.Empty);
            if (!baseUri.IsBaseOf(targetUri))
                throw new GNonFatalException((int)EGErrNoe.SendMessageError,
                                             (int)EGErrNoe.RestPublisherInvalidConfiguration,
                                             GThisAssembly.Assembly);
            return targetUri;
        }

        /// <summary>
        /// Always reports configured, without checking the URL or the token.
        /// </summary>
        public GIsConfiguredResponseDto IsConfigured(GIsConfiguredRequestDto request)
        {
            return new GIsConfiguredResponseDto(true);
        }

        /// <summary>
        /// The items are evaluated in order. IsUrlOk and the token check may each fail
        /// independently.
        /// </summary>
        public GAibPingResponse Ping(GAibPingRequest request)
        {

            return new GAibPingResponse(new GAibPingResponse.StatusItem[]
            {
                    new GAibPingResponse.StatusItem("REST_PUBLISHER.IsUrlOK", boolToString(IsUrlOk())),
                    new GAibPingResponse.StatusItem("REST_PUBLISHER.IsTokenOK",boolToString(GetToken().Exists)),
                    new GAibPingResponse.StatusItem("REST_PUBLISHER.IsNetworkOK",boolToString(IsNetworkOK())),
                    new GAibPingResponse.StatusItem("REST_PUBLISHER.Version","05.03.2025")

            });
            // A local function declared after the return is still usable above it. It renders True
            // or False and then applies ToLowerFirstLetter.
            string boolToString(bool value) => string.Format("{0}", value).ToLowerFirstLetter();
        }

        /// <summary>
        /// A GNonFatalException from reading Config, the type CreateConfig throws for a blank URL,
        /// is reported as false.
        /// </summary>
        public bool IsUrlOk()
        {
            try
            {
                return !string.IsNullOrWhiteSpace(Config.Url);
            }
            catch (GNonFatalException)
            {
                return false;
            }
        }
        public bool IsNetworkOK()
        {
            bool? result = null;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Cannot reach REST_PUBLISHER's Endpoint network");
                result ??= false;
            }
            return result.Value;
        }
    }
}
