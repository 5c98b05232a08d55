/*
 * Holds an OAuth token error answer as read from JSON by the attribute names; a field missing from
 * the JSON stays null.
 */
using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    /// <summary>Error answer of a token endpoint (RFC 6749 5.2).</summary>
    internal sealed class TokenErrorResponseDTO : OAuthAbstractDTO
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }

        [JsonProperty("error_uri")]
        public string ErrorUri { get; set; }
    }
}
