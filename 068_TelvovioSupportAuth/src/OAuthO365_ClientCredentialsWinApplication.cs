using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Threading.Tasks;
using Telvovio.General;


namespace Telvovio.Support.Auth
{
    /// <summary>
    /// Provides access token for applications that run without signed-in users
    /// </summary>
    [SecurityCritical]
    internal sealed class OAuthO365_ClientCredentialsWinApplication : OAuth_AbstractClientCredentials
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal OAuthO365_ClientCredentialsWinApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        /// <summary>
        /// Blocks until the local listener has handled the consent reply; an exception thrown
        /// inside the listener task reaches the caller wrapped in an AggregateException.
        /// </summary>
        public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
            LOG.Info("Starting win flow consent");

            // Created before the listener and browser start, so the state returned in the reply
            // can be matched against this stored token.
            OAuthTokenSecret stateToken = GenerateAndSaveStateToken();

            // start http listener
            Task<HttpServerTask.HttpServerTaskResult> httpListener = HttpServerTask.Start<AdminConsentDTO, HttpServerTask.HttpServerTaskResult>(
                OAuthRuntime,
                Profile,
                // Receive response for extracting relevant information
                createDto: (HttpListenerContext ctx) => new AdminConsentDTO
                {
                    MS_Tenant = Profile.ServiceProvider == OAuthServiceProvider.Microsoft365 ? ctx.Request.QueryString.Get("tenant") : string.Empty,
                    AdminConsent = ctx.Request.QueryString.Get("admin_consent"),
                    State = ctx.Request.QueryString.Get("state"),
                },
                // Process filtered data and generate final response to browser
                processDto: (AdminConsentDTO consentDto) =>
                {
                    // For any provider other than MicrosoftAzure this check always fails, so the
                    // state token is invalidated.
                    if (!IsResponseValid(consentDto))
                    {
                        LOG.Warn("Received invalid consent response");

                        // in case of invalid response, invalidate token since the token verification cannot be
                        // performed in the second stage. Invalid token can be left active and is
                        // considered as a vulnerability
                        TokenStorage.InvalidateToken(stateToken);
                    }

                    // Runs even after an invalid response; the page sent back to the browser is
                    // built from the secret returned here.
                    OAuthTokenSecret secret = ProcessConsent(consentDto.State, consentDto.AdminConsent);

                    return new HttpServerTask.HttpServerTaskResult { Html = GetHtmlResponse(secret) };
                });

            // start browser
            UserAgent.StartBrowser(GetLoginEndpointUri(stateToken));

            // await consent response
            return httpListener.Result.Html;
        }

        private bool IsResponseValid(AdminConsentDTO result) =>
            Profile.ServiceProvider == OAuthServiceProvider.Microsoft365
            && result.MS_Tenant == Profile.MS_TenantId
            && IsValidConsent(result.AdminConsent);
    }
}
