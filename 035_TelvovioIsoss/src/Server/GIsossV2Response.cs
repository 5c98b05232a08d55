using System.Linq;
using Telvovio.App.Core;
using Newtonsoft.Json;


namespace Telvovio.Isoss.Server
{
  public class GIsossV2Response : GAibMethodResponse
    {
        /// <summary>
        /// The envelope returned in the response.
        /// </summary>
        [JsonProperty]
        public readonly string Envelope;

        /// <summary>
        /// Constructor from JSON.
        /// </summary>
        [JsonConstructor]
        public GIsossV2Response(string envelope) : base()
        {
            // Stored unchecked, so it is null when the JSON has no envelope value.
            Envelope = envelope;
        }

    }
}
