/*
 * Carries HTTP proxy settings (host, port, user name, password secret and an NTLM flag) and
 * converts them to and from System.Net.WebProxy. CheckProxy fills an empty setting from the system
 * proxy found by GetSystemProxy, or sets the reference to null when no proxy applies to the target
 * URL. The password is kept as an IPasswordSecret, left out of XML and JSON output, and shown in
 * debug text only as whether it exists.
 */
using System;
using Telvovio.General;
using System.Net;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GHTTPProxy
    {
        private String msProxyHost = "";
        private IPasswordSecret msProxyPassword;
        private Int32 mnProxyPort;
        private String msProxyUsername = "";
        private Boolean mbUseNTLMAuth = false;

        /// <summary>
        /// Wraps the plain password in a GStringBasedPasswordSecret. The overloads that take an
        /// IPasswordSecret store the given object itself, which may be null.
        /// </summary>
        [Obsolete("pouzijte pretizeni s IPasswordSecret")]
        public GHTTPProxy(String aProxyHost, String aProxyUsername, String aProxyPassword, Int32 aProxyPort)
        {
            this.msProxyHost = aProxyHost;
            this.msProxyPassword = new GStringBasedPasswordSecret(aProxyPassword);
            this.mnProxyPort = aProxyPort;
            this.msProxyUsername = aProxyUsername;
            mbUseNTLMAuth = false;
        }

        public GHTTPProxy(String aProxyHost, String aProxyUsername, IPasswordSecret aProxyPassword, Int32 aProxyPort)
        {
            this.msProxyHost = aProxyHost;
            this.msProxyPassword = aProxyPassword;
            this.mnProxyPort = aProxyPort;
            this.msProxyUsername = aProxyUsername;
            mbUseNTLMAuth = false;
        }

        public GHTTPProxy(String aProxyHost, String aProxyUsername, IPasswordSecret aProxyPassword, Int32 aProxyPort, Boolean UseNTLMAuth)
        {
            this.msProxyHost = aProxyHost;
            this.msProxyPassword = aProxyPassword;
            this.mnProxyPort = aProxyPort;
            this.msProxyUsername = aProxyUsername;
            mbUseNTLMAuth = UseNTLMAuth;
        }

        /// <summary>
        /// Serializers can rebuild an instance through this constructor and the public setters. A
        /// new instance has an empty host and user name, a null password, port 0 and NTLM off.
        /// </summary>
        public GHTTPProxy() { }

        /// <summary>
        /// XmlSerializer and Json.NET call a ShouldSerialize method named after a property, so
        /// returning false keeps ProxyPassword out of their output in addition to the ignore
        /// attributes.
        /// </summary>
        public Boolean ShouldSerializeProxyPassword()
        {
            return false;
        }

        public String ProxyHost
        {
            get { return this.msProxyHost; }
            set { this.msProxyHost = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public IPasswordSecret ProxyPassword
        {
            get { return this.msProxyPassword; }
            set { this.msProxyPassword = value; }
        }

        public Int32 ProxyPort
        {
            get { return this.mnProxyPort; }
            set { this.mnProxyPort = value; }
        }

        public String ProxyUsername
        {
            get { return this.msProxyUsername; }
            set { this.msProxyUsername = value; }
        }

        public Boolean UseNTLMAuth
        {
            get { return this.mbUseNTLMAuth; }
            set { this.mbUseNTLMAuth = value; }
        }

        /// <summary>
        /// Appends one "prefix name=value" line ending in CRLF. With notemptyonly, null or
        /// whitespace values are skipped; otherwise a null value prints as &lt;NULL&gt;.
        /// </summary>
        private void AddDbgStr(ref String dbg, String prefix, String name, String value, Boolean notemptyonly)
        {
            if (notemptyonly)
            {
                if (value != null && value.Trim().Length > 0)
                {
                    dbg += prefix + name + "=" + value + "\r\n";
                }
            }
            else
            {
                dbg += prefix + name + "=" + (value == null ? "<NULL>" : value) + "\r\n";
            }
        }

        /// <summary>
        /// Example: prefix "  ", host "proxy", port 8080 and notemptyonly true give lines for
        /// ProxyHost, ProxyPassword and ProxyPort and for UseNTLMAuth=False, but none for an empty
        /// user name. The password line shows only Exists or NULL, never the secret.
        /// </summary>
        public String GetDbgStr(String prefix, Boolean notemptyonly)
        {
            String dbg = "";
            AddDbgStr(ref dbg, prefix, "ProxyHost", this.msProxyHost, notemptyonly);
            AddDbgStr(ref dbg, prefix, "ProxyUsername", this.msProxyUsername, notemptyonly);
            AddDbgStr(ref dbg, prefix, "ProxyPassword", this.msProxyPassword != null ? this.msProxyPassword.Exists.ToString() : "NULL", notemptyonly);
            AddDbgStr(ref dbg, prefix, "ProxyPort", this.mnProxyPort.ToString(), notemptyonly);
            AddDbgStr(ref dbg, prefix, "UseNTLMAuth", this.mbUseNTLMAuth.ToString(), notemptyonly);
            return dbg;
        }

        /// <summary>
        /// A proxy that already has a host is left unchanged. An empty instance is updated in
        /// place, so other holders of that object see the new values, while a null reference is
        /// replaced by the new object. With no system proxy the reference becomes null even if it
        /// held an instance.
        /// </summary>
        public static void CheckProxy(ref GHTTPProxy proxy, String url)
        {
            if (proxy.IsNullOrEmpty())
            {
                GHTTPProxy systemProxy = GetSystemProxy(url);
                if (!systemProxy.IsNullOrEmpty())
                {
                    if (proxy == null)
                    {
                        proxy = systemProxy;
                    }
                    else
                    {
                        proxy.ProxyHost = systemProxy.ProxyHost;
                        proxy.ProxyPassword = systemProxy.ProxyPassword;
                        proxy.ProxyPort = systemProxy.ProxyPort;
                        proxy.ProxyUsername = systemProxy.ProxyUsername;
                        proxy.UseNTLMAuth = systemProxy.UseNTLMAuth;
                    }
                }
                else
                    proxy = null;
            }
        }

        /// <summary>
        /// Ziska proxy server nastaveny v systemu (Windows -> Internet Options -> Connections -> Lan settings)
        /// </summary>
        /// <param name="destinationUrl">Cil pozadavku</param>
        /// <returns>Proxy server</returns>
        public static GHTTPProxy GetSystemProxy(String destinationUrl)
        {
            Uri proxyUri = null;
            IWebProxy webProxy = null;

            // Any failure here, such as a malformed destinationUrl, is swallowed and leaves
            // proxyUri null, so the method returns null.
            try
            {
                webProxy = WebRequest.GetSystemWebProxy();
                proxyUri = webProxy.GetProxy(new Uri(destinationUrl));
            }
            catch { }

            // GetProxy returns the destination itself when the URL is bypassed or no proxy is set.
            // Equal original strings therefore mean a direct connection and give null.
            if (proxyUri != null && !string.IsNullOrEmpty(proxyUri.Host) && destinationUrl != proxyUri.OriginalString)
            {
                String proxyHost = proxyUri.Host;
                Int32 proxyPort = proxyUri.Port;
                String proxyUser = "";
                IPasswordSecret proxyPwd = null;
                if (webProxy.Credentials != null)
                {
                    NetworkCredential nc = webProxy.Credentials.GetCredential(new Uri(destinationUrl), "");
                    if (nc != null)
                    {
                        // An empty user name stays "" and an empty password stays null. The
                        // returned proxy uses the four-argument constructor, so UseNTLMAuth is
                        // false.
                        if (!string.IsNullOrEmpty(nc.UserName))
                        {
                            proxyUser = nc.UserName;
                        }
                        if (!string.IsNullOrEmpty(nc.Password))
                        {
                            proxyPwd = new GStringBasedPasswordSecret(nc.Password);
                        }
                    }
                }
                GHTTPProxy proxy = new GHTTPProxy(proxyHost, proxyUser, proxyPwd, proxyPort);
                return proxy;
            }
            return null;
        }

        public void SetWebProxy(WebProxy value)
        {
            this.msProxyHost = value.Address.AbsoluteUri;
            this.msProxyPassword = new GStringBasedPasswordSecret(((NetworkCredential)value.Credentials).Password);
            this.msProxyUsername = ((NetworkCredential)value.Credentials).UserName;
        }

        public WebProxy GetWebProxy()
        {
            WebProxy wp = new WebProxy();
            String protocol = "";
            if (this.msProxyHost.ToUpper().StartsWith("HTTP"))
            {
                protocol = this.msProxyHost;
            }
            else
            {
                protocol = "http://" + this.msProxyHost;
            }
            if (this.mnProxyPort > 0)
            {
                wp.Address = new Uri(protocol + ":" + this.mnProxyPort.ToString());
            }
            else
            {
                wp.Address = new Uri(protocol);
            }

            ICredentials cached = null;

            // A blank user name means the process's default credentials. UseNTLMAuth plays no part
            // in choosing credentials here.
            if (this.msProxyUsername == null || this.msProxyUsername.Trim().Length == 0)
            {
                cached = CredentialCache.DefaultCredentials;
            }
            else if (this.msProxyUsername.Contains("\\")) // DOMENA\JMENO
            {
                String[] btague = this.msProxyUsername.Split('\\');
                if (btague.Length == 2)
                {
                    cached = new NetworkCredential(btague[1], this.msProxyPassword != null && this.msProxyPassword.Exists ? this.msProxyPassword.Secret : "", btague[0]);
                }
                else
                {
                    cached = new NetworkCredential(this.msProxyUsername, this.msProxyPassword != null && this.msProxyPassword.Exists ? this.msProxyPassword.Secret : "");
                }
            }
            else
            {
                cached = new NetworkCredential(this.msProxyUsername, this.msProxyPassword != null && this.msProxyPassword.Exists ? this.msProxyPassword.Secret : "");
            }

            wp.Credentials = cached;
            return wp;
        }
    }
}
