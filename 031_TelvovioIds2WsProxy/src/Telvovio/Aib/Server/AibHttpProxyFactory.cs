using System.Net;
using Telvovio.General;

namespace Telvovio.Aib.Server;

/// <summary>
/// The proxy of the gateway's outgoing calls from its settings (AibConfig: SystemProxyUrl, SystemProxyScheme,
/// SystemProxyType with SystemProxyUserName/SystemProxyPassword); none without SystemProxyUrl.
/// </summary>
public sealed class AibHttpProxyFactory : IGHttpProxyFactory
{
    IWebProxy IGHttpProxyFactory.CreateWebProxy()
    {
        if (string.IsNullOrWhiteSpace(AibConfig.SystemProxyUrl))
            return null;

        var proxy = new WebProxy(AibConfig.SystemProxyScheme + AibConfig.SystemProxyUrl.Trim());
        if (AibConfig.SystemProxyType == GProxyType.Explicit)
            proxy.Credentials = new NetworkCredential(AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword);
        else if (AibConfig.SystemProxyType == GProxyType.System)
            proxy.Credentials = CredentialCache.DefaultCredentials;
        return proxy;
    }
}
