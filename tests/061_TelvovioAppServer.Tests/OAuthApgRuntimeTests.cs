/*
 * Checks `OAuthApgServerRuntime`, which loads OAuth profiles by name from the OAuth.json in the
 * folder it is given. The constructor writes that file into a per-instance temp folder, and
 * `Dispose` deletes the folder. The tests check how fields are read, what an unknown profile
 * gives, and that an unknown flow fails only when it is read.
 */
using System;
using System.IO;
using System.Linq;
using Telvovio.App.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.App.Server.Tests
{
    public class OAuthApgRuntimeTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "oauth-apg-" + Guid.NewGuid().ToString("N"));
        private readonly IGOAuthRuntime m_runtime;

        public OAuthApgRuntimeTests()
        {
            Directory.CreateDirectory(m_dir);
            // Profile APG carries an unrecognised Prompt value and one attribute, while profile
            // BAD names a flow other than the client-credentials flow.
            File.WriteAllText(Path.Combine(m_dir, "OAuth.json"), @"{ ""Profiles"": [
  { ""Name"": ""APG"", ""ServiceProvider"": ""Telvovio"", ""Flow"": ""ClientCredentials"", ""ClientId"": ""apg-client"",
    ""RedirectUrl"": ""http://127.0.0.1/OAuthCode.ashx"", ""CSAS_Type"": ""CSAS_Sandbox"", ""Prompt"": ""nonsense"",
    ""Attributes"": [ { ""Name"": ""scope"", ""Value"": ""apg.read"" } ] },
  { ""Name"": ""BAD"", ""ServiceProvider"": ""Telvovio"", ""Flow"": ""Implicit"" } ] }");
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
            // The unrecognised Prompt text is read as `OAuthPrompt.Default`.
            Assert.Equal(OAuthPrompt.Default, profile.Prompt);
            // An attribute prints as name=value.
            Assert.Equal("scope=apg.read", profile.Attributes.Single().ToString());
        }

        [Fact]
        public void UnknownProfileIsNull_AndAnUnknownFlowIsRefused()
        {
            Assert.Null(m_runtime.LoadProfile(new GString("NONE")));
            IGOAuthProfile bad = m_runtime.LoadProfile(new GString("BAD"));
            // Loading BAD succeeds; the exception comes only when `Flow` is read.
            Assert.Throws<NotImplementedException>(() => bad.Flow);
        }
    }
}
