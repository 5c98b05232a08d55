/*
 * Builds a SOAP 1.1 envelope from a typed request, gets the reply over HTTP or from a file, logs
 * both texts and deserializes the first element of the reply's Body. Each subclass routes its
 * operation through Call, which reads the configuration stored by SetConfig, so SetConfig must
 * come first. Send also changes the process-wide ServicePointManager.SecurityProtocol and the
 * shared ServicePoint binding.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of one ISZR operation: the request goes as the body of a SOAP 1.1 envelope to the
	/// address WS_UrlBase/operation, under the client certificate WS_CertHash, and the body of the
	/// reply is the response. A SOAP fault, an HTTP error or a missing certificate ends in a
	/// GException. With WS_FakeResponseFile set the reply is read from that file instead of the
	/// service. LOG_Facilities chooses where the envelopes are logged: FILESYSTEM into files in
	/// LOG_Directory, Log4j into the log, Silent nowhere.
	/// </summary>
	public abstract class GIszrClient : GAppLogicClient, IGISZRConfigurable
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

		/// <summary>
		/// Null until SetConfig is called; Log reads it directly and relies on Call having already
		/// passed the Config check.
		/// </summary>
		private ISZRConfiguration m_oConfig;

		protected GIszrClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public void SetConfig(ISZRConfiguration config)
		{
			m_oConfig = config;
		}

		protected ISZRConfiguration Config
		{
			get
			{
				if (m_oConfig == null)
				{
					throw new GException("ISZR: konfigurace klienta nebyla nastavena (SetConfig).");
				}
				return m_oConfig;
			}
		}

		/// <summary>Sends the request of the operation and gives back its response.</summary>
		protected TResponse Call<TRequest, TResponse>(string operation, TRequest request)
		{
			ISZRConfiguration config = Config;
			string requestXml = CreateEnvelope(request);
			Log(operation, "request", requestXml);

			// A non-empty WS_FakeResponseFile skips Send, so no URL, certificate or proxy is used;
			// the file must hold a whole envelope.
			string responseXml = string.IsNullOrEmpty(config.WS_FakeResponseFile)
				? Send(config, operation, requestXml)
				: File.ReadAllText(config.WS_FakeResponseFile, Encoding.UTF8);
			// The reply is logged before parsing, so faults and unparseable replies still reach
			// the log.
			Log(operation, "response", responseXml);

			return ReadResponse<TResponse>(operation, responseXml);
		}

		private static string CreateEnvelope<TRequest>(TRequest request)
		{
			XmlDocument body = new XmlDocument();
			// Serializing into a document rather than a text writer gives no XML declaration, so
			// the element can sit inside soap:Body.
			using (XmlWriter writer = body.CreateNavigator().AppendChild())
			{
				new XmlSerializer(typeof(TRequest)).Serialize(writer, request);
			}
			StringBuilder envelope = new StringBuilder();
			envelope.Append("<soap:Envelope xmlns:soap=\"").Append(SoapNamespace).Append("\"><soap:Body>");
			envelope.Append(body.DocumentElement.OuterXml);
			envelope.Append("</soap:Body></soap:Envelope>");
			return envelope.ToString();
		}

		private static TResponse ReadResponse<TResponse>(string operation, string responseXml)
		{
			XmlDocument envelope = new XmlDocument();
			envelope.LoadXml(responseXml);
			XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
			ns.AddNamespace("soap", SoapNamespace);
			XmlElement content = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			if (content == null)
			{
				throw new GException("ISZR " + operation + ": odpověď nemá tělo SOAP.");
			}
			// Faults are recognised only in the SOAP 1.1 namespace. faultstring is looked up
			// without a namespace, and if it is missing the fault's whole text is used.
			if (content.LocalName == "Fault" && content.NamespaceURI == SoapNamespace)
			{
				XmlNode faultString = content.SelectSingleNode("faultstring");
				throw new GException("ISZR " + operation + ": " + (faultString != null ? faultString.InnerText : content.InnerText));
			}
			using (XmlNodeReader reader = new XmlNodeReader(content))
			{
				// XmlSerializer throws InvalidOperationException when the element's name or
				// namespace does not match the root of TResponse.
				return (TResponse)new XmlSerializer(typeof(TResponse)).Deserialize(reader);
			}
		}

		private string Send(ISZRConfiguration config, string operation, string requestXml)
		{
			if (string.IsNullOrEmpty(config.WS_UrlBase))
			{
				throw new GException("ISZR " + operation + ": adresa služby (WS_UrlBase) není nastavena.");
			}
			// A value of 0 leaves the setting alone; any other value changes it for every request
			// in the process.
			if (config.SecurityProtocol != 0)
			{
				ServicePointManager.SecurityProtocol = config.SecurityProtocol;
			}
			// A base given as base/ or as base yields base/IszrAisvOdhlasId for that operation.
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(config.WS_UrlBase.TrimEnd('/') + "/" + operation);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			if (config.SendSoapAction)
			{
				request.Headers.Add("SOAPAction", "\"" + operation + "\"");
			}
			// Zero or a negative value keeps the HttpWebRequest defaults. A positive value, in
			// milliseconds, bounds both the wait for the response and each stream read or write.
			if (config.Timeout > 0)
			{
				request.Timeout = config.Timeout;
				request.ReadWriteTimeout = config.Timeout;
			}
			if (!string.IsNullOrEmpty(config.HTTP_ProxyUrl))
			{
				request.Proxy = CreateProxy(config);
			}
			if (!string.IsNullOrEmpty(config.WS_CertHash))
			{
				request.ClientCertificates.Add(FindCertificate(config.WS_CertHash));
			}
			// Only the first rule not marked IsDefault counts; with no such rule, or a null list,
			// the system picks the local address.
			ISZRConfiguration.AISBindingRule rule = config.AISBindingRules == null ? null : config.AISBindingRules.FirstOrDefault(r => !r.IsDefault);
			if (rule != null)
			{
				// The calls of the AIS leave from the local address its rule names.
				IPEndPoint local = new IPEndPoint(IPAddress.Parse(rule.IP), rule.Port);
				// The ServicePoint is shared by requests to the same endpoint, so this binding
				// also holds for them until it is replaced.
				request.ServicePoint.BindIPEndPointDelegate = (servicePoint, remote, retryCount) => local;
			}

			byte[] content = Encoding.UTF8.GetBytes(requestXml);
			request.ContentLength = content.Length;
			// Writing the request lies outside the try below, so a WebException raised here is not
			// wrapped in GException.
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(content, 0, content.Length);
			}
			try
			{
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					return ReadAll(response);
				}
			}
			catch (WebException e) when (e.Response is HttpWebResponse errorResponse && (errorResponse.ContentType ?? "").Contains("xml"))
			{
				// A SOAP fault comes with HTTP 500; its envelope says why.
				using (errorResponse)
				{
					// An error reply with an XML content type is returned like a success, so that
					// ReadResponse can throw its fault text. Other failures fall to the next
					// catch.
					return ReadAll(errorResponse);
				}
			}
			catch (WebException e)
			{
				throw new GException("ISZR " + operation + ": volání služby selhalo.", e);
			}
		}

		private static string ReadAll(HttpWebResponse response)
		{
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		private static IWebProxy CreateProxy(ISZRConfiguration config)
		{
			string address = config.HTTP_ProxyUrl.Contains("://") ? config.HTTP_ProxyUrl : "http://" + config.HTTP_ProxyUrl;
			WebProxy proxy = new WebProxy(new Uri(address));
			// Auth types other than Explicit and System leave the proxy without credentials.
			if (config.HTTP_ProxyAuthType == GProxyType.Explicit)
			{
				proxy.Credentials = new NetworkCredential(config.HTTP_ProxyLogin, config.HTTP_ProxyPassword);
			}
			else if (config.HTTP_ProxyAuthType == GProxyType.System)
			{
				proxy.Credentials = CredentialCache.DefaultCredentials;
			}
			return proxy;
		}

		private static X509Certificate2 FindCertificate(string thumbprint)
		{
			foreach (StoreLocation location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
			{
				X509Store store = new X509Store(StoreName.My, location);
				try
				{
					store.Open(OpenFlags.ReadOnly);
					X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint.Replace(" ", ""), false);
					if (found.Count > 0)
					{
						return found[0];
					}
				}
				finally
				{
					store.Close();
				}
			}
			throw new GException("ISZR: certifikát s otiskem " + thumbprint + " nebyl nalezen v úložišti.");
		}

		private void Log(string operation, string kind, string xml)
		{
			IszrLogFacilities facilities = m_oConfig.LOG_Facilities;
			// The flags combine, so output to files and to the logger can both happen. Files need
			// LOG_Directory, which is created on demand.
			if ((facilities & IszrLogFacilities.FILESYSTEM) != 0 && !string.IsNullOrEmpty(m_oConfig.LOG_Directory))
			{
				Directory.CreateDirectory(m_oConfig.LOG_Directory);
				// File names hold the local time to the millisecond, then the operation and the
				// kind, as in <time>_IszrAisvOdhlasId_response.xml.
				string name = string.Format("{0:yyyyMMdd_HHmmss_fff}_{1}_{2}.xml", DateTime.Now, operation, kind);
				File.WriteAllText(Path.Combine(m_oConfig.LOG_Directory, name), xml, Encoding.UTF8);
			}
			if ((facilities & IszrLogFacilities.Log4j) != 0)
			{
				Logger.Info("ISZR {Operation} {Kind}: {Xml}", operation, kind, xml);
			}
		}
	}
}
