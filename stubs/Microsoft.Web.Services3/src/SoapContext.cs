// Stand-in for Microsoft.Web.Services3.SoapContext / RequestSoapContext / ResponseSoapContext of Web Services
// Enhancements 3.0 (WSE3 is not served): the envelope of the message that is being processed, kept for the
// current request (HttpContext.Items under ASP.NET, else the thread).
using System;
using System.Web;

namespace Microsoft.Web.Services3
{
    public class SoapContext
    {
        public SoapEnvelope Envelope { get; internal set; }

        public Security.Security Security { get; } = new Security.Security(null);

        internal static SoapContext Get(string key, ref SoapContext threadContext)
        {
            HttpContext http = HttpContext.Current;
            if (http == null)
                return threadContext ?? (threadContext = new SoapContext());
            SoapContext context = http.Items[key] as SoapContext;
            if (context == null)
                http.Items[key] = context = new SoapContext();
            return context;
        }
    }

    public static class RequestSoapContext
    {
        [ThreadStatic] private static SoapContext s_oThreadContext;

        /// <summary>The context of the request that the current call receives (service) or sends (client).</summary>
        public static SoapContext Current => SoapContext.Get("WSE3.RequestSoapContext", ref s_oThreadContext);
    }

    public static class ResponseSoapContext
    {
        [ThreadStatic] private static SoapContext s_oThreadContext;

        public static SoapContext Current => SoapContext.Get("WSE3.ResponseSoapContext", ref s_oThreadContext);
    }
}
