/*
 * Abstract base for service responses. Typed subclasses hide Result with casting views over this
 * one stored result.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [System.Serializable]
    public abstract class GServiceResponse : IGObject
    {
        [JsonProperty(PropertyName = "result")]
        public GOperationResult Result
        {
            get;
            set;
        }
    }
}
