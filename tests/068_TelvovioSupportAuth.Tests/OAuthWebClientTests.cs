/*
 * Checks that the first step of OAuthWebClient's authorization-code flow asks the identity
 * provider for a redirect. It stores a code verifier in the session through the given setter and
 * sends its S256 challenge.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Xunit;

namespace Telvovio.Support.Auth.Tests
{
    /// <summary>The authorization-code flow that a web application drives step by step (OAuthWebClient).</summary>
    public class OAuthWebClientTests
    {
        [Fact]
        public void Redirect_SendsTheS256ChallengeOfTheVerifierKeptInTheSession()
        {
            var session = new Dictionary<OAuthWebClient.OAuth, string>();

            // The delegates supply the profile, redirect URL, scope and client secret, and read
            // and write the session, which a Dictionary backs here.
            var result = OAuthWebClient.EnsureAccessToken(() => new TestProfile(), p => "https://app.example", p => "openid",
                key => session.TryGetValue(key, out string value) ? value : null, (key, value) => session[key] = value,
                key => null, p => p.ClientSecret);

            var query = HttpUtility.ParseQueryString(new Uri(Assert.IsType<OAuthWebClient.AuthorizeResult.Redirect>(result).Url).Query);
            string verifier = session[OAuthWebClient.OAuth.CodeVerifier];
            string expected;
            using (var sha = SHA256.Create())
                expected = Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            Assert.Equal("S256", query["code_challenge_method"]);
            Assert.Equal(expected, query["code_challenge"]);
        }
    }
}
