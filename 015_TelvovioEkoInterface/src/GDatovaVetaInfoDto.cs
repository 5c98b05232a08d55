/*
 * Carries three text values as properties that Newtonsoft.Json reads and writes under the JSON
 * keys code, name and title.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Eko.Interface
{
    public class GDatovaVetaInfoDto : IGDto
    {
        /// <summary>
        /// Word is serialized under the key code rather than its own name, so JSON must use code.
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public GString Word { get; set; }
        [JsonProperty(PropertyName = "name")]
        public GString Name { get; set; }
        [JsonProperty(PropertyName = "title")]
        public GString Title { get; set; }
    }
}
