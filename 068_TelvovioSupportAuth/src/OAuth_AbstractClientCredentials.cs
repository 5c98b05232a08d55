/*
 * Implements the client-credentials flow for Enterpricse-scope tokens, gated by a stored
 * admin-consent record. Subclasses open GetLoginEndpointUri with a state from
 * GenerateAndSaveStateToken. On the callback they pass the state and consent result to
 * ProcessConsent, which checks and discards the state, then stores the consent for a year. While
 * that record reads true, NegotiateAccessToken asks the token endpoint for an access token using
 * the client id and secret. Otherwise it invalidates any stored access token.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using static Telvovio.General.GLogManager;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal abstract class OAuth_AbstractClientCredentials : OAuthAbstractTokenProvider
    {
        private static readonly IGLogger LOG = CurrentClassLogger();

        /// <summary>
        /// Length of the random state string; it is static and writable, so a change applies to
        /// every instance.
        /// </summary>
        internal static int STATE_TOKEN_LENGTH = 64;
        /// <summary>
        /// Lifetime of a stored consent record, counted from local time when ProcessConsent runs.
        /// </summary>
        private const int CONSENT_TOKEN_VALIDITY_DAYS = 365;

        public override string Name
        {
            [SecurityCritical]
            get { return "Client credentials code"; }
        }

        /// <summary>
        /// Creates a new HttpClient from the factory on each read, aimed at the token endpoint.
        /// </summary>
        protected HttpClient Client
        {
            get
            {
                return HttpClientFactory.CreateHttpClient(TokenEndpointUrl);
            }
        }

        protected override SecretScope FlowSecretScope
        {
            get { return SecretScope.Enterpricse; }
        }

        internal OAuth_AbstractClientCredentials(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        /// <summary>
        /// Validates the profile before building the admin-consent URL. A blank client id or
        /// redirect URL throws ArgumentException, as does a blank tenant id for Microsoft365. Any
        /// other provider throws.
        /// </summary>
        protected Uri GetLoginEndpointUri(IPasswordSecret state)
        {
            if (string.IsNullOrWhiteSpace(Profile.ClientId))
                throw new ArgumentException("ClientId in profile: " + Profile.Id + " " + Profile.Name + " is invalid");
            if (string.IsNullOrWhiteSpace(Profile.RedirectUrl))
                throw new ArgumentException("RedirectUrl in profile: " + Profile.Id + " " + Profile.Name + " is invalid");

            if (Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
            {
                if (string.IsNullOrWhiteSpace(Profile.MS_TenantId))
                    throw new ArgumentException("MS_TenantId in profile: " + Profile.Id + " " + Profile.Name + " is invalid");
                return new Uri("https://login.microsoftonline.com/" + Profile.MS_TenantId + "/adminconsent?client_id=" + Profile.ClientId + "&state=" + state.Secret + "&redirect_uri=" + Profile.RedirectUrl);
            }
            else
            {
                throw new Exception(string.Format("Cannot create LoginEndpoint url for: {0} - not implemented", Profile.ServiceProvider));
            }
        }

        [SecurityCritical]
        public override OAuthTokenSecret NegotiateAccessToken()
        {
            OAuthTokenSecret accessToken = ReadToken(OAuthTokenType.AccessToken);

            if (IsConsentValid)
            {
                if (!accessToken.Exists)
                {
                    return GetAndSaveAccessToken();
                }
                return accessToken;
            }
            else
            {
                LOG.Warn("Consent is not active - invalidating access token");
                TokenStorage.InvalidateToken(accessToken);
                return OAuthTokenSecret.Null(OAuthTokenType.AccessToken, Service, FlowSecretScope, Profile.Id, Scopes);
            }
        }

        /// <summary>
        /// True only when an AdminConsent token exists and its secret begins with "true", ignoring
        /// case. ProcessConsent stores "false" for a refused consent, which fails this check.
        /// </summary>
        private bool IsConsentValid
        {
            get
            {
                var consentToken = ReadToken(OAuthTokenType.AdminConsent);
                bool valid = consentToken.Exists && consentToken.Secret.StartsWith("true", StringComparison.OrdinalIgnoreCase);

                if (!valid)
                {
                    LOG.Error($"Consent is not valid: {consentToken}");
                }
                else
                {
                    LOG.Trace($"Consent valid: {consentToken}");
                }
                return valid;
            }
        }

        /// <summary>
        /// Takes the part before the first '/' and compares it with "true", ignoring case.
        /// "True/abc" gives true; "false" or "yes" give false.
        /// </summary>
        private bool InConsentStringValid(string consentData)
        {
            string adminConsent = consentData.Split('/')[0];

            return string.Equals(adminConsent, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Calls the token endpoint and stores the access token with the expiry it reports. Request
        /// errors propagate to the caller.
        /// </summary>
        OAuthTokenSecret GetAndSaveAccessToken()
        {
            var token = GetToken();

            return TokenStorage.StoreToken(new OAuthTokenSecret(token.AccessToken, OAuthTokenType.AccessToken, token.ExpiresIn, Service, FlowSecretScope, Profile.Id, Scopes));
        }

        /// <summary>
        /// Stores a fresh random state, which ProcessConsent later compares with the value echoed
        /// back.
        /// </summary>
        protected OAuthTokenSecret GenerateAndSaveStateToken()
        {
            return TokenStorage.StoreToken(new OAuthTokenSecret(StateTools.GenerateRandomString(STATE_TOKEN_LENGTH), OAuthTokenType.State, STATE_TOKEN_EXPIRES_IN_SECONDS, Service, FlowSecretScope, Profile.Id, Scopes));
        }

        /// <summary>
        /// Posts the client-credentials grant. No refresh token is involved, because
        /// NegotiateAccessToken requests a new access token whenever none is stored.
        /// </summary>
        TokenResponseDTO GetToken()
        {
            TraceScope();

            var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                        { "client_id", Profile.ClientId },
                        { "scope", Scope },
                        { "client_secret", Profile.ClientSecret.Secret },
                        { "grant_type", "client_credentials" }
                })
            };
            return ReadJSON<TokenResponseDTO>(Client.SendAsync(request, UserAgent.StopToken));
        }

        /// <summary>
        /// The stored state is invalidated whether it matches or not, so each state serves one
        /// callback. On a match, the consent text is reduced to "true" or "false" and stored as an
        /// AdminConsent token expiring in 365 days. On a mismatch nothing is stored and a Null
        /// AdminConsent token is returned.
        /// </summary>
        protected OAuthTokenSecret ProcessConsent(string state, string adminConsent)
        {
            LOG.Info("Accepting web flow consent - 1");

            var stateToken = ReadToken(OAuthTokenType.State);
            bool allow = true;
            if (!IsExpectedState(stateToken, state))
            {
                LOG.Warn("Web flow consent - DENIED - 2 - state mismatch");
                TokenStorage.InvalidateToken(stateToken);
                allow = false;
            }
            TokenStorage.InvalidateToken(stateToken);
            if (allow)
            {
                LOG.Info("Web flow consent - GRANTED - 2");
                var consent_data = allow ? InConsentStringValid(adminConsent).ToString().ToLower() : "false";
                var refreshToken = new OAuthTokenSecret(consent_data, OAuthTokenType.AdminConsent, DateTime.Now.AddDays(CONSENT_TOKEN_VALIDITY_DAYS), Service, FlowSecretScope, Profile.Id, Scopes);
                TokenStorage.StoreToken(refreshToken);
                return refreshToken;
            }
            else
            {
                return OAuthTokenSecret.Null(OAuthTokenType.AdminConsent, Service, FlowSecretScope, Profile.Id, Scopes);
            }
        }
    }
}
