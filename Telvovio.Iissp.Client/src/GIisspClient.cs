/*
 * Sends one IISSP envelope per call to a SAP-XI interface and replaces it with the envelope the
 * register returns. Execute serializes the envelope as an Envelope element in the Messaging
 * namespace, wraps it in a SOAP 1.1 body, optionally logs it, posts it through Send and, after
 * checking for a Fault, deserializes the answer's body element with the same serializer. Send
 * builds the HTTP request from the WsConfiguration given to SetConfig, which must be called first;
 * the subclass supplies the interface name that forms the URL suffix, the log file names and the
 * error texts.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client of one SAP-XI interface of the IISSP register (T is its contract): the envelope the AIB received
	/// goes as the SOAP 1.1 body to &lt;WsUrl&gt;/&lt;interface&gt; under the certificate of the technical user
	/// (KryptOtiskCertifTechUziv), through the configured proxy; the register's envelope comes back in its place.
	/// A SOAP fault becomes a GException.
	/// </summary>
	public abstract class GIisspClient<T> : GAppLogicClient
		where T : class
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string MessagingNamespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1";
		private const string SoapAction = "http://sap.com/xi/WebService/soap1.1";
		/// <summary>
		/// Null until SetConfig; Execute checks it before Send and Log read it.
		/// </summary>
		private WsConfiguration m_oConfig;

		protected GIisspClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>The SAP-XI interface (SI_…_OUTSync) the client calls.</summary>
		protected abstract string Rozhrani { get; }

		public void SetConfig(WsConfiguration config)
		{
			m_oConfig = config;
		}

		/// <summary>
		/// TEnvelope is inferred as EnvelopeType here, so the answer is deserialized as the base
		/// envelope type.
		/// </summary>
		public void ExecuteOnAib(ref EnvelopeType envelope)
		{
			Execute(ref envelope);
		}

		/// <summary>Sends an envelope of the type <typeparamref name="TEnvelope"/> (the test service has its own).</summary>
		protected void Execute<TEnvelope>(ref TEnvelope envelope)
			where TEnvelope : EnvelopeType
		{
			if (m_oConfig == null)
				throw new GException("IISSP: konfigurace klienta nebyla nastavena (SetConfig).");
			if (string.IsNullOrEmpty(m_oConfig.WsUrl))
				throw new GException("IISSP " + Rozhrani + ": adresa služby (iisspBaseUrl) není nastavena.");
			// The same serializer reads the answer, so the register's body element must be
			// Envelope in the Messaging namespace or Deserialize throws InvalidOperationException.
			XmlSerializer serializer = new XmlSerializer(typeof(TEnvelope), new XmlRootAttribute("Envelope") { Namespace = MessagingNamespace });
			XmlDocument body = new XmlDocument();
			using (XmlWriter writer = body.CreateNavigator().AppendChild())
			{
				serializer.Serialize(writer, envelope);
			}
			string requestXml = "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + body.DocumentElement.OuterXml + "</soap:Body></soap:Envelope>";
			// The request is logged before sending, so it is on disk even if the call fails.
			Log("request", requestXml);
			string responseXml = Send(requestXml);
			Log("response", responseXml);

			XmlDocument answer = new XmlDocument();
			answer.LoadXml(responseXml);
			XmlNamespaceManager ns = new XmlNamespaceManager(answer.NameTable);
			ns.AddNamespace("soap", SoapNamespace);
			// The first element child of the SOAP Body is either the register's envelope or a
			// Fault.
			XmlElement content = answer.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
			if (content == null)
				throw new GException("IISSP " + Rozhrani + ": odpověď nemá tělo SOAP.");
			if (content.LocalName == "Fault" && content.NamespaceURI == SoapNamespace)
			{
				XmlNode faultString = content.SelectSingleNode("faultstring");
				throw new GException("IISSP " + Rozhrani + ": " + (faultString != null ? faultString.InnerText : content.InnerText));
			}
			using (XmlNodeReader reader = new XmlNodeReader(content))
			{
				// The caller's reference is replaced by a newly deserialized object, not filled
				// in.
				envelope = (TEnvelope)serializer.Deserialize(reader);
			}
		}

		private string Send(string requestXml)
		{
			if (m_oConfig.SecurityProtocol != 0)
				ServicePointManager.SecurityProtocol = m_oConfig.SecurityProtocol;
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_oConfig.WsUrl.TrimEnd('/') + "/" + Rozhrani);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			// Unlike the ISDS client, the SOAPAction is the fixed SAP-XI value in quotes.
			request.Headers.Add("SOAPAction", "\"" + SoapAction + "\"");
			// Both timeouts are always taken from the configuration, in milliseconds.
			request.Timeout = m_oConfig.WsTimeout;
			request.ReadWriteTimeout = m_oConfig.WsReadWriteTimeout;
			if (!string.IsNullOrEmpty(m_oConfig.ProxyUrl))
				request.Proxy = CreateProxy();
			// Only null skips the client certificate; any other value goes to the store lookup.
			if (m_oConfig.KryptOtiskCertifTechUziv != null)
				request.ClientCertificates.Add(FindCertificate(m_oConfig.KryptOtiskCertifTechUziv));
			byte[] content = Encoding.UTF8.GetBytes(requestXml);
			request.ContentLength = content.Length;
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
					return ReadAll(errorResponse);
				}
			}
			catch (WebException e)
			{
				throw new GException("IISSP " + Rozhrani + ": volání služby selhalo.", e);
			}
		}

		private static string ReadAll(HttpWebResponse response)
		{
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		private IWebProxy CreateProxy()
		{
			string address = m_oConfig.ProxyUrl.Contains("://") ? m_oConfig.ProxyUrl : "http://" + m_oConfig.ProxyUrl;
			WebProxy proxy = new WebProxy(new Uri(address));
			if (m_oConfig.ProxyType == GProxyType.Explicit)
			{
				// With UseProxyPasswordSecret the password comes from the secret, or is empty when
				// the secret is missing; otherwise the plain ProxyPassword is used.
				string password = m_oConfig.UseProxyPasswordSecret
					? (m_oConfig.ProxyPasswordSecret != null && m_oConfig.ProxyPasswordSecret.Exists ? m_oConfig.ProxyPasswordSecret.Secret : "")
					: m_oConfig.ProxyPassword;
				proxy.Credentials = new NetworkCredential(m_oConfig.ProxyUserName, password);
			}
			else if (m_oConfig.ProxyType == GProxyType.System)
			{
				proxy.Credentials = CredentialCache.DefaultCredentials;
			}
			return proxy;
		}

		private static X509Certificate2 FindCertificate(string thumbprint)
		{
			// CurrentUser is searched before LocalMachine; spaces are stripped from the thumbprint
			// and invalid certificates are still accepted.
			foreach (StoreLocation location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
			{
				X509Store store = new X509Store(StoreName.My, location);
				try
				{
					store.Open(OpenFlags.ReadOnly);
					X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint.Replace(" ", ""), false);
					if (found.Count > 0)
						return found[0];
				}
				finally
				{
					store.Close();
				}
			}
			throw new GException("IISSP: certifikát s otiskem " + thumbprint + " nebyl nalezen v úložišti.");
		}

		private void Log(string kind, string xml)
		{
			// Logging is on only when LOG_Directory is set; the directory is created if needed.
			if (string.IsNullOrEmpty(m_oConfig.LOG_Directory))
				return;
			Directory.CreateDirectory(m_oConfig.LOG_Directory);
			// The name is the local time to milliseconds, then the interface, then "request" or
			// "response", so the two files of one call sort together.
			string name = string.Format("{0:yyyyMMdd_HHmmss_fff}_{1}_{2}.xml", DateTime.Now, Rozhrani, kind);
			File.WriteAllText(Path.Combine(m_oConfig.LOG_Directory, name), xml, Encoding.UTF8);
		}
	}
}
