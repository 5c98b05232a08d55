/*
 * Builds configured ISDS web-service clients for the derived service classes and reads the ISDS
 * settings they need. A caller first runs SetIsdsWebConfigValue to load the TLS protocol and the
 * cookie-logging flag. It then asks one of the four get…Ws factories for a client. Each factory
 * applies the timeout, the protocol, the endpoint URL rewritten by GetWsUrl, and a credential and
 * proxy combination. All clients made by one instance share the _IsdsWsCookie session cookie
 * through IsdsWsCookieDelegate. FillConfiguration loads timestamp login certificates from XML into
 * settings, and getCertificateHashForTimestamp later looks them up by PID.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Telvovio.Aib.Server;
using Telvovio.Ids2.Client;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Interface.Common;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Xml;
using System.Web.Configuration;
using System.Net;
using System.Diagnostics;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ids2.WsProxy {
	[AibModule(AibModules.ISDS, 1051, 101, "ISDS - datové schránky externí")]
	public class BaseIsdsWebService : BaseWebService {
		/// <summary>
		/// Set by SetIsdsWebConfigValue from the SaveIsdsCookiesToTheLogFile app setting. It is
		/// false until then, and also whenever that setting is missing or is not a boolean.
		/// </summary>
		protected bool SaveIsdsCookiesToTheLogFile = false;

		/// <summary>
		/// Passed to every client the factories build. It holds the enum's zero default until
		/// SetIsdsWebConfigValue assigns it, so that call has to come before any factory.
		/// </summary>
		public SecurityProtocolType SecurityProtocol { get; set; }

		/// <summary>
		/// Replaces settings.timestampLoginCerts with a new list, so entries from an earlier call
		/// are discarded. Only direct children named timestampCert (case-insensitive) count. Each
		/// needs a non-empty pid attribute and non-empty inner text, which becomes the certificate
		/// hash; otherwise it is skipped without notice. Duplicate PIDs are all kept, and
		/// getCertificateHashForTimestamp returns the first of them.
		/// </summary>
		public static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 settings) {
			settings.timestampLoginCerts = new List<ProxyParamsNET48.ISDS_Configuration.TimestampLoginCert>();
			foreach (XmlNode childNode in xmlElement.ChildNodes) {
				if (childNode != null && String.Compare(childNode.Name, "timestampCert", true) == 0) {
					String pid = null;
					String certHash = null;

					if (childNode.Attributes["pid"] != null) {
						pid = Convert.ToString(childNode.Attributes["pid"].Value);
					}
					certHash = ((XmlElement)childNode).InnerText;

					if (pid != null && pid.Length > 0 && certHash != null && certHash.Length > 0)
					{
						settings.timestampLoginCerts.Add(new ProxyParamsNET48.ISDS_Configuration.TimestampLoginCert { Pid = pid, CertificateHash = certHash });
					}
				}
			}
		}

		public override AibModules Module
		{
			get
			{
				return AibModules.ISDS;
			}
		}

        /// <summary>
        /// Serialized session cookie shared by every client this instance builds, because each
        /// factory binds its delegate to the same instance method. It stays null until the first
        /// update.
        /// </summary>
        protected string _IsdsWsCookie = null;

        /// <summary>
        /// Acts as both getter and setter for the cookie. A null argument returns the stored value.
        /// A non-null argument is merged into the stored value through
        /// AibManagerNET48.UpdateSessionCookieState, and the method then returns null.
        /// </summary>
        protected string IsdsWsCookieDelegate(string serializedCookie)
        {
            if (serializedCookie == null)
            {
                return this._IsdsWsCookie;
            }

            _IsdsWsCookie = AibManagerNET48.UpdateSessionCookieState(_IsdsWsCookie, serializedCookie);
            return null;
        }

        /// <summary>
        /// Chooses one of six SetConfig overloads from three tests. A non-blank system proxy URL
        /// adds the proxy URL, user, password and type. A non-blank certificate hash selects
        /// certificate login. With a certificate, a non-blank user name also passes the user name
        /// and password. Without a certificate, the user name and password are passed as given,
        /// even if blank. Example: with a proxy configured, a hash set and a UserName of spaces,
        /// the certificate-only proxy overload is chosen.
        /// </summary>
        protected IsdsDataBoxAccessWs getDBAccessWs(String UserName, String Password, String WsUrl, String certificateHash, IsdsAuthenticatonType isdsAuthenticationType) {
			IsdsDataBoxAccessWs dbAccessResponse =(new IsdsDataBoxAccessWs(UserProcess));
			dbAccessResponse.SetTimeoutWS(AibConfig.TimeoutWS);
			
			dbAccessResponse.SetSecurityProtocolType(SecurityProtocol);
			IdsCookieDelegate weCookieDelegate = new IdsCookieDelegate(IsdsWsCookieDelegate);
			if (AibConfig.SystemProxyUrl != null && AibConfig.SystemProxyUrl.Trim() != String.Empty) {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dbAccessResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
					else {
						dbAccessResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
				}
				else {
					dbAccessResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
				}
			}
			else {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dbAccessResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, weCookieDelegate);
					}
					else {
						dbAccessResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, weCookieDelegate);
					}
				}
				else {
					dbAccessResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, weCookieDelegate);
				}
			}

			return dbAccessResponse;
		}

		/// <summary>
		/// The Uri constructor and HttpContext.Current both sit inside the try. So an unparsable
		/// URL, or a call made with no current HTTP request, ends in the wrapped exception below.
		/// </summary>
		internal static String GetWsUrl(String WsUrl) {  //pokud je url isds na stejném stroji jako je spuštěno aib, je tato možná chyba obcházena 
			Uri isdsUri;
			try {
				isdsUri = new Uri(WsUrl);
				String strPort = Convert.ToString(isdsUri.Port);

				// The host comparison is case-insensitive. On a match, the URL is rebuilt from the
				// scheme, "://localhost", a colon, the port and the absolute path. The port is
				// always written, even a scheme default such as 443, and any query string or
				// fragment of the original URL is dropped.
				if (HttpContext.Current.Request.Url.Host.ToUpper() == isdsUri.Host.ToUpper()) {
					WsUrl = isdsUri.Scheme + "://localhost" + (strPort != null ? ":" : string.Empty) + isdsUri.Port + isdsUri.AbsolutePath;
				}
			}
			catch (Exception ex) {
				// The rethrown exception has an empty message; the cause is only in
				// InnerException.
				throw new System.Exception("", ex);
			}
			return WsUrl;
		}

		/// <summary>
		/// Uses the same overload selection as getDBAccessWs and returns a search client.
		/// </summary>
		protected IsdsDataBoxSearchWs getDBSearchWs(String UserName, String Password, String WsUrl, String certificateHash, IsdsAuthenticatonType isdsAuthenticationType) {
			IsdsDataBoxSearchWs dbSearchResponse = (new IsdsDataBoxSearchWs(UserProcess));
			dbSearchResponse.SetTimeoutWS(AibConfig.TimeoutWS);
			
			dbSearchResponse.SetSecurityProtocolType(SecurityProtocol);
			IdsCookieDelegate weCookieDelegate = new IdsCookieDelegate(IsdsWsCookieDelegate);
			if (AibConfig.SystemProxyUrl != null && AibConfig.SystemProxyUrl.Trim() != String.Empty) {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dbSearchResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
					else {
						dbSearchResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
				}
				else {
					dbSearchResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
				}
			}
			else {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dbSearchResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, weCookieDelegate);
					}
					else {
						dbSearchResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, weCookieDelegate);
					}
				}
				else {
					dbSearchResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, weCookieDelegate);
				}
			}
			return dbSearchResponse;
		}

		/// <summary>
		/// Uses the same overload selection as getDBAccessWs and returns a message-info client.
		/// </summary>
		protected IsdsDmInfoWs getDmInfoWs(String UserName, String Password, String WsUrl, String certificateHash, IsdsAuthenticatonType isdsAuthenticationType) {
			IsdsDmInfoWs dmInfoResponse = (new IsdsDmInfoWs(UserProcess));
			dmInfoResponse.SetTimeoutWS(AibConfig.TimeoutWS);
			
			dmInfoResponse.SetSecurityProtocolType(SecurityProtocol);
			IdsCookieDelegate weCookieDelegate = new IdsCookieDelegate(IsdsWsCookieDelegate);
			if (AibConfig.SystemProxyUrl != null && AibConfig.SystemProxyUrl.Trim() != String.Empty) {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dmInfoResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
					else {
						dmInfoResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
				}
				else {
					dmInfoResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
				}
			}
			else {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dmInfoResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, weCookieDelegate);
					}
					else {
						dmInfoResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, weCookieDelegate);
					}
				}
				else {
					dmInfoResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, weCookieDelegate);
				}
			}
			return dmInfoResponse;
		}

		/// <summary>
		/// Uses the same overload selection as getDBAccessWs and returns a message-operations
		/// client.
		/// </summary>
		protected IsdsDmOperationsWs getDmOperationsWs(String UserName, String Password, String WsUrl, String certificateHash, IsdsAuthenticatonType isdsAuthenticationType) {
			IsdsDmOperationsWs dmOperationsResponse = (new IsdsDmOperationsWs(UserProcess));
			dmOperationsResponse.SetTimeoutWS(AibConfig.TimeoutWS);
			
			dmOperationsResponse.SetSecurityProtocolType(SecurityProtocol);
			IdsCookieDelegate weCookieDelegate = new IdsCookieDelegate(IsdsWsCookieDelegate);
			if (AibConfig.SystemProxyUrl != null && AibConfig.SystemProxyUrl.Trim() != String.Empty) {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
					else {
						dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
					}
				}
				else {
					dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyType, weCookieDelegate);
				}
			}
			else {
				if (certificateHash != null && certificateHash.Trim() != String.Empty) {
					if (UserName != null && UserName.Trim().Length > 0) {
						dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, UserName, Password, isdsAuthenticationType, weCookieDelegate);
					}
					else {
						dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), certificateHash, isdsAuthenticationType, weCookieDelegate);
					}
				}
				else {
					dmOperationsResponse.SetConfig(GetWsUrl(WsUrl), UserName, Password, isdsAuthenticationType, weCookieDelegate);
				}
			}
			return dmOperationsResponse;
		}

        protected void SetIsdsWebConfigValue() {
			// The configured value is cast directly to SecurityProtocolType. The value is also
			// tagged on the current trace activity when one exists.
			SecurityProtocol = (SecurityProtocolType) AibConfigNET48.ProtocolSslTls;
			Activity.Current?.SetTag("aib.security_protocol_type", AibConfigNET48.ProtocolSslTls);

            try {
                // A missing setting converts to false. A value that is not a boolean string
                // throws, and the catch also yields false.
                SaveIsdsCookiesToTheLogFile = System.Convert.ToBoolean(WebConfigurationManager.AppSettings["SaveIsdsCookiesToTheLogFile"]);
            }
            catch {
                SaveIsdsCookiesToTheLogFile = false;
            }
        }

		/// <summary>
		/// Returns the hash of the first configured timestamp certificate whose Pid equals pid
		/// under a case-sensitive comparison, or null if none does. Any exception during the scan,
		/// for example from a list that was never filled, is logged. The not-found message is then
		/// logged as well before null is returned.
		/// </summary>
		protected String getCertificateHashForTimestamp(String pid, AibLoggerNET48 logger) {
			String temp;
			try {
				foreach (ProxyParamsNET48.ISDS_Configuration.TimestampLoginCert timestmcert in ProxyParamsNET48.ProxyParams.timestampLoginCerts) {
					if (timestmcert.Pid == pid)
					{
						return timestmcert.CertificateHash;
					}
				}
			}
			catch (Exception ex) {
				temp = String.Format("Neočekávaná chyba při hledání hash certifikátu pro ISDS CreateTimeStampForHash ve web.config: PID[{0}], EXCEPTION: {1}", (pid == null ? "null" : pid), ex.ToString());
				logger.Info(temp);
			}

			temp = String.Format("Hash certifikátu pro ISDS CreateTimeStampForHash nebyl nalezen ve web.config: PID[{0}]", (pid == null ? "null" : pid));
			logger.Info(temp);
			return null;
		}
	}
}
