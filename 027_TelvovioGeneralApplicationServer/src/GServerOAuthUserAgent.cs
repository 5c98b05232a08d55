/*
 * Server-side OAuth user agent that has no user to interact with. The user code is only logged,
 * and a browser request becomes a GOpenBrowserException carrying the URI.
 */
using System;
using System.Threading;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public sealed class GServerOAuthUserAgent : IOAuthUserAgent
  {
    // ReSharper disable once InconsistentNaming
    private static readonly CancellationTokenSource CTS    = new CancellationTokenSource();
    private static readonly IGLogger                Logger = GLogManager.CurrentClassLogger();

    /// <summary>
    /// All instances share one static token source, and nothing here cancels it.
    /// </summary>
    CancellationToken IOAuthUserAgent.StopToken => CTS.Token;

    string IOAuthUserAgent.Name => "OAuth server-user agent";
    void IOAuthUserAgent.ShowUserCode(IPasswordSecret userCodeSecret)
    {
      Logger.Info("ShowUserCode: {UserCodeSecret}", userCodeSecret.Secret);
    }

    void IOAuthUserAgent.StartBrowser(Uri uri)
    {
      Logger.Info("StartBrowser-" + nameof(GOpenBrowserException) + ": {uri}", uri);
      throw new GOpenBrowserException(uri);
    }
  }
}
