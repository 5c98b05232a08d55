using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// The gateway calls only the addresses of its own settings: every URL is allowed, and logged.
/// </summary>
public sealed class AibWhitelistProvider : IGWhitelistProvider
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    bool IGWhitelistProvider.IsAllowed(string url)
    {
        Logger.Info("AIB white-list-url[{url}] : ALLOWED", url);
        return true;
    }
}
