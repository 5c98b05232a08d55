/*
 * Holds the server application configuration and the list of application holders as plain settable
 * properties to satisfy IGAppServerContext.
 */
using Telvovio.App.Interface;
using Telvovio.App.Interface.Config;
using System.Collections.Generic;

namespace Telvovio.Ids2.WsProxy
{
    public sealed class AibAppServerContextNET48 : IGAppServerContext
    {
        public AppServerConfig ServerAppConfig { get; set; }
        public List<GApplicationHolder> ApplicationHolders { get; set; }
    }
}
