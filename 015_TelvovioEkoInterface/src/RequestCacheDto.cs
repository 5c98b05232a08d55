/*
 * Names a cache entry by joining dataCacheId and cfuId with an underscore: ids "a" and "7" give
 * "a_7", and a null cfuId gives "a_". JsonIgnore keeps this computed name out of JSON.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Eko.Interface
{

    [System.Serializable]
    public class RequestCacheDto
    {
        public string dataCacheId;
        public string cfuId;
        public bool onlySettings = false;
        public bool isDirty = false;

        [JsonIgnore]
        public string requestCacheName => string.Format("{0}_{1}", dataCacheId, cfuId);
    }
}
