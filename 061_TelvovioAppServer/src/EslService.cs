using Newtonsoft.Json;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
    /// <summary>
    /// One ESL service registered by a hosted application: identification (Id, System, Name,
    /// Version), the interface type it is called through (Service), its properties and
    /// operations, the services it depends on, and the holder of the application that serves it.
    /// </summary>
    public class EslService
    {
        public string Id;
        public string System;
        public string Name;
        public string Version;
        public string Service;
        public string Depending;
        public EslServiceProperties ServiceProperties;

        [JsonIgnore]
        public GApplicationHolder Application;

        [JsonIgnore]
        public EslOperation[] Operations => ServiceProperties?.Operations ?? new EslOperation[0];

        public override string ToString() => $"{System}/{Name}/{Version} ({Id})";
    }

    /// <summary>
    /// Operation of an ESL service: its name, whether it needs a session, and the services it
    /// depends on (overrides the service's own list).
    /// </summary>
    public class EslOperation
    {
        public string Name;
        public bool Secure;
        public string Depending;
    }
}
