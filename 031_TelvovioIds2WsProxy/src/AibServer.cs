/*
 * Serves each AIB HTTP request by creating and storing its call context and passing it, with
 * AibRequestAccessChecker.IsAllowedNET48 as the access check, to the common server handler
 * pipeline.
 */
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.Aib.Server;
using System.Web;

namespace Telvovio.Ids2.WsProxy;

/// <summary>
/// Modul Aib
/// </summary>
public sealed class AibServer : IHttpHandler
{
    public void ProcessRequest(HttpContext context)
    {
        var aibContext = AibPlatformProviderNET48.CreateAibCallContext(context);
        GAppServerAbstractHandler.ProcessRequest(
          new AibHandler(aibContext, AibRequestAccessChecker.IsAllowedNET48),
          () => aibContext, false);
    }

    /// <summary>
    /// The handler holds no fields, so ASP.NET may reuse one instance across requests.
    /// </summary>
    public bool IsReusable => true;
}
