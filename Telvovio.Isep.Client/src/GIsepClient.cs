/*
 * Base of the ISEP operation clients: Call checks the configuration set by SetConfig, logs the
 * request, builds a new IsepService proxy for the configured URL, certificate and proxy, runs the
 * subclass's delegate on it and logs the answer. A SoapException from the delegate becomes a
 * GIsepSOAPException, and the proxy is disposed after each call. The nested Service class creates
 * the web requests and applies WS_IgnoreBadCAuthorities to each one.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Base of the ISEP operation clients: calls the register at WS_UrlBase through IsepService under the
	/// certificate WS_CertHash, through the configured proxy; the register's fault becomes a GIsepSOAPException.
	/// With LOG_Filesystem the request and the answer are written to LOG_Directory.
	/// </summary>
	public abstract class GIsepClient : GAppLogicClient
	{
		private ISEPConfiguration m_oConfig;

		protected GIsepClient(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public void SetConfig(ISEPConfiguration config)
		{
			m_oConfig = config;
		}

		/// <summary>
		/// The request object is used only for logging; the delegate makes the actual call on the
		/// prepared service.
		/// </summary>
		protected TResponse Call<TRequest, TResponse>(string operation, TRequest request, Func<IsepService, TResponse> call)
		{
			if (m_oConfig == null)
				throw new GException("ISEP: konfigurace klienta nebyla nastavena (SetConfig).");
			if (string.IsNullOrEmpty(m_oConfig.WS_UrlBase))
				throw new GException("ISEP " + operation + ": adresa služby (isepBaseUrl) není nastavena.");
			Log(operation, "request", request);
			// Each call gets a fresh service that is disposed at the end, so nothing is shared
			// between calls.
			using (IsepService service = new Service(m_oConfig.WS_IgnoreBadCAuthorities))
			{
				service.Url = m_oConfig.WS_UrlBase;
				if (!string.IsNullOrEmpty(m_oConfig.WS_CertHash))
					service.ClientCertificates.Add(FindCertificate(m_oConfig.WS_CertHash));
				// The proxy is set only when a URL is given and the auth type is not None;
				// otherwise the service keeps its default proxy.
				if (!string.IsNullOrEmpty(m_oConfig.HTTP_ProxyUrl) && m_oConfig.HTTP_ProxyAuthType != GProxyType.None)
					service.Proxy = CreateProxy();
				TResponse response;
				try
				{
					response = call(service);
				}
				catch (SoapException e)
				{
					throw new GIsepSOAPException(e.Message, e);
				}
				// The response is logged only when the call succeeded.
				Log(operation, "response", response);
				return response;
			}
		}

		/// <summary>The proxy whose requests accept any server certificate when WS_IgnoreBadCAuthorities is set.</summary>
		private sealed class Service : IsepService
		{
			private readonly bool m_bIgnoreBadCAuthorities;

			public Service(bool ignoreBadCAuthorities)
			{
				m_bIgnoreBadCAuthorities = ignoreBadCAuthorities;
			}

			/// <summary>
			/// Every request the proxy creates goes through this override, so the flag from the
			/// constructor applies to all of them.
			/// </summary>
			protected override WebRequest GetWebRequest(Uri uri)
			{
				WebRequest request = base.GetWebRequest(uri);
				if (m_bIgnoreBadCAuthorities && request is HttpWebRequest http)
					http.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
				return request;
			}
		}

		private IWebProxy CreateProxy()
		{
			string address = m_oConfig.HTTP_ProxyUrl.Contains("://") ? m_oConfig.HTTP_ProxyUrl : "http://" + m_oConfig.HTTP_ProxyUrl;
			WebProxy proxy = new WebProxy(new Uri(address));
			if (m_oConfig.HTTP_ProxyAuthType == GProxyType.Explicit)
				proxy.Credentials = new NetworkCredential(m_oConfig.HTTP_ProxyLogin, m_oConfig.HTTP_ProxyPassword);
			else if (m_oConfig.HTTP_ProxyAuthType == GProxyType.System)
				proxy.Credentials = CredentialCache.DefaultCredentials;
			return proxy;
		}

		private static X509Certificate2 FindCertificate(string thumbprint)
		{
			// CurrentUser's personal store is searched before LocalMachine's; spaces are stripped
			// and certificates that fail validation are accepted.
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
			throw new GException("ISEP: certifikát s otiskem " + thumbprint + " nebyl nalezen v úložišti.");
		}

		private void Log(string operation, string kind, object message)
		{
			// Logging needs LOG_Filesystem, a directory and a non-null message; a null response is
			// not written.
			if (!m_oConfig.LOG_Filesystem || string.IsNullOrEmpty(m_oConfig.LOG_Directory) || message == null)
				return;
			Directory.CreateDirectory(m_oConfig.LOG_Directory);
			string ovm = m_oConfig.ISEP_PozadavekInfo != null ? m_oConfig.ISEP_PozadavekInfo.OVM : null;
			// Without ISEP_PozadavekInfo the OVM part formats as empty, giving two adjacent
			// underscores in the name.
			string name = string.Format("{0:yyyyMMdd_HHmmss_fff}_{1}_{2}_{3}.xml", DateTime.Now, operation, ovm, kind);
			using (StreamWriter writer = new StreamWriter(Path.Combine(m_oConfig.LOG_Directory, name), false, Encoding.UTF8))
			{
				// The message is serialized with its runtime type and default root element, and an
				// existing file of the same name is overwritten.
				new XmlSerializer(message.GetType()).Serialize(writer, message);
			}
		}
	}
}
