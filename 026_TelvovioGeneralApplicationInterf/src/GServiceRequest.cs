/*
 * Abstract base for service requests. It carries only the request context, serialized as
 * "context".
 */
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [System.Serializable]
    public abstract class GServiceRequest : IGObject
    {
        [JsonProperty(PropertyName = "context")]
        public GRequestContext RequestContext { get; set; }
    }
}
