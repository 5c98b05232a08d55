/*
 * Provides shared access to the server configuration and the list of application holders; both are
 * settable.
 */
using System.Collections.Generic;
using Telvovio.App.Interface.Config;

namespace Telvovio.App.Interface
{
    public interface IGAppServerContext
    {
        AppServerConfig ServerAppConfig { get; set; }

        List<GApplicationHolder> ApplicationHolders { get; set; }
    }
}
