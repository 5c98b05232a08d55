/*
 * Sends one HTTP request to a service or web-application address and throws the reply away,
 * turning failures into GException. Every public WakeUp overload funnels into the six-argument
 * WakeUp. That method takes a static lock, swaps the process-wide certificate callback, strips and
 * reads any query string, and dispatches on the text after the URL's last dot. An asmx address
 * gets a fixed SOAP Ws-info POST; an svc address gets a SOAP Wake-up POST, with a WS-Security
 * header when credentials are not Windows ones. Any other http or https address gets a GET of its
 * "/wakeup" path through GWakeUpClient. The class-level strong-name demand requires callers to
 * carry the identity of the given public key.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Microsoft.SqlServer.Server;
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Xml;
using Telvovio.General.ApplicationClient;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// GWakeUp provides methods to check availability of environment services on application server (asmx), SOAP interfaces (svc) and on application client (maintained by application client with IGUiApplicationClient interface)
    /// </summary>
    [StrongNameIdentityPermissionAttribute(
        SecurityAction.Demand, PublicKey=
        "0x0024000004800000940000000602000000240000525341310004000001000100B1C17D23E70B92E4075E36FD307F011D116287FB414A5D231AD6AC9355602AC0ACAC3EF2005FE462C0366176C1CDBEC8A2E4EB21B49331894F2B682F52B5AAFEB1178B7826E4E51551D193AF629656EC385F8170EFB359DA1B3EFBB114660C12DB2309FA6E711225312E35E220BF401010942A4558ABBBD01CB5824641BCFAF0"

    )]
    public class GWakeUp : IGObject
    {
        /// <summary>
        /// Compared with the lower-cased text after the last dot of the URL in WakeUp; "asmx"
        /// selects WakeUpWebService and "svc" selects WakeUpSvcService.
        /// </summary>
        private const string m_csAsmxSuffix = "asmx";
        private const string m_csSvcSuffix = "svc";
        /// <summary>
        /// Every asmx service is sent this same body; only the SOAPAction header built by
        /// GetSoapAction differs between services.
        /// </summary>
        private const string m_csWsInfoSoapRequest = "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Body><Ws-info xmlns='http://www.telvovio.cz/ws/example/v_1.0.0.0'><requestXml><Xrg xmlns='http://www.telvovio.cz/xrg/ws-info/request/v_1.0.0.0'><Ws-info><Typ-pozadavku>zkraceny</Typ-pozadavku></Ws-info></Xrg></requestXml></Ws-info></soap:Body></soap:Envelope>";
        private const string m_csPostMethod = "POST";
        private const string m_csContentType = "text/xml; charset=utf-8";
        private const string m_csSoapActionHeader = "SOAPAction";
        private const string m_csUserAgentHeader = "User-agent";
        /// <summary>
        /// The {0} slot gets "example" for the example service, otherwise "xrg-" plus the
        /// lower-cased service name.
        /// </summary>
        private const string m_csSoapActionFormat = "http://www.telvovio.cz/ws/{0}/v_1.0.0.0/Ws-info";
        private const string m_csExample = "example";
        private const string m_csXrgPrefix = "xrg-";
        /// <summary>
        /// This lower-cased service name switches both the asmx and svc paths to tempuri actions,
        /// and makes the svc path trim 7 characters from the action instead of 8.
        /// </summary>
        private const string m_csAut03 = "aut03";
        private const string m_csAut03SoapAction = "http://tempuri.org/Ws-info";
        // the process's certificate callback is swapped for the time of one wake-up at a time
        private static readonly object m_oCallbackLock = new object();

        /// <summary>
        /// The assembly passed to every GException this class throws.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GWakeUp).Assembly;
            }
        }
        #region Private class - GWakeUpClient
        /// <summary>
        /// WebClient with common credentials and excepted timeout 
        /// </summary>
        private class GWakeUpClient : WebClient, IGObject
        {
            /// <summary>
            /// Stored trimmed so GetWebRequest can compare the credentials with string.Empty.
            /// </summary>
            private readonly string m_sUser;
            private readonly string m_sPassword;
            /// <summary>
            /// Milliseconds, applied to each request this client creates; WakeUp has already
            /// multiplied the caller's value by 1000.
            /// </summary>
            private readonly int m_nTimeout;

            /// <summary>
            /// Creates a client with the given credentials and timeout
            /// </summary>
            /// <param name="user">user name </param>
            /// <param name="password">user password</param>
            /// <param name="timeout">timeout in miliseconds</param>
            public GWakeUpClient(string user, string password, int timeout)
            {
                this.m_sUser = user.NotNullTrimmed();
                this.m_sPassword = password.NotNullTrimmed();
                this.m_nTimeout = timeout;
            }
            /// <summary>
            /// Specify timeout and credentials.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri address)
            {

                // WebClient calls this override for each request, so OpenRead in
                // WakeUpWebApplication gets its timeout and credentials here. The whitelist
                // provider and proxy factory are registered on every call, right before
                // GHttpClientFactory.Current builds the request, the same sequence as
                // CreateWebRequest.
                GComponentCatalog.Register<IGWhitelistProvider>(new GWhiteListProvider());
                GComponentCatalog.Register<IGHttpProxyFactory>(new GHttpProxyFactory());

                WebRequest webReq = GHttpClientFactory.Current.CreateWebRequest(address.ToString(), null);
                webReq.Timeout = m_nTimeout;

                // Explicit credentials are used only when both the user and the password are
                // non-empty. A user without a password, or no user at all, falls back to the
                // process's default credentials.
                if (m_sUser != string.Empty && m_sPassword != string.Empty)
                {
                    webReq.Credentials = new NetworkCredential(this.m_sUser, this.m_sPassword);
                }
                else
                {
                    webReq.UseDefaultCredentials = true;
                }
                return webReq;
            }
        }
        #endregion

        private class GWhiteListProvider : IGWhitelistProvider
        {
            bool IGWhitelistProvider.IsAllowed(string url)
            {
                return true;
            }
        }

        /// <summary>
        /// Passes 100, which WakeUp turns into 100000 ms. It is the only convenience overload that
        /// passes failIfTimeout as true, so a timeout here raises GException while the other fixed
        /// overloads swallow it.
        /// </summary>
        public void WakeUp(string url)
        {
            WakeUp(url, (string)null, (string)null, (string)null, 100, true);
        }
        public void WakeUp(string url, int timeout)
        {
            WakeUp(url, (string)null, (string)null, (string)null, timeout, false);
        }
        public void WakeUp(string url, string user, string password, int timeout)
        {
            WakeUp(url, user, password, null, timeout, false);
        }
        public void WakeUp(string url, string user, string password, string securityType, int timeout)
        {
            WakeUp(url, user, password, securityType, timeout, false);
        }
        public void WakeUp(string url, int timeout, bool failIfTimeout)
        {
            WakeUp(url, (string)null, (string)null, (string)null, timeout, failIfTimeout);
        }
        /// <summary>
        /// method to wakeup service on application server (asmx or svc)
        /// </summary>
        /// <param name="url">URL of service</param>        
        /// <param name="user">user name</param>
        /// <param name="password">password - string</param>
        /// <param name="securityType">password - security type for hash</param>
        /// <param name="timeout">timeout in miliseconds</param>
        /// <param name="failIfTimeout">when timeout is thrown, ...if true timeout exception is thrown, otherwise is not</param>
        public void WakeUp(string url, string user, string password, string securityType, int timeout, bool failIfTimeout)
        {
            // Enter sits outside the try, so the finally's Exit runs only once the lock is held.
            // The static lock serialises all wake-ups in the process, because the callback
            // captured on the next line belongs to ServicePointManager and is shared process-wide.
            System.Threading.Monitor.Enter(m_oCallbackLock);
            RemoteCertificateValidationCallback callback = ServicePointManager.ServerCertificateValidationCallback;
            try
            {

                // url is trimmed in place; an empty result raises GException 23200046 before any
                // request is made.
                if ((url = url.NotNullTrimmed()) == string.Empty)
                {
                    throw new GException(23200046, ThisAssembly);
                }

                // The value is converted to milliseconds: 30 becomes 30000. Zero and negative
                // values pass through unchanged, so -1 reaches the request's Timeout as no limit.
                if (timeout > 0)
                {
                    timeout = timeout * 1000;
                }

                string profile = string.Empty;
                int indexOf = url.IndexOf('?');

                if (indexOf > -1)
                {
                    if (url.Length > indexOf + 1)
                    {
                        profile = (HttpUtility.ParseQueryString(url.Substring(indexOf).ToLower())["profile"]?.Trim() ?? string.Empty);
                    }
                    // The query is removed even when nothing follows the '?', so the suffix switch
                    // and all three paths see the bare address.
                    url = url.Substring(0, indexOf);
                }

                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateCertificate);
                switch (url.Substring(url.LastIndexOf('.') + 1).ToLower())
                {
                    case m_csAsmxSuffix:
                        WakeUpWebService(url, user, password, timeout, failIfTimeout);
                        break;
                    case m_csSvcSuffix:
                        WakeUpSvcService(url, user, password, securityType, timeout, failIfTimeout);
                        break;
                    default:
                        // A non-service address is only woken over http or https; anything else,
                        // such as a file path, raises GException 23200047.
                        if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                        {
                            WakeUpWebApplication(url, profile, user, password, timeout, failIfTimeout);
                        }
                        else
                        {
                            throw new GException(23200047, ThisAssembly);
                        }
                        break;
                }
            }
            finally
            {
                // Runs on success, on early return and on exception, so the previous callback is
                // always put back before the lock is released.
                ServicePointManager.ServerCertificateValidationCallback = callback;
                System.Threading.Monitor.Exit(m_oCallbackLock);
            }
        }
        /// <summary>
        /// Method to wakeup asmx service on application server
        /// </summary>
        private void WakeUpWebService(string url, string user, string password, int timeout, bool failIfTimeout)
        {
            try
            {
                // The asmx request is a POST to the service URL with GApplicationCommon.WakeUp
                // appended as the query.
                HttpWebRequest request = CreateWebRequest(url + "?" + GApplicationCommon.WakeUp, user, password, timeout);
                request.Headers.Add(m_csSoapActionHeader, GetSoapAction(url));
                PostWebRequest(request, m_csWsInfoSoapRequest);
            }
            catch (Exception ex)
            {
                // Only a WebException with status Timeout is swallowed, and only when
                // failIfTimeout is false. Every other error is wrapped in GException 23200048
                // carrying the URL.
                if (!failIfTimeout && ex is WebException && ((WebException)ex).Status == WebExceptionStatus.Timeout)
                {
                    return;
                }

                throw new GException(23200048, ThisAssembly, ex, url);
            }
        }
        /// <summary>
        /// Method to wakeup svc service on application server
        /// </summary>
        private void WakeUpSvcService(string url, string user, string password, string securityType, int timeout, bool failIfTimeout)
        {
            try
            {
                string serviceName = GetSvcServiceName(url);
                if (serviceName != string.Empty)
                {
                    // Null, empty and "windows" (any case) count as Windows security. Then user
                    // and password go to the HTTP request and the SOAP body carries no header;
                    // otherwise the HTTP request falls back to default credentials and the user
                    // and password go into the SOAP header instead.
                    bool isWindowsSecurity = securityType.NotNullTrimmed().ToLower().In(string.Empty, "windows");

                    // Windows security: auth, use
                    HttpWebRequest request = CreateWebRequest(url, isWindowsSecurity ? user : string.Empty, isWindowsSecurity ? password : string.Empty, timeout);

                    string soapAction = GetSvcSoapAction(serviceName);
                    request.Headers.Add(m_csSoapActionHeader, soapAction);

                    // Custom security: hashed, plain
                    PostWebRequest(request, GetSvcWakeUpRequest(soapAction.Left(soapAction.Length - (serviceName == m_csAut03 ? 7 : 8)), isWindowsSecurity ? string.Empty : user, isWindowsSecurity ? string.Empty : password, securityType.NotNullTrimmed().ToLower() == "hashed"));
                }
            }
            catch (Exception ex)
            {
                if (!failIfTimeout && ex is WebException && ((WebException)ex).Status == WebExceptionStatus.Timeout)
                {
                    return;
                }

                // Same timeout rule as the asmx path; other errors become GException with codes
                // 23200209 and 23200048 and the URL.
                throw new GException(23200209, 23200048, ThisAssembly, ex, url);
            }
        }
        /// <summary>
        /// Method to create soap action
        /// </summary>
        private string GetSoapAction(string url)
        {
            string serviceName = string.Empty;
            string soapAction = string.Empty;
            int indexOf = url.LastIndexOf('.');
            if (indexOf > 0)
            {
                serviceName = url.Substring(0, indexOf);
                indexOf = serviceName.LastIndexOf('/');
                // If the part before the dot ends in '/', the index reaches the length, the cut is
                // skipped, and the full path is kept without lower-casing. It then matches neither
                // special name. With no slash, -1 becomes 0 and the whole text is lower-cased.
                if ((++indexOf) < serviceName.Length)
                {
                    serviceName = serviceName.Substring(indexOf).ToLower();
                }
                if (serviceName == m_csAut03)
                {
                    soapAction = m_csAut03SoapAction;
                }
                else if (serviceName == m_csExample)
                {
                    soapAction = string.Format(m_csSoapActionFormat, serviceName);
                }
                else
                {
                    soapAction = string.Format(m_csSoapActionFormat, m_csXrgPrefix + serviceName);
                }
            }
            return soapAction;
        }
        /// <summary>
        /// Method to wakeup application web in case no svc or asmx service is specified (often default - index.aspx)
        /// </summary>
        private void WakeUpWebApplication(string url, string profile, string user, string password, int timeout, bool failIfTimeout)
        {
            // The URL is normalised to a base address, "/wakeup" and the optional profile query
            // are appended, and the result is fetched with GET.
            Stream stream = null;
            string urlDescription = string.Empty;
            try
            {
                string wakeUp = "/wakeup";
                string query = (string.IsNullOrWhiteSpace(profile) ? string.Empty : "?profile=" + profile);
                urlDescription = url.Trim().TrimEnd('#').ToLower();
                if (urlDescription.EndsWith(wakeUp))
                {
                    wakeUp = string.Empty;
                }
                else
                {
                    int indexOfSlash = urlDescription.LastIndexOf('/');
                    int indexOfDot = urlDescription.LastIndexOf('.');
                    if ((indexOfSlash > -1) && (indexOfDot > -1) && (indexOfSlash < indexOfDot) && (urlDescription.Substring(indexOfDot).In(".html", ".htm")))
                    {
                        urlDescription = urlDescription.Substring(0, indexOfSlash);
                    }
                    else
                    {
                        urlDescription = urlDescription.TrimEnd('/');
                    }
                }

                GWakeUpClient client = new GWakeUpClient(user, password, timeout);
                // Opening the stream completes the GET. The content is never read, and the finally
                // closes the stream even when the call succeeds.
                stream = client.OpenRead(urlDescription + wakeUp + query);
            }
            catch (Exception ex)
            {
                if (!failIfTimeout && ex is WebException && ((WebException)ex).Status == WebExceptionStatus.Timeout)
                {
                    return;
                }

                // The error reports the normalised address without "/wakeup" and without the
                // query.
                throw new GException(23200049, ThisAssembly, ex, urlDescription);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
        /// <summary>
        /// Method always return true for using with IIS SSL certificate with deprecated or other issues
        /// </summary>
        /// <param name="sender">GWakeup class</param>
        /// <param name="certificate">X509Certificate instance</param>
        /// <param name="chain">X509Chain instance</param>
        /// <param name="errors">SslPolicy errors</param>
        /// <returns>true if certificate is valid</returns>
        private bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return true;
        }
        /// <summary>
        /// Method returns Service Name of a svc service specified by URL
        /// </summary>
        private static string GetSvcServiceName(string url)
        {
            int indexOfSlash = url.LastIndexOf('/');
            int indexOfSvcSuffix = url.LastIndexOf('.');
            if (indexOfSlash <= -1 || indexOfSlash >= indexOfSvcSuffix)
            {
                return string.Empty;
            }
            return url.Substring(indexOfSlash + 1, indexOfSvcSuffix - indexOfSlash - 1).ToLower();
        }
        /// <summary>
        /// Method to create custom namespace
        /// </summary>
        private static string GetSvcSoapAction(string serviceName)
        {
            switch (serviceName)
            {
                case m_csAut03:
                    return "http://tempuri.org/Wake-up";
                // Maps to "xrg-example" rather than the "xrg-xrgexample" the default branch would
                // build.
                case "xrgexample":
                    return "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Wake-up";
                default:
                    return "http://www.telvovio.cz/svc/xrg-" + serviceName + "/v_1.0.0.0/Wake-up";
            }
        }
        /// <summary>
        /// Method to create soap action
        /// </summary>
        private static string GetSvcWakeUpRequest(string serviceNamespace, string user, string password, bool hashed)
        {
            StringBuilder request = new StringBuilder();
            request.Append("<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'>");
            // The WS-Security header is written only when both user and password are non-empty
            // after trimming; otherwise the envelope holds just the body.
            if ((user = user.NotNullTrimmed()) != string.Empty)
            {
                if ((password = password.NotNullTrimmed()) != string.Empty)
                {
                    request.Append("<soap:Header>");
                    request.Append("<wsse:Security xmlns:wsse='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd'>");
                    request.Append("<wsse:UsernameToken>");
                    // The user name and the plain-text password are XML-escaped. The digest, nonce
                    // and timestamp are Base64 or fixed-format text and are appended as they are.
                    request.Append("<wsse:Username>" + SecurityElement.Escape(user) + "</wsse:Username>");
                    if (hashed)
                    {
                        string hash;
                        string nonce;
                        string created;
                        // The digest, nonce and timestamp come from one call, so the server can
                        // recompute the hash from the values sent beside it.
                        ComputePasswordHash(password, out hash, out nonce, out created);
                        request.Append("<wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest'>" + hash + "</wsse:Password>");
                        request.Append("<wsse:Nonce>" + nonce + "</wsse:Nonce>");
                        request.Append("<wsu:Created xmlns:wsu='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd'>" + created + "</wsu:Created>");
                    }
                    else
                    {
                        request.Append("<wsse:Password Type='http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText'>" + SecurityElement.Escape(password) + "</wsse:Password>");
                    }
                    request.Append("</wsse:UsernameToken>");
                    request.Append("</wsse:Security>");
                    request.Append("</soap:Header>");
                }
            }
            request.Append("<soap:Body>");
            request.Append("<Wake-up xmlns='" + serviceNamespace + "'/>");
            request.Append("</soap:Body>");
            request.Append("</soap:Envelope>");
            return request.ToString();
        }
        /// <summary>
        /// Method to password hash
        /// </summary>
        private static void ComputePasswordHash(string password, out string hash, out string nonce, out string created)
        {
            // The UTC timestamp is always 20 characters, such as yyyy-MM-ddTHH:mm:ssZ with the
            // letters replaced by digits.
            created = XmlConvert.ToString(DateTime.Now.ToUniversalTime(), "yyyy-MM-ddTHH:mm:ssZ");

            // 16 random bytes become a 24-character Base64 nonce. The raw bytes, not the Base64
            // text, go into the digest.
            byte[] nonceBytes = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(nonceBytes);
            nonce = Convert.ToBase64String(nonceBytes);

            byte[] createdBytes = Encoding.UTF8.GetBytes(created);
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

            // This follows the WS-Security UsernameToken digest, Base64(SHA1(nonce + created +
            // password)). With a 6-byte UTF-8 password the buffer is 16 + 20 + 6 = 42 bytes,
            // filled in that order.
            byte[] digestBytes = new byte[nonceBytes.Length + createdBytes.Length + passwordBytes.Length];
            Array.Copy(nonceBytes, digestBytes, nonceBytes.Length);
            Array.Copy(createdBytes, 0, digestBytes, nonceBytes.Length, createdBytes.Length);
            Array.Copy(passwordBytes, 0, digestBytes, nonceBytes.Length + createdBytes.Length, passwordBytes.Length);

            SHA1 sha1 = SHA1.Create();
            // SHA-1 gives 20 bytes, which Base64 turns into 28 characters.
            hash = Convert.ToBase64String(sha1.ComputeHash(digestBytes));
        }
        /// <summary>
        /// Method to Create webRequest
        /// </summary>
        /// <param name="url">URL of service or application </param>
        /// <param name="user">user name </param>
        /// <param name="password">user password</param>
        /// <param name="timeout">timeout in miliseconds</param>
        /// <returns>webrequest</returns>
        private static HttpWebRequest CreateWebRequest(string url, string user, string password, int timeout)
        {
            // Runs on every call, registering both components just before
            // GHttpClientFactory.Current is asked for the request, the same sequence as in
            // GWakeUpClient.
            GComponentCatalog.Register<IGWhitelistProvider>(new GWhiteListProvider());
            GComponentCatalog.Register<IGHttpProxyFactory>(new GHttpProxyFactory());
            // The cast throws InvalidCastException if the factory returns anything other than an
            // HttpWebRequest.
            HttpWebRequest request = (HttpWebRequest)GHttpClientFactory.Current.CreateWebRequest(url, null);
            request.Method = m_csPostMethod;
            request.ContentType = m_csContentType;
            request.Timeout = timeout;
            // Explicit credentials are used only when both trimmed values are non-empty; a user
            // without a password, or no user, uses default credentials.
            if ((user = user.NotNullTrimmed()) != string.Empty)
            {
                if ((password = password.NotNullTrimmed()) != string.Empty)
                {
                    request.Credentials = new NetworkCredential(user, password);
                }
                else
                {
                    request.UseDefaultCredentials = true;
                }
            }
            else
            {
                request.UseDefaultCredentials = true;
            }
            return request;
        }
        /// <summary>
        /// Method to Post webRequest
        /// </summary>
        private static void PostWebRequest(HttpWebRequest request, string data)
        {
            // ContentLength is the UTF-8 byte count, which can exceed the string's character count
            // for non-ASCII text.
            byte[] byteData = Encoding.UTF8.GetBytes(data);
            request.ContentLength = byteData.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(byteData, 0, byteData.Length);
                stream.Close();
                // The response is disposed unread. For HttpWebRequest a non-success status or a
                // timeout surfaces here as a WebException, which the calling wake-up method
                // catches.
                using (WebResponse response = request.GetResponse())
                {
                }
            }
        }
    }
}
