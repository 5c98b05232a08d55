using System.Web;
using Telvovio.App.Server;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// IIS entry of the application-server calls (site path "apg.ashx", the App-server-url the
    /// clients post to): every request goes through GApgHandler.
    /// </summary>
    public sealed class GApgHttpHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            GAppServerAbstractHandler.ProcessRequest(new GApgHandler(new GHttpContextIISAdapter(context)));
        }

        public bool IsReusable => true;
    }
}
