using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    /// <summary>
    /// Base of the JSON bodies an identity provider sends (tokens, errors, device codes); read with
    /// Newtonsoft.Json by their snake_case names.
    /// </summary>
    internal abstract class OAuthAbstractDTO
    {
        internal static T DeserializeJson<T>(string json) where T : OAuthAbstractDTO
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
