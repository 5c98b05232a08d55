/*
 * Completes the Microsoft 365 admin-consent step for the client-credentials web flow, driven by
 * the tokens each request brings in. With no tokens it stores a fresh state token, opens the
 * admin-consent page in the browser and returns an empty string. On the callback carrying both
 * state and admin-consent values, the base class checks and stores the consent, and an HTML page
 * is returned. Any other mix of tokens throws.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal sealed class OAuthO365_ClientCredentialsWebApplication : OAuth_AbstractClientCredentials
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        internal OAuthO365_ClientCredentialsWebApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
            if (tokens.Count == 0)
            {
                LOG.Info("Starting web flow consent");
                UserAgent.StartBrowser(GetLoginEndpointUri(GenerateAndSaveStateToken()));

                return string.Empty;
            }
            else if (tokens.ContainsKey(OAuthTokenType.State) && tokens.ContainsKey(OAuthTokenType.AdminConsent))
            {
                LOG.Info("Processing web flow consent-result");
                var consentToken = ProcessConsent(tokens[OAuthTokenType.State], tokens[OAuthTokenType.AdminConsent]);
                return GetHtmlResponse(consentToken);
            }
            throw new InvalidOperationException("Invalid token extension");
        }
    }
}
