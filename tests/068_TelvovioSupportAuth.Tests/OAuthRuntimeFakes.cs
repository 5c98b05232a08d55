/*
 * Stands in for everything the OAuth code looks up in GComponentCatalog, using one object for all
 * five roles. Register puts that object in every slot, so providers created afterwards read
 * profiles from Profiles and keep tokens in the Tokens list. They also open the browser by adding
 * to Browsed and reach the token endpoint through TokenEndpoint, without any network. Tests steer
 * the endpoint through TokenStatus and TokenReply and inspect what was sent in TokenRequests.
 * TestSecret and TestProfile give a ready client-credentials profile whose fields the tests can
 * override.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Telvovio.General;

namespace Telvovio.Support.Auth.Tests
{
    /// <summary>What the program registers for the OAuth flows, kept in memory for the tests.</summary>
    internal sealed class TestRuntime : IGOAuthRuntime, IOAuthTokenStorage, IOAuthUserAgent, IGHttpClientFactory, IGSystemConfiguration
    {
        /// <summary>
        /// Token storage, searched with TokenEquals and TokenEqualsBy.
        /// </summary>
        public readonly List<OAuthTokenSecret> Tokens = new List<OAuthTokenSecret>();
        public readonly List<Uri> Browsed = new List<Uri>();
        /// <summary>
        /// One entry per call to the token endpoint: the request URI, a space, then the form body.
        /// </summary>
        public readonly List<string> TokenRequests = new List<string>();
        public readonly Dictionary<string, IGOAuthProfile> Profiles = new Dictionary<string, IGOAuthProfile>();
        public HttpStatusCode TokenStatus = HttpStatusCode.OK;
        /// <summary>
        /// Receives the number of requests made so far, including the current one. The first call
        /// therefore returns access token AT-1.
        /// </summary>
        public Func<int, string> TokenReply = n => "{\"token_type\":\"Bearer\",\"expires_in\":3600,\"access_token\":\"AT-" + n + "\"}";

        /// <summary>
        /// Every role is replaced with the same instance, so a test sees everything the code under
        /// test did in one place.
        /// </summary>
        public static TestRuntime Register()
        {
            var runtime = new TestRuntime();
            GComponentCatalog.ReplaceRegistration<IGOAuthRuntime>(runtime);
            GComponentCatalog.ReplaceRegistration<IOAuthTokenStorage>(runtime);
            GComponentCatalog.ReplaceRegistration<IOAuthUserAgent>(runtime);
            GComponentCatalog.ReplaceRegistration<IGHttpClientFactory>(runtime);
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(runtime);
            return runtime;
        }

        // IGOAuthRuntime
        public IGOAuthProfile LoadProfile(GString profile) => Profiles[profile.ToString()];
        public bool IsWebapplication => true;
        public IOAuthTokenStorage TokenStorage => this;
        public IOAuthUserAgent UserAgent => this;

        // IOAuthTokenStorage
        public OAuthTokenSecret ReadToken(OAuthTokenType tokenType, OAuthService service, SecretScope secretScope, GString profile, IEnumerable<string> serviceScopes) =>
            Tokens.FirstOrDefault(t => t.TokenEquals(tokenType, service, secretScope, profile, serviceScopes))
            ?? OAuthTokenSecret.Null(tokenType, service, secretScope, profile, serviceScopes);
        /// <summary>
        /// Any token with the same type, service, scope, profile and scopes is removed first, so
        /// the list holds at most one token per key.
        /// </summary>
        public OAuthTokenSecret StoreToken(OAuthTokenSecret token)
        {
            Tokens.RemoveAll(t => t.TokenEquals(token.TokenType, token.Service, token.Scope, token.Profile, token.ServiceScopes));
            Tokens.Add(token);
            return token;
        }
        public void InvalidateToken(OAuthTokenSecret token) => Tokens.Remove(token);
        public OAuthTokenSecret FindTokenByContent(string content, OAuthTokenType tokenType) =>
            Tokens.FirstOrDefault(t => t.TokenEqualsBy(content, tokenType)) ?? OAuthTokenSecret.Null(tokenType);
        /// <summary>
        /// The requested types are ignored; every token whose time is no longer valid is removed.
        /// </summary>
        public void RemoveExpiredTokens(OAuthTokenType[] authTokenTypes) => Tokens.RemoveAll(t => !t.IsTimeValid());

        // IOAuthUserAgent
        public string Name => "test";
        public CancellationToken StopToken => CancellationToken.None;
        public void ShowUserCode(IPasswordSecret userCodeSecret) { }
        /// <summary>
        /// Nothing is opened: the URI is only recorded for the test to parse.
        /// </summary>
        public void StartBrowser(Uri uri) => Browsed.Add(uri);

        // IGHttpClientFactory: the identity provider's token endpoint answers here
        public WebRequest CreateWebRequest(string url, IGHttpProxyFactory proxyFactory = null) => throw new NotSupportedException();
        /// <summary>
        /// The URL is ignored; every client the code creates answers from TokenEndpoint.
        /// </summary>
        public HttpClient CreateHttpClient(string url) => new HttpClient(new TokenEndpoint(this));
        public HttpClient CreateHttpClient(string url, System.Security.Authentication.SslProtocols sslProtocols, ICredentials credentials) => CreateHttpClient(url);

        // IGSystemConfiguration
        public string GetSystemParameter(string name, string defaultValue) => defaultValue;

        private sealed class TokenEndpoint : HttpMessageHandler
        {
            private readonly TestRuntime m_oRuntime;
            public TokenEndpoint(TestRuntime runtime) { m_oRuntime = runtime; }

            /// <summary>
            /// Reads the request body synchronously to log it. The reply's status and JSON come
            /// from the runtime at the time of the call, so a test can change them before the
            /// request.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                m_oRuntime.TokenRequests.Add(request.RequestUri + " " + request.Content.ReadAsStringAsync().Result);
                return Task.FromResult(new HttpResponseMessage(m_oRuntime.TokenStatus)
                {
                    RequestMessage = request,
                    Content = new StringContent(m_oRuntime.TokenReply(m_oRuntime.TokenRequests.Count)),
                });
            }
        }
    }

    internal sealed class TestSecret : IPasswordSecret
    {
        public TestSecret(string secret) { Secret = secret; }
        public string Secret { get; }
        /// <summary>
        /// Exists is false only when the secret is null.
        /// </summary>
        public bool Exists => Secret != null;
        public SecretScope Scope => SecretScope.Enterpricse;
        public string VaultId => "test";
        public string Path => "oauth/secret";
        public void Dispose() { }
    }

    internal sealed class TestProfile : IGOAuthProfile
    {
        /// <summary>
        /// Defaults describe a Microsoft 365 client-credentials profile P1 for tenant-1 and
        /// client-1 with the secret "s3cret". The setters let a test change one field, such as
        /// Flow.
        /// </summary>
        public string Id { get; set; } = "P1";
        public string Name { get; set; } = "Key vault";
        public OAuthServiceProvider ServiceProvider { get; set; } = OAuthServiceProvider.Microsoft365;
        public OAuthFlow Flow { get; set; } = OAuthFlow.ClientCredentials;
        public string MS_TenantId { get; set; } = "tenant-1";
        public string RedirectUrl { get; set; } = "https://app.example/oauth";
        public string ClientId { get; set; } = "client-1";
        public IPasswordSecret ClientSecret { get; set; } = new TestSecret("s3cret");
        public IPasswordSecret CSAS_ApiKey => null;
        public CSAS_Types CSAS_Type => CSAS_Types.LandingPage;
        public OAuthPrompt Prompt => OAuthPrompt.Default;
        public ImmutableArray<OAuthAttribute> Attributes => ImmutableArray<OAuthAttribute>.Empty;
    }
}
