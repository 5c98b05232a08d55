using System;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Telvovio.General;

namespace Telvovio.App.Server
{
    /// <summary>
    /// ESL over plain REST: POST {system}/{service}/{version}/{operation} with a JSON object as the
    /// input; the result is written as JSON. The ESL session travels in the header "x-esl-session"
    /// (or the cookie "esl_session") and comes back in the same header.
    /// </summary>
    public sealed class RestBroker : IGEslBroker
    {
        private const string SESSION_HEADER = "x-esl-session";
        private const string SESSION_COOKIE = "esl_session";

        public string Name => "REST";

        /// <summary>
        /// Takes the request when its path names a registered service and one of its operations;
        /// any other path is left to the next broker (false).
        /// </summary>
        public bool ProcessRequest(IGEslAdapter ctx)
        {
            string[] parts = (ctx.Path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 4)
                return false;

            EslService service = ctx.GetMetas(parts[0], parts[1], parts[2]).FirstOrDefault();
            EslOperation operation = service?.Operations.FirstOrDefault(o => string.Equals(o.Name, parts[3], StringComparison.OrdinalIgnoreCase));
            if (operation == null)
                return false;

            if (ctx.RequestMethod != "POST")
                throw new GEslException(405, $"Method {ctx.RequestMethod} is not allowed for {ctx.Path}, use POST.");

            JObject input = ReadInput(ctx);
            string session = ctx.GetRequestHeader(SESSION_HEADER) ?? ctx.GetRequestCookieValue(SESSION_COOKIE);

            CallResult result = ctx.CallService(this, service, operation, input, session, ReadIdentity(ctx));
            if (result.Error != null)
            {
                ctx.WriteResponseProblem(result.Error, new[] { AdapterOption.Header(SESSION_HEADER, result.Session ?? string.Empty) });
                return true;
            }
            ctx.WriteSuccess(result.Result, new[] { AdapterOption.Header(SESSION_HEADER, result.Session ?? string.Empty) });
            return true;
        }

        private static JObject ReadInput(IGEslAdapter ctx)
        {
            if (ctx.GetInputLength() == 0)
                return new JObject();
            using (var reader = new StreamReader(ctx.GetInputStream(), Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        /// <summary>
        /// Caller as the request shows it: the bearer token, client id and secret headers and the
        /// client certificate forwarded by the front end.
        /// </summary>
        private static CallIdentity ReadIdentity(IGEslAdapter ctx)
        {
            string authorization = ctx.GetRequestHeader("Authorization");
            string user = authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                ? authorization.Substring("Bearer ".Length).Trim()
                : null;
            return new CallIdentity
            {
                User = user,
                ClientId = ctx.GetRequestHeader("client_id"),
                ClientSecret = ctx.GetRequestHeader("client_secret"),
                ClientCertificate = ctx.GetRequestHeader("SSL_CLIENT_CERT")
            };
        }

        /// <summary>Lists the services callable through REST, each with its operations.</summary>
        public void WriteInfo(StringBuilder msg, IGEslAdapter context)
        {
            msg.Append("<h1>REST</h1><ul>");
            foreach (EslService service in context.GetMetas(null, null, null))
            {
                string path = $"{context.RootPath?.TrimEnd('/')}/{service.System}/{service.Name}/{service.Version}";
                msg.Append("<li>").Append(System.Net.WebUtility.HtmlEncode(path)).Append(": ");
                msg.Append(System.Net.WebUtility.HtmlEncode(string.Join(", ", service.Operations.Select(o => o.Name))));
                msg.Append("</li>");
            }
            msg.Append("</ul>");
        }
    }
}
