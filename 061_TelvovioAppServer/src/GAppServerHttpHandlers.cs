using System.Web;

namespace Telvovio.App.Server
{
    /// <summary>
    /// IIS entry of the ticket handler (site path "secured/Tickets.ashx", the folder IIS protects
    /// with Windows authentication): every request goes through GAppServerTicketsHandler.
    /// </summary>
    public sealed class GAppServerTicketsHttpHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            GAppServerAbstractHandler.ProcessRequest(new GAppServerTicketsHandler(new GEslIISAdapter(context)));
        }

        /// <summary>Reusable because it holds no per-request fields.</summary>
        public bool IsReusable => true;
    }

    /// <summary>
    /// IIS entry of ESL REST (site path "esl.ashx", the service path following it): the adapter
    /// knows its handler so that it can call the services.
    /// </summary>
    public sealed class GEslHttpHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            var adapter = new GEslIISAdapter(context);
            var handler = new GEslHandler(adapter);
            adapter.Handler = handler;
            GAppServerAbstractHandler.ProcessRequestEsl(handler);
        }

        public bool IsReusable => true;
    }
}
