using Telvovio.App.Interface;
using Telvovio.General;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Register of metaservices.
    /// Maintains lists of registered domains and metacodes
    /// </summary>
    public interface IGEslMetaRegister
    {
        /// <summary>
        /// Receives the application holder being shut down.
        /// </summary>
        void Stop(GApplicationHolder applicationHolder);

        /// <summary>
        /// List of metaservices
        /// </summary>
        IEnumerable<EslService> Domains { get; }

        /// <summary>
        /// Returns EslService entries, the same element type as Domains.
        /// </summary>
        IEnumerable<EslService> GetMetas();
    }
}
