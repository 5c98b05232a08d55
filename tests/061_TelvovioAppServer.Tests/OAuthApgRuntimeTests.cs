/*
 * Tests the server OAuth runtime and the two OAuth handlers. The runtime tests write a temporary
 * OAuth.json with two profiles and read them back through OAuthApgServerRuntime. The handler tests
 * drive requests through a fake HTTP context: Authorize runs the authorize handler and returns the
 * URL it redirects to, and RedeemCode posts the code from that URL to the token handler. The
 * redirect's address, state and code, and whether the token handler refuses, are then checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    public class OAuthApgRuntimeTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder under the temp path. xUnit builds a new instance for
        /// every test, so no test reads another's files.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "oauth-apg-" + Guid.NewGuid().ToString("N"));
        private readonly IGOAuthRuntime m_runtime;

        public OAuthApgRuntimeTests()
        {
            Directory.CreateDirectory(m_dir);
            File.WriteAllText(Path.Combine(m_dir, "OAuth.json"), @"{ ""Profiles"": [
  { ""Name"": ""APG"", ""ServiceProvider"": ""Telvovio"", ""Flow"": ""ClientCredentials"", ""ClientId"": ""apg-client"",
    ""RedirectUrl"": ""http://127.0.0.1/OAuthCode.ashx"", ""CSAS_Type"": ""CSAS_Sandbox"", ""Prompt"": ""nonsense"",
    ""Attributes"": [ { ""Name"": ""scope"", ""Value"": ""apg.read"" } ] },
  { ""Name"": ""BAD"", ""ServiceProvider"": ""Telvovio"", ""Flow"": ""Implicit"" } ] }");
            // The runtime is built only after OAuth.json exists in the folder it is given.
            m_runtime = new OAuthApgServerRuntime(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void ProfileOfTheSiteIsLoadedFromItsOAuthJson()
        {
            IGOAuthProfile profile = m_runtime.LoadProfile(new GString("APG"));

            Assert.Equal("APG", profile.Id);
            Assert.Equal(OAuthServiceProvider.Telvovio, profile.ServiceProvider);
            Assert.Equal(OAuthFlow.ClientCredentials, profile.Flow);
            Assert.Equal("apg-client", profile.ClientId);
            // The profile's Prompt is "nonsense", which is not a known value, so the expected
            // result is Default.
            Assert.Equal(OAuthPrompt.Default, profile.Prompt);
            Assert.Equal("scope=apg.read", profile.Attributes.Single().ToString());
        }

        [Fact]
        public void UnknownProfileIsNull_AndAnUnknownFlowIsRefused()
        {
            Assert.Null(m_runtime.LoadProfile(new GString("NONE")));
            IGOAuthProfile bad = m_runtime.LoadProfile(new GString("BAD"));
            // Loading BAD succeeds, and only reading its Flow throws. Its unknown "Implicit" flow
            // surfaces when the value is read, not when the profile is loaded.
            Assert.Throws<NotImplementedException>(() => bad.Flow);
        }
    }

    [Collection("Application of the domain")]
    public class OAuthApgHandlerTests
    {
        private sealed class Adapter : IGHttpContextAdapter
        {
            public readonly Dictionary<string, string> Query = new Dictionary<string, string>();
            public bool IsAuthenticated => true;
            public string RequestMethod => "GET";
            /// <summary>
            /// A missing query name yields an empty sequence, so the handler sees the parameter as
            /// absent rather than getting null.
            /// </summary>
            public IEnumerable<string> GetRequestQuery(string name) => Query.TryGetValue(name, out string v) ? new[] { v } : new string[0];
            public Stream GetInputStream() => Stream.Null;
            public string GetRequestHeader(string header) => null;
            public IEnumerable<string> GetRequestHeaderValues(string header) => null;
            public void SetResponseHeader(string header, string value) { }
            /// <summary>
            /// The request URL is fixed on host apg.local. The redirect checks in
            /// InternalLoginCodeGoesOnlyToAnAddressOfThisServer compare redirect_uri against this
            /// host.
            /// </summary>
            public string GetMetadata(HttpMetadata httpMetadata) =>
                httpMetadata == HttpMetadata.RequestUrl ? "http://apg.local/apg/secured/OAuth.aspx" : httpMetadata == HttpMetadata.IsAuthenticated ? "True" : "eva";
            public string Response;
            /// <summary>
            /// The fake records the decoded body only when the handler passes no options. Any
            /// option turns the recorded response into "refused", which is what the redeem test
            /// checks for.
            /// </summary>
            public void WriteResponseWithContentType(string contentType, byte[] binaryResponse, params AdapterOption[] options) =>
                Response = options.Length == 0 ? System.Text.Encoding.UTF8.GetString(binaryResponse) : "refused";
            public void WriteResponseWithStreams(InvokeMethodOutput invokeMethodOutput, GTransportStreams streams, params AdapterOption[] options) { }
        }

        private static string Authorize(string redirectUri)
        {
            GApplicationLoader.RegisterAndStart<GApgApplication>(new Dictionary<string, string> { { "APPLICATION_NAME", "TEST" } }, null, true);
            var adapter = new Adapter();
            adapter.Query["client_id"] = OAuthApgHandler.GWAAPG05_PREFIX + "GUI";
            adapter.Query["scope"] = OAuthApgHandler.TestScope;
            adapter.Query["state"] = "s1";
            adapter.Query["redirect_uri"] = redirectUri;
            string redirected = null;
            // Both callbacks write to redirected: a redirect stores its URL, and the error
            // callback stores "error".
            GAppServerAbstractHandler.ProcessRequest(new OAuthApgHandler(adapter, url => redirected = url, Uri.EscapeDataString, id => redirected = "error"));
            return redirected;
        }

        [Fact]
        public void InternalLoginCodeGoesOnlyToAnAddressOfThisServer()
        {
            Assert.StartsWith("http://apg.local/apg/OAuthTest.aspx?state=s1&code=", Authorize("http://apg.local/apg"));
            // The host here is written as APG.local with https and is still accepted against
            // apg.local. A different case or scheme on the same host does not count as another
            // server.
            Assert.StartsWith("https://APG.local/apg/OAuthTest.aspx?state=s1&code=", Authorize("https://APG.local/apg"));
            Assert.Equal("error", Authorize("http://other.example/apg"));
        }

        private static string RedeemCode(string clientId, string code)
        {
            var adapter = new Adapter();
            var form = new Dictionary<string, string> { { "client_id", clientId }, { "code", code } };
            GAppServerAbstractHandler.ProcessRequest(new OAuthApgHandler2(adapter, name => form.TryGetValue(name, out string v) ? v : null));
            return adapter.Response;
        }

        [Fact]
        public void InternalLoginCodeGivesATokenOnceAndOnlyToItsOwnClient()
        {
            // The code is the part after "&code=". It is unescaped before redeeming, matching the
            // Uri.EscapeDataString the handler was given.
            string code = Uri.UnescapeDataString(Authorize("http://apg.local/apg").Split(new[] { "&code=" }, StringSplitOptions.None)[1]);

            // The code is first refused to a client other than the one that asked for it. It is
            // then accepted once for its own client and refused on a second attempt.
            Assert.Equal("refused", RedeemCode(OAuthApgHandler.GWAAPG05_PREFIX + "OTHER", code));
            Assert.Contains("\"access_token\"", RedeemCode(OAuthApgHandler.GWAAPG05_PREFIX + "GUI", code));
            Assert.Equal("refused", RedeemCode(OAuthApgHandler.GWAAPG05_PREFIX + "GUI", code));
        }
    }
}
