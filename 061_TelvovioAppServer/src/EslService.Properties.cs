using Newtonsoft.Json;

namespace Telvovio.App.Server
{
    public partial class EslService
    {
        /// <summary>
        /// The service's descriptive part (domain, name, version, dependencies, operations) as the
        /// transport request reads it.
        /// </summary>
        [JsonIgnore]
        public EslServiceProperties ServiceProperties => new EslServiceProperties
        {
            DomainId = DomainId,
            Name = Name,
            Version = Version,
            Depending = Depending,
            Operations = Operations
        };
    }
}
