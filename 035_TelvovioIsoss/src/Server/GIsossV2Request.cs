/*
 * Carries one method call to the Aib side as JSON: the serialized envelope, the method name, and
 * whether signing happens there, all set once through the constructor.
 */
using Telvovio.App.Core;
using Newtonsoft.Json;

namespace Telvovio.Isoss.Server {
    public class GIsossV2Request : GAibMethodRequest {
        [JsonProperty] public readonly string Envelope;
        [JsonProperty] public readonly string MethodName;
        [JsonProperty("signOnAib")] public bool signOnAib;

        [JsonConstructor]
        public GIsossV2Request(string methName, string envelope, bool signOnAib = false) {
            MethodName = methName;
            Envelope = envelope;
            this.signOnAib = signOnAib;
        }
    }
}
