/*
 * Whitelist provider that allows every URL; each check is logged at info level and returns true.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public sealed class GWhiteListProvider : IGWhitelistProvider
  {
    bool IGWhitelistProvider.IsAllowed(string url)
    {
      Logger.Info("white-list-url[{url}] : ALLOWED" , url);
      return true;
    }

    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
  }
}
