/*
 * Implements the OAuth device authorization grant for Microsoft365 profiles. NegotiateAccessToken
 * returns a stored access token if one exists. Otherwise it requests a device code, opens the
 * verification page through the user agent, and shows the user code. It then polls the token
 * endpoint until sign-in completes and stores the resulting access token under this flow's secret
 * scope.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    [System.Security.SecurityCritical]
    internal abstract class OAuth_AbstractDeviceFlow : OAuthAbstractTokenProvider
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public override string Name { [System.Security.SecurityCritical] get => $"Device code flow - " + (this.OAuthRuntime.IsWebapplication ? "web" : "desktop"); }
        protected override SecretScope FlowSecretScope => SecretScope.Global;

        private string DeviceEndpointUrl
        {
            get
            {
                if(Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
                {
                    return $"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/devicecode";
                }
                else
                {
                    throw new Exception($"Cannot create DeviceEndpoint url for: {Profile.ServiceProvider}");
                }
            }
        }

        /// <summary>
        /// Fails at construction when the profile has no ClientId, because both the device-code
        /// request and the token polling send it.
        /// </summary>
        internal OAuth_AbstractDeviceFlow(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
            if (string.IsNullOrEmpty(Profile.ClientId))
            {
                throw new Exception("Wrong OAuth configuration - ClientId is not specified");
            }
        }

        private DeviceAuthorizationResponseDTO StartDeviceFlow()
        {
            TraceScope();

            // Posts client_id and the space-joined Scope as form data. ReadJSON throws on an error
            // status here because no onError is passed. The returned DTO supplies the device code,
            // user code, verification URI, expiry and polling interval used below.
            var doDeviceFlow = HttpClientFactory.CreateHttpClient(DeviceEndpointUrl);

            var response = doDeviceFlow.PostAsync(DeviceEndpointUrl, new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "client_id", Profile.ClientId },
                    { "scope", Scope }
                }), UserAgent.StopToken);

            var dto = ReadJSON<DeviceAuthorizationResponseDTO>(response);

            return dto;
        }

        [System.Security.SecurityCritical]
        public override OAuthTokenSecret NegotiateAccessToken()
        {
            var provider = ReadToken(OAuthTokenType.AccessToken);

            if (provider.Exists)
            {
                return provider;
            }

            TokenResponseDTO token;

            LOG.Trace("1. Start device flow");
            var deviceCodeResponse = StartDeviceFlow();

            LOG.Trace("2. Open browser");
            UserAgent.StartBrowser(new Uri(deviceCodeResponse.VerificationUri));

            LOG.Trace("3. Display device code to user");
            // The user code is wrapped in a DeviceCode-type secret with its expiry only so the
            // user agent can display it. It is disposed right after ShowUserCode and is not passed
            // to storage.
            using (var token_1 = new OAuthTokenSecret(deviceCodeResponse.UserCode, OAuthTokenType.DeviceCode, deviceCodeResponse.ExpiresIn, this.Service, this.FlowSecretScope, this.Profile.Id, this.Scopes))
            {
                UserAgent.ShowUserCode(token_1);
            }

            LOG.Trace("4. Pooling result");
            token = GetAccessToken(deviceCodeResponse);

            // Stores with the same service, secret scope, profile id and scopes that ReadToken
            // uses. Later calls therefore find this token and skip the device flow until it
            // expires.
            return TokenStorage.StoreToken(new OAuthTokenSecret(token.AccessToken, OAuthTokenType.AccessToken, token.ExpiresIn, Service, FlowSecretScope, Profile.Id, Scopes));
        }

        private TokenResponseDTO GetAccessToken(DeviceAuthorizationResponseDTO authResponse)
        {
            try
            {
                // Polling starts at the server-given Interval in seconds. The onError closure
                // updates pollingDelay and attempt, so changes carry over from one iteration to
                // the next.
                var pollingDelay = authResponse.Interval;

                var attempt = 0;

                var tokenFlow = HttpClientFactory.CreateHttpClient(DeviceEndpointUrl);

                while (true)
                {
                    var reqMessage = new HttpRequestMessage(HttpMethod.Post, this.TokenEndpointUrl)
                    {
                        Content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "grant_type", "urn:ietf:params:oauth:grant-type:device_code" },
                        { "device_code", authResponse.DeviceCode },
                        { "client_id", Profile.ClientId }
                    })
                    };


                    var response = tokenFlow.SendAsync(reqMessage, UserAgent.StopToken);

                    // On an error status, the callback computes the next delay and sleeps for it,
                    // then ReadJSON returns null and the loop sends a fresh request. A success
                    // returns the token. A cancelled StopToken or an unexpected error code throws
                    // out of the loop, and the exception is logged and rethrown below.
                    var token = this.ReadJSON<TokenResponseDTO>(response, (errorJson) =>
                    {
                        pollingDelay = GetNextPoolingDelay(pollingDelay, errorJson, ++attempt);
                        Task.Delay(TimeSpan.FromSeconds(pollingDelay), UserAgent.StopToken).Wait();
                    });

                    if (token != null)
                    {
                        return token;
                    }
                }
            }
            catch(Exception ex)
            {
                LOG.Error(ex, "GetAccessToken - error");
                throw;
            }
        }

        /// <summary>
        /// authorization_pending keeps the current delay. slow_down adds two seconds, e.g. 5
        /// becomes 7, and the higher value stays for later attempts. Any other error code ends
        /// polling with an exception that reports the attempt count.
        /// </summary>
        private int GetNextPoolingDelay(int pollingDelay, TokenErrorResponseDTO errorResponse, int attempt)
        {
            switch (errorResponse.Error)
            {
                case "authorization_pending":
                {
                    LOG.Debug("Waiting for auth-complete [authorization_pending], pollingDelay={pollingDelay}, attempt={attempt}", pollingDelay, attempt);
                    return pollingDelay;
                }
                case "slow_down":
                    LOG.Debug("Waiting for auth-complete [slow_down], pollingDelay={pollingDelay}, attempt={attempt}", pollingDelay, attempt);
                    return pollingDelay + 2;
                default:
                    throw new Exception($"Authorization failed: {errorResponse.Error} - {errorResponse.ErrorDescription} attempt: {attempt}");
            }
        }

        /// <summary>
        /// Device-flow providers offer no token extension, so this always throws.
        /// </summary>
        public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
            throw new NotImplementedException("Token extension is not available for OAuth_AbstractDeviceFlow");
        }
    }
}
