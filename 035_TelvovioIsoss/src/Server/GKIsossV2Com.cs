/*
 * Sends ISOSS V2 SOAP envelopes over HTTPS and returns the unwrapped response body.
 * GIsossV2Konektor is the entry point. CallIsossMethod stores the operation name in
 * IsossMethodUrl, checks the envelope, and passes it through CallIsossV2Service to
 * SendSoapRequest. SendSoapRequest builds the HTTP content, creates a client for the base URL plus
 * operation name with an optional client certificate and proxy, posts synchronously and extracts
 * the SOAP Body. The operation name lives in an instance property that Url and the log calls read
 * later, so it must be set before the client is built.
 */
using System;
using System.Collections.Generic;
using System.Net;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Web.Services.Protocols;
using System.Linq;
using System.IO;
using Telvovio.Isoss.Interface;

using Telvovio.Isoss.Interface.XsdTypyV2;

using System.Xml.Schema;
using System.Reflection;

using Newtonsoft.Json;

namespace Telvovio.Isoss.Server
{
    internal sealed class GIsossV2Konektor: GIsossV2KonektorBase, IGIsossV2Konektor
    {
        public GIsossV2Konektor() : base() { }

        /// <summary>
        /// The operation code from the request doubles as the URL path segment.
        /// </summary>
        public GIsossV2Response CallIsossMethod(GIsossV2Request request)
        {
            return CallIsossMethod(request.MethodName, request);
        }

        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            // Reports fixed package identifiers, the configured URL and a proxy summary that
            // leaves out the password, followed by certificate details from
            // GetConnectorCrertificateInfo. The request message is not read.
            var statusy =  
                (new GAibPingResponse.StatusItem[]
                {
                    new GAibPingResponse.StatusItem("ISOSSv2.Version", "2025"),
                    new GAibPingResponse.StatusItem("ISOSSv2.XsdPackage", "2.10.1"),
                    new GAibPingResponse.StatusItem("ISOSSv2.Url", Config.Url),
                    new GAibPingResponse.StatusItem("ISOSSv2.Proxy", 
                        $"url:{Config.HTTP_ProxyUrl} auth:{Config.HTTP_ProxyAuthType} user:{Config.HTTP_ProxyLogin}") })
                .Concat(GetConnectorCrertificateInfo(CertGinParamName, true, () => CertificateSecret));

