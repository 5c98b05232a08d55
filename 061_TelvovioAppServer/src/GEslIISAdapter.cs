/*
 * Maps the host's adapter calls onto the current System.Web HttpContext, reading request data
 * straight from HttpRequest. Every write goes through WriteResponseWithContentType. That method
 * first applies the adapter options (headers, status code, the IIS custom-error bypass and error
 * clearing) and then sets the content type and writes the body bytes. Success answers are JSON
 * with status 200. Problem answers become a GProblemDto whose zero status turns into 500, and they
 * are sent with custom error pages bypassed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.App.Server
{
    /// <summary>
    /// One IIS (System.Web) request of the application server behind IGEslAdapter, so that every
    /// handler of the host (tickets, ESL) reads and answers it the same way. The ESL path is the
    /// part of the URL after the handler (PathInfo); problems are answered as application/problem+json.
    /// </summary>
    public sealed class GEslIISAdapter : GEslAbstractAdapter, IGEslAdapter
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        /// <summary>
        /// Every member reads or writes through this context.
        /// </summary>
        private readonly HttpContext PlatformContext;

        public GEslIISAdapter(HttpContext platformContext)
        {
            this.PlatformContext = platformContext;
        }

        public bool IsAuthenticated => PlatformContext.Request.IsAuthenticated;

        public string RequestMethod => PlatformContext.Request.HttpMethod;

        public IEnumerable<string> GetRequestQuery(string name)
        {
            // A null name returns the whole query string as one item, including its leading ?, or
            // an empty string when the URL has none. A named key returns all of that key's values,
            // or an empty sequence when the key is absent.
            if (name == null)
            {
                return new[] { PlatformContext.Request.Url.Query };
            }
            return PlatformContext.Request.QueryString.GetValues(name) ?? Enumerable.Empty<string>();
        }

        public Stream GetInputStream() => PlatformContext.Request.InputStream;

        public string GetRequestHeader(string header) => PlatformContext.Request.Headers.Get(header);

        /// <summary>
        /// Returns null, not an empty sequence, when the header is absent.
        /// </summary>
        public IEnumerable<string> GetRequestHeaderValues(string header) => PlatformContext.Request.Headers.GetValues(header);

        public void SetResponseHeader(string header, string value)
        {
            // Appends rather than replaces, so two calls with one header name send two values.
            PlatformContext.Response.AppendHeader(header, value);
        }

        /// <summary>
        /// The browser id is the ASP.NET anonymous identification of the caller (empty when the
        /// site does not issue it); "logged in" is whether IIS authenticated the request.
        /// </summary>
        public string GetMetadata(HttpMetadata httpMetadata)
        {
            HttpRequest request = PlatformContext.Request;
            switch (httpMetadata)
            {
                case HttpMetadata.Url:
                case HttpMetadata.RequestUrl:
                    return request.Url.ToString();
                case HttpMetadata.RawUrl:
                    return request.RawUrl;
                case HttpMetadata.UserHostAddress:
                    return request.UserHostAddress;
                case HttpMetadata.UserIdentityName:
                case HttpMetadata.LogonUserName:
                    return PlatformContext.User?.Identity?.Name ?? string.Empty;
                case HttpMetadata.UserIdentityIsAuthenticated:
                case HttpMetadata.IsAuthenticated:
                case HttpMetadata.UserLoggedIn:
                    // Uses bool.ToString, so the text is True or False.
                    return request.IsAuthenticated.ToString();
                case HttpMetadata.Id:
                case HttpMetadata.BrowserId:
                    return request.AnonymousID ?? string.Empty;
                default:
                    // An unmapped value is logged and answered with an empty string instead of an
                    // exception.
                    LOG.Warn("Unknown GetMetadata({name}) => string.Empty", httpMetadata);
                    return string.Empty;
            }
        }

        public void WriteResponseWithContentType(string contentType, byte[] binaryResponse, params AdapterOption[] options)
        {
            // Options are applied first so headers and status are set before any body bytes are
            // written; binaryResponse must not be null.
            AddOptions(options);
            PlatformContext.Response.ContentType = contentType;
            PlatformContext.Response.OutputStream.Write(binaryResponse, 0, binaryResponse.Length);
        }

        /// <summary>The host's own handlers answer with one body; streamed multipart answers are the APG handler's.</summary>
        public void WriteResponseWithStreams(InvokeMethodOutput invokeMethodOutput, GTransportStreams streams, params AdapterOption[] options)
        {
            throw new NotSupportedException("Multipart responses are not written by the host's IIS adapter");
        }

        private void AddOptions(AdapterOption[] options)
        {
            if (options == null)
            {
                return;
            }
            // Each string-valued option becomes a response header with its own name and value.
            foreach (var option in options.OfType<AdapterOption.OptionBase<string>>())
            {
                PlatformContext.Response.AppendHeader(option.Name, option.Value);
            }
            var respCode = 0;
            if (AdapterOption.IsPresent(AdapterOption.ResponseStatusCode, options, ref respCode))
            {
                PlatformContext.Response.StatusCode = respCode;
            }
            var trySkipIisCustomErrors = false;
            // Set only when the option is present and true; IIS then keeps the handler's body for
            // error status codes instead of substituting its own error page.
            if (AdapterOption.IsPresent(AdapterOption.TrySkipIisCustomErrors, options, ref trySkipIisCustomErrors) && trySkipIisCustomErrors)
            {
                PlatformContext.Response.TrySkipIisCustomErrors = true;
            }
            var clearError = false;
            if (AdapterOption.IsPresent(AdapterOption.ClearError, options, ref clearError) && clearError)
            {
                // Clears the error recorded for this request so it is not treated as unhandled
                // afterwards.
                PlatformContext.Server.ClearError();
            }
        }

        #region ESL

        /// <summary>
        /// A key given several times yields its values joined by commas; a missing key yields null.
        /// </summary>
        public string RequestQuery(string x) => PlatformContext.Request.QueryString[x];

        /// <summary>URL path of the ESL handler itself, e.g. "/esl.ashx".</summary>
        public string RootPath => PlatformContext.Request.FilePath;

        /// <summary>Path below the handler, e.g. "/system/service/version/operation"; empty at the root.</summary>
        public string Path => PlatformContext.Request.PathInfo ?? string.Empty;

        public int GetInputLength() => PlatformContext.Request.ContentLength;

        public bool HasQueryString => PlatformContext.Request.QueryString.Count > 0;

        public string RequestQueryString() => PlatformContext.Request.Url.Query;

        /// <summary>
        /// Null when the request carries no such cookie.
        /// </summary>
        public string GetRequestCookieValue(string cookie) => PlatformContext.Request.Cookies[cookie]?.Value;

        /// <summary>
        /// An ESL exception answers with its own status, an outside API failure with the problem it
        /// carries; any other exception is a 500.
        /// </summary>
        public void WriteResponseProblem(Exception problem, AdapterOption[] options = null)
        {
            GProblemDto dto;
            if (problem is GEslException eslException)
                dto = eslException.Problem;
            else if (problem is GExternalApiException apiException)
                dto = apiException.Problem;
            else
                dto = problem.ToErrorDto(null).ToProblemDto(500);
            // For example, a GEslException whose problem has status 0 is answered with 500, while
            // a problem with 404 keeps 404.
            if (dto.Status == 0)
                dto.Status = 500;
            WriteProblem(dto, options);
        }

        public void WriteResponseProblem(GErrorDto problem, AdapterOption[] options = null)
        {
            // A GProblemDto passed in is written as it is; any other error DTO is converted with
            // status 500.
            GProblemDto dto = problem as GProblemDto ?? problem.ToProblemDto(500);
            if (dto.Status == 0)
                dto.Status = 500;
            WriteProblem(dto, options);
        }

        private void WriteProblem(GProblemDto dto, AdapterOption[] options)
        {
            // The caller's options come first, followed by the status from the DTO and the
            // custom-error bypass, so problem bodies reach the client even for 4xx and 5xx codes.
            var all = new List<AdapterOption>(options ?? Array.Empty<AdapterOption>())
            {
                AdapterOption.Option(AdapterOption.ResponseStatusCode, dto.Status),
                AdapterOption.Option(AdapterOption.TrySkipIisCustomErrors, true)
            };
            WriteResponseWithContentType("application/problem+json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dto)), all.ToArray());
        }

        public void WriteSuccess(object result, AdapterOption[] options = null)
        {
            // A JToken is written compactly in its own form; any other result goes through
            // JsonConvert with default settings.
            string json = result is Newtonsoft.Json.Linq.JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(result);
            var all = new List<AdapterOption>(options ?? Array.Empty<AdapterOption>())
            {
                AdapterOption.Option(AdapterOption.ResponseStatusCode, 200)
            };
            WriteResponseWithContentType("application/json", Encoding.UTF8.GetBytes(json), all.ToArray());
        }

        #endregion
    }
}
