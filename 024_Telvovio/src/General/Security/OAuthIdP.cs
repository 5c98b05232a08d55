using System;

namespace Telvovio.General {
    /// <summary>
    /// Answer of the identity provider of this application: the result texts on success, the error
    /// text otherwise.
    /// </summary>
    public sealed class OAuthIdPResult {
        private OAuthIdPResult(bool success, string[] results, string error) {
            Success = success;
            Results = results;
            Error = error;
        }

        public static OAuthIdPResult Ok(params string[] results) {
            return new OAuthIdPResult(true, results, null);
        }

        public static OAuthIdPResult Failed(string error) {
            return new OAuthIdPResult(false, new string[0], error);
        }

        public bool Success { get; }
        public string[] Results { get; }
        public string Error { get; }
    }

    /// <summary>
    /// A token provider through which the application itself gives tokens to outside clients
    /// (authorization code with PKCE, client credentials).
    /// </summary>
    public interface IOAuthTokenIdP {
        OAuthIdPResult PrepareAccessToken(string tokenProfile, string scope, string redirectUri, string codeChallenge);
        OAuthIdPResult AccessToken(string tokenProfile, string password, string code, string redirectUri, string clientId, string codeVerifier, string deviceName);
        OAuthIdPResult AccessTokenClient(string tokenProfile, string clientId, string clientSecret, string scope);
    }

    /// <summary>One-time codes (TOTP) of the login through OAuth.</summary>
    public interface IGSimpleTotp {
        /// <summary>The TOTP mode of the user (a template the login page shows).</summary>
        string GetTotpUserMode(string userName);
        bool VerifyTotp(string userName, string code);
    }

    /// <summary>
    /// A process without a user (the server) cannot open a browser for an OAuth login: the address
    /// goes to the caller with this exception.
    /// </summary>
    [Serializable]
    public class GOpenBrowserException : Exception {
        public GOpenBrowserException(Uri uri) : base("Open the browser at: " + uri) {
            Uri = uri;
        }

        public Uri Uri { get; }
    }
}