            return new GAibPingResponse(statusy.ToArray());
        }
    }

    internal abstract class GIsossV2KonektorBase : GAppLogicExternal<GIsossV2KonektorConfig>
    {
        #region Urlky
        /// <summary>
        /// Vault key of the client certificate secret; it is also named in errors and in the ping
        /// status.
        /// </summary>
        protected static readonly string CertGinParamName = "gin_isoss_tcert";
        /// <summary>
        /// System parameter holding the base service URL, read in CreateConfig and named in the
        /// error when the URL is blank.
        /// </summary>
        protected static readonly string UrlParameterName = "gin_isoss_url"; 
        #endregion
        #region Nepovinne parametry
        /// <summary>
        /// Resolved from the component catalog on every access.
        /// </summary>
        protected IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();
        /// <summary>
        /// Falls back to ??? when the system parameter is missing, which never matches in
        /// JsemNaAIB.
        /// </summary>
        private string Faze => SystemConfiguration.GetSystemParameter("Faze", "???");
        /// <summary>
        /// Compares the upper-cased phase with a fixed name; GetHttpClient uses the result to
        /// decide whether a client certificate is always attached.
        /// </summary>
        protected bool JsemNaAIB => Faze.ToUpper() == "GWSIDS02";
        #endregion
        protected string IsossMethodUrl { get; set; }
        private string Url
        {
            get
            {
                if (String.IsNullOrWhiteSpace(Config.Url))
                    throw new GArgumentNullException(23790086, UrlParameterName);
                // Joins base and operation with a slash, e.g. base .../services and operation BI1
                // give .../services/BI1. A blank base throws before any request is made.
                return Config.Url + "/" + IsossMethodUrl;
            }
        }
        protected new ICertificateSecret CertificateSecret
        {
            get
            {
                // Fetched from the vault on each access, not cached.
                return Vault.GetCertificateSecret(CertGinParamName);
            }
        }
        protected X509Certificate2 Certificate
        {
            get
            {
                // A missing secret, or one whose Exists is not true, throws, so SendSoapRequest
                // never reaches the HTTP call without a certificate.
                if (CertificateSecret?.Exists != true)
                    throw new GArgumentNullException(23200002, CertGinParamName);
                return CertificateSecret.Certificate;
            }
        }

        protected static Assembly ThisAssembly { get { return typeof(GIsossV2Konektor).Assembly; } }

        /// <summary>
        /// Shared by all connector instances; logs the URL, the certificate thumbprint and the call
        /// timings.
        /// </summary>
        protected static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

        protected GIsossV2Response CallIsossMethod(string methodName, GIsossV2Request request)
        {
            try
            {
                // Must be set before CallIsossV2Service, because Url, the timing logs and the
                // error messages all read this property.
                IsossMethodUrl = methodName;

                // A null request or a blank envelope throws inside the try, so it also reaches the
                // caller wrapped in the GException below.
                if (String.IsNullOrWhiteSpace(request?.Envelope))
                    throw new GArgumentNullException(23790087, "request");

                return new GIsossV2Response(CallIsossV2Service(request.Envelope));
            }
            catch (Exception ex)
            {
                // Every failure, including the argument check and the transport error already
                // wrapped by CallIsossV2Service, is wrapped once more here.
                throw new GException(23790088, 23790006, ThisAssembly, ex );
            }
        }

        /// <summary>
        /// Maps stored proxy codes 0 to 3 onto GProxyType; any other number falls back to
        /// Autodetect.
        /// </summary>
        private GProxyType parseProxyType(int pt)
        {
            switch (pt)
            {
                case 0:
                    return GProxyType.Autodetect;
                case 1:
                    return GProxyType.Explicit;
                case 2:
                    return GProxyType.System;

                case 3:
                    return GProxyType.None;
                default:
                    return GProxyType.Autodetect;
            }
        }

        /// <summary>
        /// Only the URL is set here, from the system parameter with an empty default.
        /// </summary>
        protected override GIsossV2KonektorConfig CreateConfig(IGSystemConfiguration configuration)
        {
            var httpacc = Vault.GetPasswordSecret("gin_extd_proxp");
            return new GIsossV2KonektorConfig
            {
                Url = configuration.GetSystemParameter(UrlParameterName, String.Empty),
            };
        }


        /// <summary>
        /// Metoda zajišťuje reálné odeslání dotazu na ISOSS server
        /// </summary>
        /// <param name="envelope"></param>
        /// <returns></returns>
        private string CallIsossV2Service(string envelope)
        {
            // The elapsed time is logged in seconds with the operation name, as info on success
            // and as an error on failure.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                var result = SendSoapRequest(envelope);

                sw.Stop();
                NLog.Info("{TotalSeconds}s ISOSSv2 "+ IsossMethodUrl, sw.Elapsed.TotalSeconds);
                return result;
            }
            catch (Exception ex)
            {
                sw.Stop();
                NLog.Error(ex, "{TotalSeconds}s ISOSSv2 "+ IsossMethodUrl, sw.Elapsed.TotalSeconds);

                throw new GException(23790096, 23790007, ThisAssembly, ex , IsossMethodUrl, ex.Message);
            }
        }

        private static string GetHost(string url)
        {
            try
            {
                // Returns the host in lower case; an unparsable URL is wrapped with the URL in the
                // error.
                return new Uri(url).Host.ToLower();
            }
            catch (Exception ex)
            {
                throw new GException(23200008, ThisAssembly, ex, url);
            }
        }

        private XmlElement GetEnvelope(string envelope)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(envelope);

                // Accepts only a root element named Envelope in the given messaging namespace.
                if ((xd.DocumentElement.LocalName != "Envelope") || (xd.DocumentElement.NamespaceURI != "urn:cz:mfcr:iissp:schemas:Messaging:v1"))
                    throw new GArgumentException(23200006, "Envelope");

                return xd.DocumentElement;
            }
            catch (Exception ex)
            {
                // GExceptions, such as the root check above, pass through unchanged; parse errors
                // are wrapped.
                if (!(ex is GException))
                {
                    ex = new GException (23200004, ThisAssembly, ex);
                }
                throw ex;
            }
        }

        /// <summary> Vrací proxy server
        /// </summary>
        /// <returns></returns>
        private IWebProxy GetProxy()
        {
            try
            {
                WebProxy proxy = null;
                // Returns null when no proxy URL is set. Explicit uses the configured login and
                // password, Autodetect leaves the proxy without credentials, and every other type
                // uses the process default credentials.
                if (!String.IsNullOrWhiteSpace(Config.HTTP_ProxyUrl))
                {
                    proxy = new WebProxy(new Uri(Config.HTTP_ProxyUrl) ?? throw new GArgumentException(23790089, "gin_extd_proxs"));
                    if (Config.HTTP_ProxyAuthType == GProxyType.Explicit)
                        proxy.Credentials = new NetworkCredential(Config.HTTP_ProxyLogin, Config.HTTP_ProxyPassword);
                    else if (Config.HTTP_ProxyAuthType != GProxyType.Autodetect)
                        proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                return proxy;
            }
            catch (Exception ex)
            {
                throw new GException(23200016, ThisAssembly, ex, Config.HTTP_ProxyUrl);
            }
        }

        private string GetSoapEnvelopeBodyInnerXml(string resp, bool mustFind)
        {
            try
            {
                using  (XmlReader XR = XmlReader.Create(new StringReader(resp) ))
                {
                    // Looks for a Body element in the SOAP 1.1 envelope namespace and returns its
                    // inner XML. Without one, the whole response is returned only when mustFind is
                    // false.
                    if (XR.ReadToDescendant("Body", "http://schemas.xmlsoap.org/soap/envelope/"))
                    {
                        return XR.ReadInnerXml();
                    }
                    else if (mustFind)
                    {
                        throw new GIsossDataException(23790092, 24450109, resp );
                    }
                    else
                        return resp;
                }
            }
            catch (Exception ex)
            {
                // The not-found exception thrown above is caught here as well, so the caller sees
                // it wrapped in a second GIsossDataException that carries the response.
                throw new GIsossDataException(23790093, 24450109 , ex, resp);
            }
        }


        private string SendSoapRequest(string envelope)
        {
            var result = "";
            var content = GIsossStatic.dejReqSoapContent(envelope, out result);
            // Reading Certificate here throws when the vault holds no certificate, before any
            // client is created.
            var httpClient = GetHttpClient(this.Certificate);
            result = GIsossStatic.PostSOAPRequestSync(httpClient, content, httpClient.BaseAddress.OriginalString);
            // Leading and trailing CR/LF are trimmed from the body, then HTML entities are
            // decoded, so an escaped body such as &lt;a&gt; becomes <a>.
            return System.Net.WebUtility.HtmlDecode(GetSoapEnvelopeBodyInnerXml(result, true).Trim('\n', '\r'));
        }




        internal sealed class GIssosWebProxyFactory : IGHttpProxyFactory
        {
            private GIsossV2KonektorConfig l_config;
            public GIssosWebProxyFactory(GIsossV2KonektorConfig config)
            {
                l_config = config;
            }

            IWebProxy IGHttpProxyFactory.CreateWebProxy()
            {
                // Expects HTTP_ProxyUrl as host:port without a scheme: proxy:8080 gives host proxy
                // and port 8080. A value without a colon throws IndexOutOfRangeException, and a
                // non-numeric port throws FormatException.
                var result = new WebProxy(l_config.HTTP_ProxyUrl.Split(':')[0], int.Parse(l_config.HTTP_ProxyUrl.Split(':')[1]));

                // None clears the credentials, Explicit requires a login and uses login and
                // password, and System uses the default credentials. Autodetect keeps the WebProxy
                // defaults.
                if (l_config.HTTP_ProxyAuthType == GProxyType.None)
                {
                    result.Credentials = null;
                }
                else if (l_config.HTTP_ProxyAuthType == GProxyType.Explicit)
                {
                    if (String.IsNullOrEmpty(l_config.HTTP_ProxyLogin))
                        throw new GArgumentException(23790090, 23790004);

                    new GWin32().F15(l_config.HTTP_ProxyPassword);

                    result.Credentials = new NetworkCredential(l_config.HTTP_ProxyLogin, l_config.HTTP_ProxyPassword);
                }
                else if (l_config.HTTP_ProxyAuthType == GProxyType.System)
                {
                    result.Credentials = CredentialCache.DefaultCredentials;
                }
                return result;
            }
        }

        private HttpClient GetHttpClient(X509Certificate2 x509cert)
        {
            try
            {
                NLog.Info(Url);
                if (x509cert != null)
                    NLog.Info("KryptOtiskCertifTechUziv technického uživatele = {0}", Certificate.Thumbprint);

                IGHttpProxyFactory proxyFactory = null;
                // A proxy factory is passed only when a proxy URL is configured; otherwise
                // CreateHttpClient receives null.
                if (!String.IsNullOrEmpty(Config.HTTP_ProxyUrl))
                {
                    proxyFactory = new GIssosWebProxyFactory(Config);
                }

                GHttpClientCredential clientCredential = null;
                // případ: spustili jsme se na AIB - nebo jsme mimo AIB a je nastaven mTLS
                if (JsemNaAIB || (!JsemNaAIB && !Config.AIB_Enabled && x509cert != null))
                {
                    // musíme jet autentizaci certifikátem
                    clientCredential = GHttpClientCredential.Build(x509cert);
                }
                List<GHttpClientCredential> credentials = clientCredential == null 
                                                        ? new List<GHttpClientCredential>()
                                                        : new List<GHttpClientCredential> { clientCredential };

                var httpClient = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(Url, credentials, proxyFactory);
                // 30000 ms, a 30-second limit for each request.
                httpClient.Timeout = TimeSpan.FromMilliseconds(30000);
                return httpClient;
            }
            catch (Exception ex)
            {
                // Any setup failure, including the blank-URL error from Url read in the log call
                // above, is rethrown as a GIsossServerException.
                throw new GIsossServerException(23790091, 23790005, ex);
            }
        }

    }
}
