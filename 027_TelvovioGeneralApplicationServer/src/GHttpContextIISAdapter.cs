/*
 * Adapts a System.Web HttpContext to IGHttpContextAdapter for code hosted in IIS. It exposes
 * request data, headers and metadata, and writes a response either as one byte array or as
 * multipart data with streams. Both response writers first apply the optional adapter options:
 * string options become headers, and the status code, the skipping of IIS custom errors and the
 * clearing of the server error are applied when present.
 */
using Telvovio.App.Core;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// A readonly struct that holds only the context, so copies of it share the same request and
    /// response.
    /// </summary>
    public readonly struct GHttpContextIISAdapter : IGHttpContextAdapter
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        private readonly HttpContext PlatformContext;

        public GHttpContextIISAdapter(HttpContext platformContext)
        {
            this.PlatformContext = platformContext;
        }

        bool IGHttpContextAdapter.IsAuthenticated => PlatformContext.Request.IsAuthenticated;

        string IGHttpContextAdapter.RequestMethod => PlatformContext.Request.HttpMethod;

        IEnumerable<string> IGHttpContextAdapter.GetRequestQuery(string name)
        {
            if (name == null)
            {
                // A null name returns the whole raw query string, with its leading question mark,
                // as the only element.
                return new[] { PlatformContext.Request.Url.Query };
            }

            var result = PlatformContext.Request.QueryString.GetValues(name);
            // A missing key gives an empty sequence rather than null.
            return result ?? (IEnumerable<string>) System.Linq.Enumerable.Empty<string>();
        }

        System.IO.Stream IGHttpContextAdapter.GetInputStream()
        {
            // Bufferless reading streams the body without holding it in memory, and the true
            // argument disables the request length limit. Once taken, the body can no longer be
            // read through Request.Form or InputStream.
            return PlatformContext.Request.GetBufferlessInputStream(true);
        }

        string IGHttpContextAdapter.GetRequestHeader(string header)
        {
            return PlatformContext.Request.Headers.Get(header);
        }

        void IGHttpContextAdapter.SetResponseHeader(string header, string value)
        {
            PlatformContext.Response.Headers.Add(header, value);
        }

        string IGHttpContextAdapter.GetMetadata(HttpMetadata httpMedatata)
        {
            switch (httpMedatata)
            {
                case HttpMetadata.Url:
                    return PlatformContext.Request.Url.ToString();
                case HttpMetadata.UserHostAddress:
                    return PlatformContext.Request.UserHostAddress;
                case HttpMetadata.RawUrl:
                    return PlatformContext.Request.RawUrl;
                case HttpMetadata.UserIdentityName:
                    if (PlatformContext.Request != null)
                    {
                        return PlatformContext.Request.LogonUserIdentity.Name;
                    }

                    return string.Empty;
                case HttpMetadata.UserIdentityIsAuthenticated:
                    if (PlatformContext.Request != null)
                    {
                        return PlatformContext.Request.LogonUserIdentity.IsAuthenticated.ToString();
                    }

                    return bool.FalseString;
                default:
                    // Unknown metadata kinds are logged and give an empty string instead of
                    // throwing.
                    LOG.Warn("Unknown GetMetadata({name}) => string.Empty", httpMedatata);
                    return string.Empty;
            }
        }

        IEnumerable<string> IGHttpContextAdapter.GetRequestHeaderValues(string header)
        {
            // Unlike GetRequestQuery, this returns null when the header is missing.
            return PlatformContext.Request.Headers.GetValues(header);
        }

        void IGHttpContextAdapter.WriteResponseWithContentType(string contentType, byte[] binaryResponse, AdapterOption[] options)
        {
            // Options are applied before the body is written, so their headers and status still
            // reach the client.
            AddOptions(options, PlatformContext);

            PlatformContext.Response.ContentType = contentType;
            PlatformContext.Response.OutputStream.Write(binaryResponse, 0, binaryResponse.Length);
        }

        void IGHttpContextAdapter.WriteResponseWithStreams(InvokeMethodOutput invokeMethodOutput, GTransportStreams streams, AdapterOption[] options)
        {
            // Output is buffered only when there are no streams; with streams, the response goes
            // out as it is written.
            PlatformContext.Response.BufferOutput = streams.Count == 0;

            AddOptions(options, PlatformContext);

            new GMultipartResponseWriter(PlatformContext.Response.OutputStream)
                .WriteMultipartFormData(invokeMethodOutput.BinaryResponse, streams);     
        }
        
        private void AddOptions(AdapterOption[] options, HttpContext platformContext)
        {
            if (options == null)
            {
                return;
            }
            
            // Only string-valued options become headers; the remaining options are read by name
            // below.
            foreach (var option in options.OfType<AdapterOption.OptionBase<string>>())
            {
                platformContext.Response.Headers.Add(option.Name, option.Value);
            }
            var respCode = 0;
            if (AdapterOption.IsPresent(nameof(AdapterOption.ResponseStatusCode), options, ref respCode))
            {
                PlatformContext.Response.StatusCode = respCode;
            }
            var trySkipIisCustomErrors = false;
            if (AdapterOption.IsPresent(nameof(AdapterOption.TrySkipIisCustomErrors), options, ref trySkipIisCustomErrors))
            {
                // A false value leaves the current setting as it is instead of clearing it.
                if (trySkipIisCustomErrors)
                {
                    PlatformContext.Response.TrySkipIisCustomErrors = trySkipIisCustomErrors;
                }
            }

            var clearError = false;
            if (AdapterOption.IsPresent(nameof(AdapterOption.ClearError), options, ref clearError))
            {
                if (clearError)
                {
                    PlatformContext.Server.ClearError();
                }
            }
        }
    }
}
