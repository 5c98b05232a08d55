/*
 * Holds the JSON reply to an OAuth device-authorization request, mapped by Newtonsoft.Json from
 * snake_case names such as device_code, user_code and verification_uri, with ExpiresIn and
 * Interval as integers.
 */
using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    internal sealed class DeviceAuthorizationResponseDTO : OAuthAbstractDTO
    {
        [JsonProperty("device_code")]
        public string DeviceCode { get; set; }

        [JsonProperty("user_code")]
        public string UserCode { get; set; }

        [JsonProperty("verification_uri")]
        public string VerificationUri { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("interval")]
        public int Interval { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
