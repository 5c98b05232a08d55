using Newtonsoft.Json;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
    /// <summary>
    /// One ESL service registered by a hosted application: identification (Id, System, Name,
    /// Version), the interface type it is called through (Service), the domain it belongs to, its
    /// operations, the services it depends on, and the holder of the application that serves it.
    /// A service whose DomainId is its own Id is the root of a domain.
    /// </summary>
    public partial class EslService
    {
        public string Id;
        public string System;
        public string Name;
        public string Version;
        public string Service;
        public string Depending;
        public string DomainId;
        public EslOperation[] Operations = new EslOperation[0];

        [JsonIgnore]
        public GApplicationHolder Application;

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
