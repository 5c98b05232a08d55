/*
 * Tests the client-credentials flow through GOAuthTokenProviderFactory against TestRuntime. A
 * provider for profile P1 first asks for admin consent by opening a browser URL that carries a
 * state. Answering with that state and consent stores the consent, after which one call to the
 * token endpoint gives an access token that later providers read from storage. A wrong state, an
 * endpoint error and an unsupported flow are each checked to store nothing or to fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Telvovio.General;
using Xunit;

namespace Telvovio.Support.Auth.Tests
{
    /// <summary>The client-credentials flow of a web application, as 027/029 run it through IGOAuthTokenProviderFactory.</summary>
    [Collection("GComponentCatalog")]
    public class OAuthTokenProviderTests
    {
        /// <summary>
        /// xUnit creates the class anew for each test, so each test gets a fresh runtime with empty
        /// token storage and empty logs.
        /// </summary>
        private readonly TestRuntime m_oRuntime = TestRuntime.Register();
        private readonly IGOAuthTokenProviderFactory m_oFactory = new GOAuthTokenProviderFactory();

        public OAuthTokenProviderTests()
        {
            m_oRuntime.Profiles["P1"] = new TestProfile();
        }

        /// <summary>Starts the admin consent; returns the state sent to the identity provider.</summary>
        private string StartConsent()
        {
            string page = m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1").ExecuteTokenExtension(new Dictionary<OAuthTokenType, string>());
            Assert.Equal(string.Empty, page);
            Uri consent = m_oRuntime.Browsed.Single();
            Assert.Equal("/tenant-1/adminconsent", consent.AbsolutePath);
            var query = HttpUtility.ParseQueryString(consent.Query);
            Assert.Equal("client-1", query["client_id"]);
            return query["state"];
        }

        [Fact]
        public void ClientCredentials_ConsentThenTokenFromTheEndpointThenFromStorage()
        {
            string state = StartConsent();

            // The provider is found again by the state it issued, as a web redirect back would do.
            string page = m_oFactory.CreateByState(state).ExecuteTokenExtension(new Dictionary<OAuthTokenType, string>
            {
                { OAuthTokenType.State, state },
                { OAuthTokenType.AdminConsent, "True" },
            });
            Assert.Contains("OK", page);
            Assert.Contains("Key vault", page);

            OAuthTokenSecret first = m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1").NegotiateAccessToken();
            // Made through a new provider; the single request checked below shows this token came
            // from storage, not from a second call.
            OAuthTokenSecret second = m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1").NegotiateAccessToken();

            Assert.Equal("AT-1", first.Secret);
            Assert.True(first.IsTimeValid());
            Assert.Equal("AT-1", second.Secret);
            string request = m_oRuntime.TokenRequests.Single();
            Assert.StartsWith("https://login.microsoftonline.com/tenant-1/oauth2/v2.0/token", request);
            Assert.Contains("grant_type=client_credentials", request);
            Assert.Contains("client_secret=s3cret", request);
            // The scope is sent URL-encoded in the form body, so the expected text is escaped the
            // same way.
            Assert.Contains("scope=" + Uri.EscapeDataString("https://vault.azure.net/.default"), request);
        }

        [Fact]
        public void ClientCredentials_ConsentWithAnotherState_IsDeniedAndNoTokenIsAsked()
        {
            StartConsent();

            var provider = m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1");
            // A state the provider never issued is answered with an error page instead of consent.
            string page = provider.ExecuteTokenExtension(new Dictionary<OAuthTokenType, string>
            {
                { OAuthTokenType.State, "forged" },
                { OAuthTokenType.AdminConsent, "True" },
            });

            Assert.Contains("Error", page);
            Assert.False(provider.NegotiateAccessToken().Exists);
            Assert.Empty(m_oRuntime.TokenRequests);
            // No State token may be left behind after the refused consent.
            Assert.DoesNotContain(m_oRuntime.Tokens, t => t.TokenType == OAuthTokenType.State);
        }

        [Fact]
        public void TokenEndpointError_Throws()
        {
            m_oRuntime.TokenStatus = System.Net.HttpStatusCode.BadRequest;
            m_oRuntime.TokenReply = n => "{\"error\":\"invalid_client\",\"error_description\":\"AADSTS7000215: Invalid client secret\"}";
            // A stored admin consent lets the provider go straight to the token endpoint, which
            // here answers 400 with an OAuth error body.
            m_oRuntime.Tokens.Add(new OAuthTokenSecret("true", OAuthTokenType.AdminConsent, DateTime.Now.AddDays(1), OAuthService.KeyVault, SecretScope.Enterpricse, "P1", new[] { "https://vault.azure.net/.default" }));

            var e = Assert.ThrowsAny<Exception>(() => m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1").NegotiateAccessToken());

            Assert.Contains("invalid_client", e.Message);
            // The failed call must not leave an access token in storage.
            Assert.DoesNotContain(m_oRuntime.Tokens, t => t.TokenType == OAuthTokenType.AccessToken);
        }

        [Fact]
        public void ProfileWithAnUnknownFlow_IsRefused()
        {
            // Creating a provider for a flow the factory does not handle fails at once, before any
            // request.
            m_oRuntime.Profiles["P1"] = new TestProfile { Flow = OAuthFlow.ResourceOwnerPasswordCredentials };

            Assert.Throws<NotImplementedException>(() => m_oFactory.CreateByProfile(OAuthService.KeyVault, "P1"));
        }
    }
}
