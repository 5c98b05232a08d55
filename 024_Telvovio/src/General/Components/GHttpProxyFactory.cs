using System;
using System.Net;
using Telvovio.General;

namespace Telvovio.General
{
    /// <summary>
    /// Proxy of the application server's outgoing HTTP requests, from its system parameters:
    /// SystemProxyUrl ("host:port", none when empty), SystemProxyScheme, SystemProxyType (which
    /// credentials the proxy gets), SystemProxyUserName and SystemProxyPassword.
    /// </summary>
    public sealed class GHttpProxyFactory : IGHttpProxyFactory
    {
        private static IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

        public IWebProxy CreateWebProxy()
        {
            string url = SystemConfiguration.GetSystemParameter("SystemProxyUrl", string.Empty);
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var proxy = new WebProxy(SystemConfiguration.GetSystemParameter("SystemProxyScheme", string.Empty) + url.Trim());
            Enum.TryParse(SystemConfiguration.GetSystemParameter("SystemProxyType", string.Empty), true, out GProxyType type);
            if (type == GProxyType.Explicit)
                proxy.Credentials = new NetworkCredential(SystemConfiguration.GetSystemParameter("SystemProxyUserName", string.Empty),
                    SystemConfiguration.GetSystemParameter("SystemProxyPassword", string.Empty));
            else if (type == GProxyType.System)
                proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }
    }
}
