using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    /// <summary>
    /// Successful answer of a token endpoint (RFC 6749 5.1); ExpiresIn is in seconds, RefreshToken
    /// is empty when the provider issues none.
    /// </summary>
    internal sealed class TokenResponseDTO : OAuthAbstractDTO
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
