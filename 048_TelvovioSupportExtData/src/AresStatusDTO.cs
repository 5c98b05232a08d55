using Newtonsoft.Json;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Stav komunikace s ekonomickým subjektem z ARES 
    /// </summary>
    public sealed class AresStatusDTO
    {
        /// <summary>
        /// There is no DataContract here, so JsonProperty supplies the JSON names for these public
        /// fields.
        /// </summary>
        [JsonProperty("kod")]
        public readonly string Kod;
        [JsonProperty("popis")]
        public readonly string Popis;
        [JsonProperty("subKod")]
        public readonly string SubKod;
    }
}
