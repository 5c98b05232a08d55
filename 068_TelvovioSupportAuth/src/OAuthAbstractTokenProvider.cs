/*
 * Base class for the OAuth token providers, holding the service and profile chosen by the factory.
 * It supplies what the flows share: stored-token lookup, scope lists per service, Microsoft365
 * endpoint URLs, reading of JSON token responses, HTML result pages, and state and consent checks.
 * Subclasses implement NegotiateAccessToken, ExecuteTokenExtension, Name and FlowSecretScope.
 * Token type, service, FlowSecretScope, Profile.Id and Scopes together key the storage lookup in
 * ReadToken, so a subclass that stores tokens must pass the same values to find them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal abstract class OAuthAbstractTokenProvider : IOAuthTokenProvider
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        protected readonly OAuthService Service;
        private protected readonly IGOAuthProfile Profile;
        protected const int STATE_TOKEN_EXPIRES_IN_SECONDS = 300;

        public abstract string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens);
        protected abstract SecretScope FlowSecretScope { get; }
        public abstract string Name { get; }

        public abstract OAuthTokenSecret NegotiateAccessToken();

        protected IGOAuthRuntime OAuthRuntime =>
            GComponentCatalog.Mediate<IGOAuthRuntime>();

        protected IGHttpClientFactory HttpClientFactory =>
            GComponentCatalog.Mediate<IGHttpClientFactory>();

        protected IOAuthUserAgent UserAgent =>
            GComponentCatalog.Mediate<IOAuthUserAgent>();

        /// <summary>
        /// Unlike the catalog-backed properties above, this is resolved once when the provider is
        /// constructed and kept for its lifetime.
        /// </summary>
        protected readonly IOAuthTokenStorage TokenStorage = GComponentCatalog.Mediate<IOAuthTokenStorage>();

        /// <summary>The protocol of the profile's provider and flow (ProtocolFactory), as the interface T.</summary>
        private protected T GripProtocol<T>() where T : IOAuthProtocol => (T)(object)ProtocolFactory.Create(Profile, Service);

        private IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

        protected OAuthAbstractTokenProvider(OAuthService service, IGOAuthProfile profile)
        {
            Service = service;
            Profile = profile;
        }

        /// <summary>
        /// Uses token.Exists as the success flag, so the token must not be null here.
        /// GetFailedHtmlResponse is the variant for having no token at all.
        /// </summary>
        protected string GetHtmlResponse(OAuthTokenSecret token)
        {
            return TemplateHtml.GetHtmlResponse(SystemConfiguration, Profile, Service, token.Exists, token);
        }

        protected string GetFailedHtmlResponse()
        {
            return TemplateHtml.GetHtmlResponse(SystemConfiguration, Profile, Service, false, null);
        }

        protected OAuthTokenSecret ReadToken(OAuthTokenType tokenType)
        {
            // Looks up a token by type, service, this flow's secret scope, profile id and current
            // scopes. Whether one was found is read from Exists.
            var token = TokenStorage.ReadToken(tokenType, Service, FlowSecretScope, Profile.Id, Scopes);

            if (token.Exists)
            {
                // Remaining lifetime in seconds comes from the tick difference. A token with, say,
                // 4.2 seconds left is still returned but logged as a warning. Tokens already past
                // expiry (negative values) or with ten or more seconds left pass without a
                // warning.
                var now = DateTime.Now.Ticks;
                var expiresAt = token.ExpiresAt.Ticks;
                var expiresIn = new TimeSpan(expiresAt - now).TotalSeconds;

                if (expiresIn > 0 && expiresIn < 10)
                {
                    LOG.Warn("This token: {token} is barely usable - it expires in: {expiresIn}. Renegotiation of authorisation can be expected.", token, expiresIn);
                }
            }

            return token;
        }

        protected void TraceScope()
        {
            LOG.Trace("Service=[{service}] using Scope=[{scope}]", Service, Scope);
        }

        /// <summary>
        /// Returns 14 days in seconds, 1209600, for every provider. Non-Microsoft365 providers
        /// additionally log a warning that this default is used.
        /// </summary>
        protected int GetRefreshTokenExpiresIn()
        {
            if (Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
            {
                return (int)TimeSpan.FromDays(14).TotalSeconds;
            }
            else
            {
                LOG.Warn($"Service provider: {Profile.ServiceProvider} is unknown for Refresh token validity - using default");
                return (int)TimeSpan.FromDays(14).TotalSeconds;
            }
        }

        protected string Scope => string.Join(" ", Scopes);

        /// <summary>
        /// Only Microsoft365 profiles have scope lists, and only for EwsApi2016, ExchangePop,
        /// KeyVault and Intune. Any other service or provider throws NotImplementedException. A new
        /// array is built on each call, and ReadToken passes these scopes into the storage lookup.
        /// </summary>
        protected virtual IEnumerable<string> Scopes
        {
            get
            {
                if(Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
                {
                    switch (Service)
                    {
                        case OAuthService.EwsApi2016:
                        {
                            return new[]
                            {
                                "openid",
                                "profile",
                                "offline_access",
                                "https://outlook.office.com/SMTP.Send"
                            };
                        }
                        // https://learn.microsoft.com/en-us/exchange/client-developer/legacy-protocols/how-to-authenticate-an-imap-pop-smtp-application-by-using-oauth
                        case OAuthService.ExchangePop:
                        {
                            return new[]
                            {
                                "openid",
                                "profile",
                                "offline_access",
                                "https://outlook.office365.com/POP.AccessAsUser.All",
                            };
                        }
                        // KeyVault asks only for its .default scope, with no offline_access,
                        // openid or profile entries.
                        case OAuthService.KeyVault:
                        {
                            return new[]
                            {
                                "https://vault.azure.net/.default",
                            };
                        }
                        case OAuthService.Intune:
                        {
                            return new[]
                            {
                                "offline_access",
                                "https://graph.microsoft.com/.default"
                            };
                        }
                        default:
                        {
                            throw new NotImplementedException($"Cannot get scopes for service: [{Service}], provider: [{Profile.ServiceProvider}]");
                        }
                    }
                }
                else
                {
                    throw new NotImplementedException($"Cannot get scopes for service: [{Service}]");
                }
            }
        }

        /// <summary>
        /// Blocks on the response task and reads the body as a string. On a success status the body
        /// is deserialised as T. Otherwise ErrorAnalyzer parses the error. If onError is given, it
        /// receives that error, possibly null, and default(T), which is null for these DTO classes,
        /// is returned so a caller can loop and retry. Without onError, an Exception carrying the
        /// raw JSON is thrown.
        /// </summary>
        internal T ReadJSON<T>(System.Threading.Tasks.Task<HttpResponseMessage> task, Action<TokenErrorResponseDTO> onError = null) where T : OAuthAbstractDTO
        {
            var json = task.Result.Content.ReadAsStringAsync().Result;

            if (task.Result.IsSuccessStatusCode)
            {
                return DeserializeJson<T>(json);
            }
            else
            {
                var error = ErrorAnalyzer.FindHumanError(Profile, json);

                if (onError != null)
                {
                    onError(error);
                }
                else
                {
                    throw new Exception("Invalid OAuth response - cannot read [" + typeof(T).FullName + "] - " + json);
                }
            }

            return default(T);
        }

        protected virtual string TokenEndpointUrl
        {
            get
            {
                if (Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
                {
                    return $"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/token";
                }
                else
                {
                    throw new Exception($"Service provider: {Profile.ServiceProvider} is not implemented");
                }
            }
        }

        protected virtual string AuthEndpointUrl
        {
            get
            {
                if (Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
                {
                    return $"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/authorize";
                }
                else
                {
                    throw new Exception($"Service provider: {Profile.ServiceProvider} is not implemented");
                }
            }
        }

        internal T DeserializeJson<T>(string json) where T : OAuthAbstractDTO
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// A state matches only when a stored state token exists, is still within its lifetime, and
        /// holds exactly the given string under ordinal comparison.
        /// </summary>
        protected bool IsExpectedState(OAuthTokenSecret stateToken, string state)
        {
            return (stateToken.Exists && stateToken.IsTimeValid() && stateToken.Secret == state);
        }

        /// <summary>
        /// Accepts "true" in any letter case, e.g. "True". Null or any other value counts as no
        /// consent.
        /// </summary>
        protected bool IsValidConsent(string adminConsent)
        {
            return string.Equals(adminConsent, "true", StringComparison.OrdinalIgnoreCase);
        }

    }
}
