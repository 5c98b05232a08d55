/*
 * Base of the ISDS service clients: Call turns name/value pairs into a document/literal body, Send
 * posts it as a SOAP envelope to the configured address plus the subclass's ServicePath, and Read
 * picks each output out of the response element by local name. All settings live in instance
 * fields filled by SetConfig and the other setters, which must run before the first call; Send
 * throws when no address is set. XmlSerializer instances are shared process-wide in a locked cache
 * keyed by type, namespace and element name. Session cookies make a round trip through the
 * caller's delegate: it is called with null to load the stored state and with the new state after
 * each successful answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Interface.Common;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// Client of one web service of the data-box system (ISDS): each operation goes as a SOAP 1.1 envelope
	/// (document/literal, namespace http://isds.czechpoint.cz/v20) to WsUrl + the service's path, signed in
	/// with name and password (Basic), the system certificate (Certificate) or both (dot_heslem); the answer's
	/// status and out values are read from the response element by name. The session cookies ISDS sets are
	/// kept through the caller's IdsCookieDelegate. A SOAP fault or an HTTP error ends in a GException.
	/// </summary>
	public abstract class IsdsWsBase
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		protected const string IsdsNamespace = "http://isds.czechpoint.cz/v20";

		private string m_sUrl;
		private string m_sCertificateHash;
		private string m_sUserName;
		private string m_sPassword;
		private IsdsAuthenticatonType m_eAuthenticationType;
		private string m_sProxyUrl;
		private string m_sProxyUserName;
		private string m_sProxyPassword;
		/// <summary>
		/// Stays None unless a SetConfig overload with a proxy type is used; with None a configured
		/// proxy is used without credentials.
		/// </summary>
		private GProxyType m_eProxyType = GProxyType.None;
		private IdsCookieDelegate m_oCookieDelegate;
		/// <summary>
		/// Zero (the default) leaves the HttpWebRequest timeouts at their defaults; see Send.
		/// </summary>
		private int m_nTimeout;
		/// <summary>
		/// Zero (the default) leaves the process-wide security protocol as it is.
		/// </summary>
		private SecurityProtocolType m_eSecurityProtocol;
		/// <summary>
		/// When set, it is attached in place of the certificate found by m_sCertificateHash.
		/// </summary>
		private X509Certificate2 m_oClientCertificate;

		/// <summary>The user process is not needed (the server side creates the clients without one).</summary>
		protected IsdsWsBase(GUserProcess userProcess)
		{
		}

		protected IsdsWsBase()
		{
		}

		/// <summary>The path of the service under the ISDS address (dz, dx, df, DsManage).</summary>
		protected abstract string ServicePath { get; }

		/// <summary>
		/// The value goes to HttpWebRequest.Timeout and ReadWriteTimeout, so it is in milliseconds;
		/// zero or less keeps the defaults.
		/// </summary>
		public void SetTimeoutWS(int timeout)
		{
			m_nTimeout = timeout;
		}

		/// <summary>The client certificate itself (from the vault); used instead of the thumbprint's store lookup.</summary>
		public void SetClientCertificate(X509Certificate2 certificate)
		{
			m_oClientCertificate = certificate;
		}

		public void SetSecurityProtocolType(SecurityProtocolType securityProtocol)
		{
			m_eSecurityProtocol = securityProtocol;
		}

		public void SetConfig(string url, string userName, string password, IsdsAuthenticatonType authenticationType, IdsCookieDelegate cookieDelegate)
		{
			SetConfig(url, null, userName, password, authenticationType, null, null, null, GProxyType.None, cookieDelegate);
		}

		public void SetConfig(string url, string certificateHash, IsdsAuthenticatonType authenticationType, IdsCookieDelegate cookieDelegate)
		{
			SetConfig(url, certificateHash, null, null, authenticationType, null, null, null, GProxyType.None, cookieDelegate);
		}

		public void SetConfig(string url, string certificateHash, string userName, string password, IsdsAuthenticatonType authenticationType, IdsCookieDelegate cookieDelegate)
		{
			SetConfig(url, certificateHash, userName, password, authenticationType, null, null, null, GProxyType.None, cookieDelegate);
		}

		public void SetConfig(string url, string userName, string password, IsdsAuthenticatonType authenticationType, string proxyUrl, string proxyUserName, string proxyPassword, GProxyType proxyType, IdsCookieDelegate cookieDelegate)
		{
			SetConfig(url, null, userName, password, authenticationType, proxyUrl, proxyUserName, proxyPassword, proxyType, cookieDelegate);
		}

		public void SetConfig(string url, string certificateHash, IsdsAuthenticatonType authenticationType, string proxyUrl, string proxyUserName, string proxyPassword, GProxyType proxyType, IdsCookieDelegate cookieDelegate)
		{
			SetConfig(url, certificateHash, null, null, authenticationType, proxyUrl, proxyUserName, proxyPassword, proxyType, cookieDelegate);
		}

		/// <summary>
		/// Every overload ends here and overwrites all ten fields, so a shorter overload clears the
		/// proxy and the values it does not take; timeout, client certificate and security protocol
		/// are not touched.
		/// </summary>
		public void SetConfig(string url, string certificateHash, string userName, string password, IsdsAuthenticatonType authenticationType, string proxyUrl, string proxyUserName, string proxyPassword, GProxyType proxyType, IdsCookieDelegate cookieDelegate)
		{
			m_sUrl = url;
			m_sCertificateHash = certificateHash;
			m_sUserName = userName;
			m_sPassword = password;
			m_eAuthenticationType = authenticationType;
			m_sProxyUrl = proxyUrl;
			m_sProxyUserName = proxyUserName;
			m_sProxyPassword = proxyPassword;
			m_eProxyType = proxyType;
			m_oCookieDelegate = cookieDelegate;
		}

		/// <summary>
		/// Calls the operation with the named inputs (null ones are left out); gives back the status element
		/// (statusName of type TStatus) and the values of the outputs, in their order (null where missing).
		/// </summary>
		protected TStatus Call<TStatus>(string operation, string statusName, object[] inputs, out object[] outputs, params (string Name, Type Type)[] outs)
		{
			// The operation element is the root of its own document so its OuterXml can be placed
			// into the SOAP body as text.
			XmlDocument request = new XmlDocument();
			XmlElement body = request.CreateElement(operation, IsdsNamespace);
			request.AppendChild(body);
			// Steps by two: inputs[i] is the element name and inputs[i + 1] its value; an odd
			// trailing name is ignored.
			for (int i = 0; i + 1 < inputs.Length; i += 2)
			{
				// Null values are skipped, which is how optional parameters are left out of the
				// request.
				if (inputs[i + 1] != null)
				{
					// Each value is serialized into its own document and imported, so the element
					// carries the ISDS namespace and the value's runtime type.
					body.AppendChild(request.ImportNode(Write((string)inputs[i], inputs[i + 1]), true));
				}
			}

			// Send returns the element that is the first child of the SOAP Body, i.e. the
			// operation's response element.
			XmlElement response = Send(operation, body.OuterXml);
			outputs = new object[outs.Length];
			// outputs[i] always matches outs[i], so callers index outputs by the position of their
			// out spec.
			for (int i = 0; i < outs.Length; i++)
			{
				outputs[i] = Read(response, outs[i].Name, outs[i].Type);
			}
			// The status is read last, with the same missing-element rule as the outputs.
			return (TStatus)Read(response, statusName, typeof(TStatus));
		}

		private static readonly Dictionary<string, XmlSerializer> s_Serializers = new Dictionary<string, XmlSerializer>();

		/// <summary>One serializer a type and element name for the life of the process (each one builds an assembly).</summary>
		private static XmlSerializer Serializer(Type type, string name, string ns)
		{
			// The root name and namespace are part of the key because an XmlRootAttribute produces
			// a distinct serializer; e.g. string with "dmID" and string with "authorName" get two
			// entries.
			string key = type.AssemblyQualifiedName + "|" + ns + "|" + name;
			// The dictionary is static and shared by every client instance, so lookups and inserts
			// are locked.
			lock (s_Serializers)
			{
				if (!s_Serializers.TryGetValue(key, out XmlSerializer serializer))
				{
					serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns });
					s_Serializers.Add(key, serializer);
				}
				return serializer;
			}
		}

		private static XmlElement Write(string name, object value)
		{
			Type type = value.GetType();
			XmlDocument document = new XmlDocument();
			// The writer appends into the empty document, so the serialized root becomes
			// DocumentElement.
			using (XmlWriter writer = document.CreateNavigator().AppendChild())
			{
				Serializer(type, name, IsdsNamespace).Serialize(writer, value);
			}
			return document.DocumentElement;
		}

		private static object Read(XmlElement response, string name, Type type)
		{
			XmlElement element = null;
			// Only direct children are searched, the first one with a matching local name wins,
			// and its namespace is not checked.
			foreach (XmlNode child in response.ChildNodes)
			{
				if (child is XmlElement e && e.LocalName == name)
				{
					element = e;
					break;
				}
			}
			if (element == null)
			{
				// A missing element gives the default of a non-nullable value type (false for
				// bool, 0 for int) and null otherwise, including for bool? and DateTime?.
				return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
			}
			// Strings skip the serializer and take the element text, so an empty element yields ""
			// rather than null.
			if (type == typeof(string))
			{
				return element.InnerText;
			}
			// Nullable types are read as their underlying type; e.g. bool? is deserialized as
			// bool, and the boxed bool casts back to bool? in the caller.
			Type read = Nullable.GetUnderlyingType(type) ?? type;
			using (XmlNodeReader reader = new XmlNodeReader(element))
			{
				// The serializer uses the element's own namespace, so it matches the answer even
				// if that differs from IsdsNamespace.
				return Serializer(read, name, element.NamespaceURI).Deserialize(reader);
			}
		}

		private XmlElement Send(string operation, string bodyXml)
		{
			// Fails before any network work when SetConfig was not called or gave no address.
			if (string.IsNullOrEmpty(m_sUrl))
			{
				throw new GIsds2Exception("ISDS " + operation + ": adresa služby není nastavena.");
			}
			if (m_eSecurityProtocol != 0)
			{
				// ServicePointManager.SecurityProtocol is process-wide, so this setting reaches
				// every later connection in the process.
				ServicePointManager.SecurityProtocol = m_eSecurityProtocol;
			}
			// Trimming the slash makes an address with or without a trailing "/" give the same
			// endpoint, e.g. "base/" and "base" both become "base/dz".
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_sUrl.TrimEnd('/') + "/" + ServicePath);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			// The SOAPAction header is an empty quoted string.
			request.Headers.Add("SOAPAction", "\"\"");
			if (m_nTimeout > 0)
			{
				request.Timeout = m_nTimeout;
				request.ReadWriteTimeout = m_nTimeout;
			}
			if (!string.IsNullOrEmpty(m_sProxyUrl))
			{
				WebProxy proxy = new WebProxy(new Uri(m_sProxyUrl.Contains("://") ? m_sProxyUrl : "http://" + m_sProxyUrl));
				if (m_eProxyType == GProxyType.Explicit)
				{
					proxy.Credentials = new NetworkCredential(m_sProxyUserName, m_sProxyPassword);
				}
				else if (m_eProxyType == GProxyType.System)
				{
					proxy.Credentials = CredentialCache.DefaultCredentials;
				}
				request.Proxy = proxy;
			}
			// Basic is skipped only for Certificate authentication with a thumbprint; Certificate
			// without a thumbprint still sends Basic, with empty strings for missing name or
			// password.
			if (m_eAuthenticationType != IsdsAuthenticatonType.Certificate || string.IsNullOrEmpty(m_sCertificateHash))
			{
				// Name and password go with every call (Basic), also beside the certificate (dot_heslem).
				string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes((m_sUserName ?? "") + ":" + (m_sPassword ?? "")));
				request.Headers[HttpRequestHeader.Authorization] = "Basic " + credentials;
			}
			// A certificate set through SetClientCertificate wins over the thumbprint, and no
			// store lookup is made then.
			if (m_oClientCertificate != null)
			{
				request.ClientCertificates.Add(m_oClientCertificate);
			}
			else if (!string.IsNullOrEmpty(m_sCertificateHash))
			{
				request.ClientCertificates.Add(FindCertificate(m_sCertificateHash));
			}
			// The delegate is called with null to get the stored state, which is then restored
			// into the cookie object; without a delegate no cookies are sent.
			IGCookieDelegateDataObject cookies = m_oCookieDelegate == null ? null : IGCookieDelegateDataObject.RestoreDataObject(m_oCookieDelegate(null));
			if (cookies != null && !string.IsNullOrEmpty(cookies.Cookies))
			{
				request.Headers[HttpRequestHeader.Cookie] = cookies.Cookies;
			}

			// The body XML is spliced into the envelope as text, with no XML declaration.
			string envelope = "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + bodyXml + "</soap:Body></soap:Envelope>";
			byte[] content = Encoding.UTF8.GetBytes(envelope);
			// ContentLength is the UTF-8 byte count, not the character count, so non-ASCII text
			// stays correctly sized.
			request.ContentLength = content.Length;
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(content, 0, content.Length);
			}
			string answer;
			try
			{
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					// Cookies are kept only from a successful response, not from the error branch
					// below.
					KeepCookies(response, cookies);
					answer = ReadAll(response);
				}
			}
			catch (WebException e) when (e.Response is HttpWebResponse errorResponse && (errorResponse.ContentType ?? "").Contains("xml"))
			{
				using (errorResponse)
				{
					answer = ReadAll(errorResponse);
				}
			}
			catch (WebException e)
			{
				throw new GIsds2Exception("ISDS " + operation + ": volání služby selhalo.", e);
			}

			XmlDocument document = new XmlDocument();
			// An answer that is not XML makes LoadXml throw XmlException, which is not wrapped.
			document.LoadXml(answer);
			XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
			ns.AddNamespace("soap", SoapNamespace);
			// Takes the first element child of the SOAP Body.
			XmlElement content2 = document.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			if (content2 == null)
			{
				throw new GIsds2Exception("ISDS " + operation + ": odpověď nemá tělo SOAP.");
			}
			if (content2.LocalName == "Fault" && content2.NamespaceURI == SoapNamespace)
			{
				// The faultstring child is looked up without a namespace prefix, so only an
				// unqualified faultstring is found; otherwise the whole fault text is used.
				XmlNode faultString = content2.SelectSingleNode("faultstring");
				throw new GIsds2Exception("ISDS " + operation + ": " + (faultString != null ? faultString.InnerText : content2.InnerText));
			}
			return content2;
		}

		/// <summary>The cookies ISDS sets are handed back to the caller's state (same cookie id, or a new one).</summary>
		private void KeepCookies(HttpWebResponse response, IGCookieDelegateDataObject cookies)
		{
			// Several cookies in one Set-Cookie header come back joined by commas.
			string setCookie = response.Headers[HttpResponseHeader.SetCookie];
			if (m_oCookieDelegate == null || string.IsNullOrEmpty(setCookie))
			{
				return;
			}
			List<string> pairs = new List<string>();
			// Splitting on commas also cuts an Expires value in two; the piece after its comma has
			// no "=" before its first ";" and is dropped at the check below.
			foreach (string cookie in setCookie.Split(','))
			{
				// Only the name=value part before the first ";" is kept; attributes such as Path
				// are dropped.
				string pair = cookie.Split(';')[0].Trim();
				if (pair.Contains("="))
				{
					pairs.Add(pair);
				}
			}
			// The caller's cookie id is kept when there was stored state; otherwise a new GUID in
			// "N" format (32 hex digits) starts one.
			IGCookieDelegateDataObject state = new IGCookieDelegateDataObject
			{
				GinCookieId = cookies != null ? cookies.GinCookieId : Guid.NewGuid().ToString("N"),
				Cookies = string.Join("; ", pairs),
				LastActionTime = DateTime.Now,
			};
			// The stored cookies are replaced by this response's cookies, so a cookie the answer
			// does not set again is dropped from the state.
			m_oCookieDelegate(state.StoreDataObject());
		}

		private static string ReadAll(HttpWebResponse response)
		{
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		private static X509Certificate2 FindCertificate(string thumbprint)
		{
			// CurrentUser's personal store is searched before LocalMachine's, and the first match
			// wins.
			foreach (StoreLocation location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
			{
				X509Store store = new X509Store(StoreName.My, location);
				try
				{
					store.Open(OpenFlags.ReadOnly);
					// Spaces are removed from the thumbprint; the false argument also accepts
					// certificates that fail validation.
					X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint.Replace(" ", ""), false);
					if (found.Count > 0)
					{
						return found[0];
					}
				}
				finally
				{
					// The store is closed on every path, including a return from inside the try.
					store.Close();
				}
			}
			// Unlike the other failures here, this throws a plain GException.
			throw new GException("ISDS: certifikát s otiskem " + thumbprint + " nebyl nalezen v úložišti.");
		}
	}
}
