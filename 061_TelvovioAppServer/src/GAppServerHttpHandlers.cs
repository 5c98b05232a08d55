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

    /// <summary>
    /// IIS entry of the OAuth authorization endpoint (site path "secured/OAuth.aspx"): the handler
    /// answers with a redirect to the client's redirect_uri carrying the code; Response.Redirect ends
    /// the request with a thread abort, which is expected here.
    /// </summary>
    public sealed class GOAuthHttpHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            var adapter = new GEslIISAdapter(context);
            GAppServerAbstractHandler.ProcessRequest(
                new OAuthApgHandler(adapter, url => context.Response.Redirect(url), HttpUtility.UrlEncode,
                    requestID => adapter.WriteResponseWithContentType("text/plain", System.Text.Encoding.UTF8.GetBytes(requestID),
                        Telvovio.General.AdapterOption.Option(Telvovio.General.AdapterOption.ResponseStatusCode, 401))),
                null, true);
        }

        public bool IsReusable => true;
    }

    /// <summary>
    /// IIS entry of the OAuth token endpoint (site path "OAuthCode.ashx", client credentials at
    /// "OAuthCode.ashx/token"): the handler reads the posted form.
    /// </summary>
    public sealed class GOAuthCodeHttpHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            GAppServerAbstractHandler.ProcessRequest(new OAuthApgHandler2(new GEslIISAdapter(context), name => context.Request.Form[name]));
        }

        public bool IsReusable => true;
    }
}
