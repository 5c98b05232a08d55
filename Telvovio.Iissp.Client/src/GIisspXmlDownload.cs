/*
 * Client half of the IISSP code-list download: each call is forwarded unchanged to the
 * IGIisspXmlDownload server object, which the user process creates on first use and this instance
 * keeps afterwards.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client logic of the IISSP code-list download over the server object IGIisspXmlDownload.
	/// </summary>
	public class GIisspXmlDownload : GAppLogicClient
	{
		private IGIisspXmlDownload m_oServer;

		public GIisspXmlDownload(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Created lazily on the first call and reused by every later call on this instance.
		/// </summary>
		private IGIisspXmlDownload Server
		{
			get
			{
				if (m_oServer == null)
					m_oServer = (IGIisspXmlDownload)UserProcess.CreateObject(typeof(IGIisspXmlDownload));
				return m_oServer;
			}
		}

		public string NactiCiselnikOnAIB(string url, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl)
		{
			// The proxy settings are passed through unchanged, so any proxy handling happens on
			// the server object.
			return Server.NactiCiselnikOnAIB(url, proxyAuthType, proxyUserName, proxyPassword, proxyUrl);
		}

		public List<Ciselnik> CiselnikyWebOnAIB(string url, string kapitola, GProxyType proxyAuthType, string proxyUserName, string proxyPassword, string proxyUrl)
		{
			return Server.CiselnikyWebOnAIB(url, kapitola, proxyAuthType, proxyUserName, proxyPassword, proxyUrl);
		}
	}
}
